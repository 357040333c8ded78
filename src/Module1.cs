// Stand-in for the program's string decoder: hands back the text it is given, unchanged.
public static class Module1
{
  public static string SERT(string text, int key) => text;
}

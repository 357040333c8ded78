/*
 * Drives the settings dialog by finding its controls by name and changing them as a user would,
 * then checks the session's settings and the console output. Open shows the form non-modally so
 * its Load handler fills the controls from session.Cfg before any assertion runs. Every test
 * except the first builds its own AppSession, so stored values do not carry over between those
 * tests.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingTests
    {
        /// <summary>
        /// Throws IndexOutOfRangeException when no control has that name, and InvalidCastException
        /// when the match is not a T; either one fails the test.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static FrmCarsemsarComUaeSetting Open(AppSession session)
        {
            var form = new FrmCarsemsarComUaeSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter around the action; the finally block restores the
        /// old writer even if the action throws, so later tests still print normally.
        /// </summary>
        static string CaptureConsole(Action action)
        {
            var writer = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(writer);
            try { action(); } finally { Console.SetOut(stdout); }
            return writer.ToString();
        }

        [Fact]
        public void StartOpensTheDialogAndPrintsTheSavedSettings()
        {
            // Main blocks in ShowDialog, so this Windows Forms timer, which ticks on the UI thread
            // inside the modal loop, edits the open dialog and presses OK after about 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The timer is stopped first so that the handler runs only once.
                timer.Stop();
                // Takes the newest entry of App.TranslateForms as the dialog that Main opened.
                var form = (Form)App.TranslateForms[App.TranslateForms.Count - 1];
                Find<TextBox>(form, "Username").Text = "started";
                Find<Button>(form, "btnOK").PerformClick();
            };
            timer.Start();

            // Main has no access modifier, so it is private, and reflection needs NonPublic
            // together with Static to find it.
            string output = CaptureConsole(() => typeof(App).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.Contains("Username=started", output);
            // IntervalDetailMax was not edited, so its default of 5 appears in Main's Name=value
            // printout.
            Assert.Contains("IntervalDetailMax=5", output);
        }

        [Fact]
        public void OkSavesTheFieldsAndTheEncryptedPassword()
        {
            var session = new AppSession("c", "n", new AppSettings { Username = "old", IntervalListMin = 7 });
            using (var form = Open(session))
            {
                // Load turns int settings into text, so IntervalListMin 7 shows as "7".
                Assert.Equal("old", Find<TextBox>(form, "Username").Text);
                Assert.Equal("7", Find<TextBox>(form, "IntervalListMin").Text);

                Find<TextBox>(form, "Username").Text = "alice";
                Find<TextBox>(form, "Password").Text = "s3cret";
                foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
                    Find<TextBox>(form, name).Text = "0";
                Find<TextBox>(form, "FilterUrls").Text = "a.com\nb.com\n";
                Find<Button>(form, "btnOK").PerformClick();
            }

            var cfg = session.Cfg;
            Assert.Equal("alice", cfg.Username);
            // Each 0 entered comes back as 1 for the minimums and as 5 for the maximums.
            Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            // The trailing newline of the URL list is dropped on save: "a.com\nb.com\n" becomes
            // "a.com\nb.com".
            Assert.Equal("a.com\nb.com", cfg.FilterUrls);
            // The stored password must differ from the typed text and must be valid Base64;
            // otherwise FromBase64String throws FormatException and fails the test.
            Assert.NotEqual("s3cret", cfg.Password);
            Convert.FromBase64String(cfg.Password);

            // A second form on the same session shows the typed password again, so the stored
            // value decodes back on load.
            using (var form = Open(session))
                Assert.Equal("s3cret", Find<TextBox>(form, "Password").Text);
        }

        [Fact]
        public void AnIntervalThatIsNoNumberIsReportedAndNotSaved()
        {
            var session = new AppSession("c", "n", new AppSettings());
            string output;
            using (var form = Open(session))
            {
                Find<TextBox>(form, "IntervalDetailMax").Text = "soon";
                // Only the OK click is captured, so the output holds just what saving printed.
                output = CaptureConsole(() => Find<Button>(form, "btnOK").PerformClick());
            }

            // A non-number is reported with an "Error 3: " line instead of an exception, and the
            // stored value keeps its default of 5.
            Assert.Contains("Error 3: ", output);
            Assert.Equal(5, session.Cfg.IntervalDetailMax);
        }

        [Fact]
        public void ResetShowsTheDefaultSettings()
        {
            var session = new AppSession("c", "n", new AppSettings { FilterPhoneInitial = "50", FilterUrls = "x", IntervalNextPageMax = 9, IsSaveOnlyHasPhone = true });
            using (var form = Open(session))
            {
                // Reset is expected to refill the controls from defaults rather than from the
                // session, so the "50", "x", 9 and true given above all disappear.
                Find<Button>(form, "BtnReset").PerformClick();

                Assert.Equal("⺽", Find<TextBox>(form, "FilterPhoneInitial").Text);
                Assert.Equal("", Find<TextBox>(form, "FilterUrls").Text);
                Assert.Equal("", Find<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal("5", Find<TextBox>(form, "IntervalNextPageMax").Text);
                Assert.Equal("1", Find<TextBox>(form, "IntervalNextPageMin").Text);
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void PhoneInitialsAreListedBehindTheFormatPrefix()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                // The initials are entered with CRLF separators, and the stored result is expected
                // without the \r characters.
                Find<TextBox>(form, "FilterPhoneInitial").Text = "50\r\n55";

                // Each initial is expected behind the prefix of the chosen format, so "50" gives
                // "+97150", followed by a blank line and the CT hint text.
                Assert.Equal("+97150\n+97155\n\n" + CT.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
                // Both values reach session.Cfg without OK being pressed, set by the text and
                // selection change handlers.
                Assert.Equal("50\n55", session.Cfg.FilterPhoneInitial);
                Assert.Equal(@"\d\+9710/9", session.Cfg.PhoneFormat);
            }
        }

        [Fact]
        public void TickingSaveOnlyHasPhoneSetsItAtOnce()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

            // The form was disposed without OK, so a true value here shows that the checkbox
            // handler writes the setting as soon as the box is ticked.
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }
    }
}

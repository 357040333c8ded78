/*
 * Holds the mutable state of one lead-collection run and starts it with fixed defaults. The
 * constructor takes only an identity pair and a settings object; everything else starts at a known
 * value: empty strings, page and scroll counters at 1, a target limit of 10, flags off, empty
 * lists and zero counters. Callers then change progress, flags and counters through the public
 * setters, and swap in a whole result set and log set through SetData, which also moves the UTC
 * timestamp forward. The class ends with a long run of parameterless static methods, each
 * returning its own fixed string literal and touching no session state.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// Code and Name are set only from the constructor arguments, with no null or empty check,
        /// so whatever the caller passes, null included, is kept as is.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Starts as an empty string, not null; nothing in this class writes it again, so any
        /// progress text must come from callers through the setter.
        /// </summary>
        public string LastProcess { get; set; }

        /// <summary>
        /// Starts empty rather than null, so string calls on a fresh session such as Length or Trim
        /// do not throw before a search is set up.
        /// </summary>
        public string SearchKeyword { get; set; }

        /// <summary>
        /// Category also starts empty. TargetLimit defaults to 10, but the setter accepts any int,
        /// zero and negatives included; this class enforces no range.
        /// </summary>
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        /// <summary>
        /// IsDebug and IsLoadImage both start false. They are plain flags with no logic here; any
        /// effect they have depends on the code that reads them.
        /// </summary>
        public bool IsDebug { get; set; }

        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1, not 0. No method here increments, resets or bounds
        /// them, so counting rules belong to the callers.
        /// </summary>
        public int Page { get; set; }
        public int ScrollKe { get; set; }

        /// <summary>
        /// Starts false and no method in this class sets it, so turning it on and off falls
        /// entirely to callers.
        /// </summary>
        public bool IsProcessing { get; set; }

        /// <summary>
        /// Starts false; like IsProcessing it is only a stored flag, and this class never reads it.
        /// </summary>
        public bool IsStopScroll { get; set; }

        /// <summary>
        /// Holds the settings value exactly as passed to the constructor; no null check is made, so
        /// a null argument gives a session whose Cfg is null.
        /// </summary>
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// Created empty in the constructor, so a new session never has a null Targets list unless
        /// a caller later assigns null through the setter.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }

        /// <summary>
        /// Starts as an empty list but can be swapped wholesale by SetData, which assigns the
        /// caller's list object itself rather than copying its items.
        /// </summary>
        public List<Lead> Results { get; set; }

        /// <summary>
        /// Like Results, this list is replaced by reference in SetData, so later changes the caller
        /// makes to that list also show up here.
        /// </summary>
        public List<Log> Logs { get; set; }

        /// <summary>
        /// ListIds and ListIdsStr are plain List&lt;string&gt; instances, which accept duplicates,
        /// so any uniqueness of seen IDs must be checked by the code that adds to them.
        /// </summary>
        public List<string> ListIds { get; set; }

        public List<string> ListIdsStr { get; set; }

        /// <summary>
        /// Insert, update and ignore tallies start at 0. They are ordinary ints with no overflow
        /// check, and nothing here increments them or keeps them in step with Results.
        /// </summary>
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        /// <summary>
        /// Stored in UTC. Only the constructor and SetData assign it, so changing any other
        /// property through its setter leaves the timestamp unchanged.
        /// </summary>
        public DateTime LastUpdate { get; set; }


        /// <summary>
        /// Sets every member in one pass so that a new session never exposes a null collection or
        /// null text field, apart from Code, Name or Cfg when null is passed for them.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;

            // Text fields get empty strings instead of keeping their default null.
            this.LastProcess = "";

            this.SearchKeyword = "";
            this.Category = "";
            // TargetLimit starts at 10 and Page and ScrollKe at 1; the rest keep their type
            // defaults, written out explicitly.
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;

            this.Cfg = cfg;

            // Each collection gets its own new list, so two sessions never share Targets, Results,
            // Logs or ID lists unless a caller assigns the same list to both.
            this.Targets = new List<LeadTarget>();

            Results = new List<Lead>();


            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // Counters are reset to 0 explicitly, which matches the int default.
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            // The timestamp is taken last, after every member is set, and uses UtcNow, so it does
            // not depend on the machine's time zone.
            LastUpdate = DateTime.UtcNow;


        }

        /// <summary>
        /// Replaces Results and Logs together and refreshes LastUpdate in the same call. Both
        /// arguments are stored by reference without a null check, so passing null leaves those
        /// properties null. Targets, the ID lists and the three counters are left untouched, so
        /// they can fall out of step with the new results unless the caller updates them too.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            // The timestamp changes only after both lists are assigned, so LastUpdate is never
            // later than the data it describes.
            LastUpdate = DateTime.UtcNow;

        }

        /// <summary>
        /// From here to the end of the class, each static method takes no arguments, reads no
        /// session state and always returns the same string literal. They can be called without any
        /// AppSession instance, and because C# interns literals, repeated calls return the same
        /// string instance.
        /// </summary>
        public static string t6bc6debedc33b5565f2a5628eeedd6d()
        {
            return "tf70a6t79bt86afc6b91tffb0d4t57dd";
        }

        public static string t25d3023ecfb1588ab2897c9t760ctb2()
        {
            return "tt7f7a2e50b2ca0df0efb65eb96b4264";
        }

        public static string tft3e124d1ec2ed79f7289cd97223t4c()
        {
            return "c3f9f41da20f2b4d1a5536f8f4e694f0";
        }

        public static string t496t3b3e55fda32eca5839t9e5de209()
        {
            return "fea0f2dfaccadf7e39d300c091730d30";
        }

        public static string a4ae1226b5ef5c891d391bd89593e718()
        {
            return "tt604df0t2f18e4cfc9ebe2a30f0c846";
        }

        public static string tc32t774e7e28f8f3batd2bda5f353d8()
        {
            return "taa1fb8c826eae4f885dd48ef2ebt734";
        }

        public static string tf88t78fttbd60d0eb058c29abt14e68()
        {
            return "ta97aat91a679b8b538c8a1039e5df05";
        }

        public static string tb63380b5e1822ee7c2e71dd9bafdf0b()
        {
            return "e41696700d9767d383df36fcbeadad7d";
        }

        public static string c304fd9d95079dc29bcc6034db4ab803()
        {
            return "tdbddbd0tde5bebcf1ec9b6e09e6526f";
        }

        public static string t4c5a356ab4fa1ba9t165ecc4t3764et()
        {
            return "t9b89ed6b86b6e3cd7f79c16bb9a17b4";
        }

        public static string tcc44ft8cftfa127428512877889tfa0()
        {
            return "tf48acf8ae0f11997b611ccfdfttad6a";
        }

        public static string t16339c281b8a3274665294bateeebb1()
        {
            return "tf8591d4eabd87c49db9ca5ebtdea545";
        }

        public static string t5d9d26bbtatbdcad9bdacf7486b3a37()
        {
            return "t2tt547fc9d43fb9649t7022d609aae7";
        }

        public static string tb34db232d1et88dt3fc40e221a73764()
        {
            return "e96247f95a8c760e2a6fdd32fe3c3b57";
        }

        public static string f4cc19763aa60fccb1b465b46b1caf1c()
        {
            return "t3070c9bef7t94323741ed814ac1fd30";
        }

        public static string ce5d08da796337b43e45488e44fb7bf9()
        {
            return "c6450108264a3980c6ca3eb831303928";
        }

        /// <summary>
        /// Like the methods above, this one has no branches, so its result cannot vary between
        /// calls or between sessions.
        /// </summary>
        public static string dfaf52631d6a4f42bebecb5adf879fef()
        {
            return "pd344c230e5b9e39edd3ebdc7d725b78";
        }

        public static string p305ape29933af8f6ap00p8fpfa9e990()
        {
            return "p04dap1078a1b40fe55e4pe3148a3acp";
        }

        public static string pcp298bc3ce6c4762a748260b2p7520b()
        {
            return "pa4606845c5e2edad49b19c3864c6115";
        }

        public static string p71cfa15154f68p65p1b809780eebd83()
        {
            return "pd479dbe6379981898d7b270fe47f9e0";
        }

        public static string pa1epc9a4a811bad3c37db16141c9436()
        {
            return "p0dppf51pc7058dd3d2p998fc87178c6";
        }

        public static string pe43dcee0773ab7ae0a3eb7986aa813d()
        {
            return "p0edc354c1p3596d306c71eap90p56c0";
        }

        public static string ef51fe87f887708b3e36d618fa9c4331()
        {
            return "pa7e62a85ebb629cb1a5edab9456b5eb";
        }

        public static string a4510bc380af6151f882feeaa0cbefb0()
        {
            return "pap9p08e2bbf6d0dd9157fd022pdp3e8";
        }

        public static string cffb209cce211e3eb8253efb64de022c()
        {
            return "pfd159d65b853118deaeed1d16pffec9";
        }

        public static string e76f158275bf301fe5d11f49ecfb3566()
        {
            return "ccfa3a323bb2c4cdd9ecf74094ac0038";
        }

        public static string a333d492313f5da5c5c42aba2c632edb()
        {
            return "p5dp9aa4e8ff008538e3148336a39e68";
        }

        public static string pa725p92a1702f10fccp404cefe79ab3()
        {
            return "d608839fd09c7ac4c60a9d45e2bf48f4";
        }

        public static string bf37e753f8766072964ed9e35c44cd06()
        {
            return "f9ababe59ec9d7fd92af3e27ec737114";
        }

        public static string pce017375cbebe6dab69aeb9eb1p18de()
        {
            return "eedcb3d1a9fb3937f330dd0c99d3c20c";
        }

        public static string p8305cp14d68501e34901badef08d8dc()
        {
            return "ppea9afc93eb27cb8a22e7135f97eea7";
        }

        public static string b14b475903115ad37dd6a884f28dca6b()
        {
            return "p85802400dbd650cp2c9pbbap0a5cp7a";
        }

        public static string pf6ep920881d2aa9ea1pp6446ebd88p6()
        {
            return "p1f9f0e549e78a7d471f0pbece406dea";
        }

        public static string pb5p57a1d0ac8b2b09e89d95cd8b2cd2()
        {
            return "p1a44ec9p68279b97fc9pp3d871aea84";
        }

        public static string d53b6613112afb52d9ca8849eecd0eb4()
        {
            return "pd474e47512b7p63c38b1ebb410266p5";
        }

        /// <summary>
        /// Each of these methods is independent of the others; none calls another or depends on the
        /// order in which they are called.
        /// </summary>
        public static string p50578eef1pfc45be60c092bbd75ea25()
        {
            return "cd95654c3de9aa82b0d45b588fb69d81";
        }

        public static string pd61adp9cf6f332b00c3e82fefee8b46()
        {
            return "bdea3f93055451b526d039f746dc2276";
        }

        public static string p5c39cf15f9a57f78214ee33pa8ef223()
        {
            return "pp967fd896ff5ea0f5b7pd1a8890181a";
        }

        public static string d11050b0029362e0f0e271b8f72f8f09()
        {
            return "c891945480063f8adcf98e8efa722814";
        }

        public static string p666pa8b2a9ac61492416a650a5f6715()
        {
            return "pe6c9a5e88p6d83p77c80pd696abppbd";
        }

        public static string d3a00146e08b60e04f34f5ab0f7dc824()
        {
            return "p5f658b745c5f39f8e4cf8d12pe56598";
        }

        public static string pab87bf13d72208bf381075fp983eb5d()
        {
            return "p1a28p6261cc83e9f23c94e4f4f6fp71";
        }

        public static string p209a33d18ccf3p2b522ce7p71facd7f()
        {
            return "p6bb1d0bec3f3f44f38epb400p1p12de";
        }

        public static string a7cd72a643c20f4a7138c46e93f92026()
        {
            return "cd12ae8c6faf4e6e08dd5a8fb17f0245";
        }

        public static string pfa0534b90350a943pa1bbb9ca099df0()
        {
            return "dd29e9a5636b6d145c7ce124e27fb2ab";
        }

        public static string d7e6c7cf610d144615714d9f46128eff()
        {
            return "cbf4831dfd2e82bf77e02c28dd4fc9e8";
        }

        public static string pd56120801dcf92ebdp0p11cp0c1pp50()
        {
            return "pc4p57p444fee5fa7ef10acdf5pf1fbc";
        }

        public static string bdd31ac90b46278b4087bb9ad52ede34()
        {
            return "f76100c960bdd28adf556b092278fb2e";
        }

        public static string ab3e89048ca6a77f9d5e24aa93f4a475()
        {
            return "p995093e990e1pd90p3d1pc5d6epapbc";
        }

        public static string af4d681a917717972202c374863996d7()
        {
            return "b448ce42765b11dbc7b01633ecd1eaa8";
        }

        public static string p755f7433a8c9dab47af59c2449pe8f7()
        {
            return "a9bc5a3e9ab7bc7029912dcf67b04376";
        }

        public static string p8f298bdeb03p4ppp731114b15b2ada3()
        {
            return "p04eb2935c800ef87f8c9aacc5b7a696";
        }

        public static string p1e9a4a186ec3ae97p7a57a15849990b()
        {
            return "pcp3d29a3e35cbcd555f55662108fb2c";
        }

        public static string ea6f746fe2b6e9e0cbb81759afd4920a()
        {
            return "paa2ce733ep1p39a52f172495b67pdea";
        }

        public static string b1acd562531789205444e3ed8a35704a()
        {
            return "p6286f45fffce2213aab3e10f8ae8c06";
        }

        public static string p5dc728a9f50d4p977pcd2a81p38p1p0()
        {
            return "afffbdeee2be053da9c1c06e291af5da";
        }

        /// <summary>
        /// The returned value is a compile-time literal, so changing what this method yields means
        /// editing the literal itself; no configuration or session field affects it.
        /// </summary>
        public static string pb4e5bea1bf345ed541a0acpefadd7e5()
        {
            return "pc3bd812cc9cdb1pff9ef38e05p1f710";
        }

        public static string c445628b3ab82ec1553695bc901bd3d6()
        {
            return "p5e5a80610e5dfpp1ddaaaffccaddef3";
        }

        public static string b93783aaa63a1a10f14818c63659d0cd()
        {
            return "d8a11576a93bf6cad198f1de4a151a70";
        }

        public static string ppp14acfa413pf8pc447439599a4c5e4()
        {
            return "pdfe36f4d6484pf7578ab51aa7dae2cf";
        }

        public static string bc4e2309a04078012f46a3cbda410821()
        {
            return "a7f57c6756b1647c68db14083072c63e";
        }

        public static string p7f304ddp63a0e881657fcp7b4ea6pcd()
        {
            return "b3c008491b8524effa986007c6c0496f";
        }

        public static string p3bp5ffcee786a967136b52412df6694()
        {
            return "pdf5pe7792bf6c919d1bdc2b67212bca";
        }

        public static string pe0p0557p9c9b1084e3fc099f844e744()
        {
            return "pfd0ep626fa457926972ae8d55d59ae5";
        }

        public static string fa8fff908e3874133c6977332254d735()
        {
            return "db2c4f36375064f9df4350e2f5f01f81";
        }

        public static string p0p7ce7c25a7ppfpf4a52e4df993ef49()
        {
            return "p7c4ad4p441f41ep2cpd2208f782e721";
        }

        public static string p7cp0e86bec68601792pfd8p14edff31()
        {
            return "p82bpae3a7b2f6848d272acf7cfbc5ep";
        }

        public static string d4a291eea4aeff96adb71391ff7dcb1c()
        {
            return "p7e46c15622ff2bda3p10761pa627ea8";
        }

        public static string pd2e5da685eab2aa6aafbb9cc840507b()
        {
            return "pe158pd0b8586138pc8acc289b5aap06";
        }

        public static string e4a421615b7eb9446b5d27037899c11f()
        {
            return "p521df2d9c6918d6ee75cp8bb8830c0b";
        }

        public static string c1829eb753f4ab2519e6e1ddf78125ce()
        {
            return "pf1cf9caeb67ap370ee8cfc4a0f49100";
        }

        public static string fd1e18fede14453d72c0bc406487becb()
        {
            return "p5e9002d5d5032p1cb5ep7fd1cbpe07p";
        }

        public static string p42adc9c36eb19apc88ff05beapa426d()
        {
            return "p728b51pep75b14a6c4fe45p66757de7";
        }

        public static string pf6p6c316p1p8d83f620017476p1dfbb()
        {
            return "aa3bebc2b311e5e15c94c6a2a0fe8582";
        }

        public static string p11d15a2a3pbad929bd46ppp04d2951c()
        {
            return "e53fea43b5c4fca26c5e9a717b55166b";
        }

        public static string p8b58084303e59cp285a840fb82p513c()
        {
            return "df3ec98a692bc9830c4e85be842f3981";
        }

        public static string c25550bcbe14cac8a99a15b4061e8598()
        {
            return "pca98fe68f4729p8f2677830994df778";
        }

        public static string p5e35beb3a6ccacb64a6dc1939f6a49p()
        {
            return "p06c4c4a5e7p5b585552b310ee123d47";
        }

        public static string p39749d2c7949epf389e3503p0c2b765()
        {
            return "ce30b1c923370b5fee7985dc04ad0641";
        }

        public static string pce9e869epdb449papd06ea996c2324d()
        {
            return "pdebaeb1d03a3p84pdpa7p4b62d27288";
        }

        public static string p9d4d2c209e8fb518b9da1p41228pbb2()
        {
            return "f207f3a82977268febf9a62fbdcd917b";
        }

        public static string p4a49c2c1c7c00f1pcd94p1ccb24b295()
        {
            return "p2eaf33752pcfd9634fd61e122992d4a";
        }

        public static string pd87e5b2c83fp43f972dc12cf4666c7d()
        {
            return "p893b0e5e07a6c71efa937b6a3aac610";
        }

        public static string p0465b815163005ap89958819b65b5fd()
        {
            return "p3apafdb50pac531b11d7fc928eddcb8";
        }

        public static string dca499b4d0bfbc35a4de1aee6a2dac8c()
        {
            return "c3ce75817111d9de9ff124c0bf8e540b";
        }

        public static string fd5e94c413c908326bcabbe3f2910e9d()
        {
            return "p8e2662pf6fd5e3f474eee3881b6b818";
        }

        public static string p972p679f252993844992a98764c4455()
        {
            return "c4b17fea3cec5222e7a0810d3cf2f7ea";
        }

        public static string pc268f59d29p1p9488911e6ff110d82c()
        {
            return "pdb49269pccbfcbfc4pd2efe1b0a209b";
        }

        public static string df3dc39d700b1fc03befd90cc6c632db()
        {
            return "p36700db4ac9d4e3ee5dbp1a45446564";
        }

        public static string p9b819fbc9c4cpp2a4ccc768ea321118()
        {
            return "bda062f841172829e55ea88b82c7e204";
        }

        public static string pc7fc05fe0455c4bbdf89b347p5fb493()
        {
            return "pae8ac811a37e898afpaa093372bpe5f";
        }

        /// <summary>
        /// This last static method works like all the others: no input, no side effects, and one
        /// fixed literal returned on every call.
        /// </summary>
        public static string e6932cb782dd86ff13ce32eaab73cb0a()
        {
            return "p9c8c06d01pb837p1e354bffbb486bfp";
        }
    }
}

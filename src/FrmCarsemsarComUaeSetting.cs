/*
 * A settings dialog that loads an AppSettings object into its controls, previews phone prefixes
 * and copies the edited values back to Session.Cfg. Load fills the controls from Session.Cfg
 * through SetCfg and only then sets SdhInit, so the change handlers rebuild the prefix preview
 * only after the controls are filled. The phone-format combo and the phone checkbox write to
 * Session.Cfg as soon as they change, and SetFilterPhoneInitial writes the prefix text; every
 * other field reaches Session.Cfg only when btnOK_Click runs. Reset reloads the controls from a
 * new AppSettings, which can also fire those immediate-write handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmCarsemsarComUaeSetting : UIEditForm
    {
        AppSession Session;

        /// <summary>
        /// Stays false until Load has filled the controls; the handlers that call
        /// SetFilterPhoneInitial check it first.
        /// </summary>
        private bool SdhInit;

        private IContainer components;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmCarsemsarComUaeSetting(AppSession session)
        {
            // Set before InitializeComponent so that change events raised while the designer sets
            // up the controls skip the preview.
            SdhInit = false;

            InitializeComponent();
            this.Session = session;

            // Gives the tab pages the form's background color.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Adds the form to App.TranslateForms, and the call below applies the current CT
            // strings now.
            App.TranslateForms.Add(this);

            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes to Session.Cfg at once, without waiting for OK.
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;

            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmCarsemsarComUaeSetting_Load(object sender, EventArgs e)
        {
            this.SetCfg(Session.Cfg);

            // The first SetCfg ran with the flag still false, so the preview is built once,
            // explicitly, on the next line.
            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset, except where the combo, checkbox or prefix handlers
            // copy their new values into Session.Cfg.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the method got, so the log shows the failing stage: 0 while copying
            // the phone fields, 2 while adjusting zero intervals and URLs, 3 while assigning the
            // remaining values.
            int n = 0;

            try
            {
                Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                n = 2;

                // Only the exact text "0" is replaced: a minimum becomes 1 and a maximum becomes
                // 5. The change is written back to the box, so the user sees the value that is
                // saved.
                if (this.IntervalListMin.Text == "0") this.IntervalListMin.Text = "1";
                if (this.IntervalListMax.Text == "0") this.IntervalListMax.Text = "5";

                if (this.IntervalNextPageMin.Text == "0") this.IntervalNextPageMin.Text = "1";
                if (this.IntervalNextPageMax.Text == "0") this.IntervalNextPageMax.Text = "5";

                if (this.IntervalDetailMin.Text == "0") this.IntervalDetailMin.Text = "1";
                if (this.IntervalDetailMax.Text == "0") this.IntervalDetailMax.Text = "5";

                // Removes at most one trailing newline, so "a\nb\n" becomes "a\nb".
                if (StringHelper.Right(this.FilterUrls.Text, 1) == "\n") this.FilterUrls.Text = StringHelper.Left(this.FilterUrls.Text, this.FilterUrls.Text.Length - 1);

                n = 3;

                Session.Cfg.Username = this.Username.Text;
                Session.Cfg.Password = this.Password.Text.EncryptRSA("ENCRYPTION_KEY_PLACEHOLDER");
                Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric text. Fields assigned before the failure
                // keep their new values, and LastUpdate is not changed.
                Session.Cfg.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = this.FilterUrls.Text;
                // Set only when every earlier step has succeeded.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                // The exception is logged with its stage number and is not shown to the user.
                App.Debug(string.Format("Error {0}: {1}", n, ex.Message), "Setting");
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;

            // A null or empty stored password gives an empty box without calling DecryptRSA.
            // Otherwise the text is decrypted with the same key string that btnOK_Click uses to
            // encrypt it.
            Password.Text = String.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("ENCRYPTION_KEY_PLACEHOLDER");

            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

            // FindStringExact returns -1 when no item matches, which leaves the combo with no
            // selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Every caption below comes from the current CT instance.
            CT ct = BaseConfig<CT>.Current;

            this.Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;

            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;
            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            string s = "";

            try
            {
                // Carriage returns are removed so that the text splits on "\n" alone. The cleaned
                // text is also saved to Session.Cfg.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("\r", "");

                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the format text that StringHelper.GetBetween
                    // returns for these two markers.
                    string pre = StringHelper.GetBetween(this.PhoneFormat.Text, @"\d\", @"0/9");

                    if (!string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                    {
                        // Empty lines are dropped. Each remaining initial is prefixed and given
                        // its own line: with the prefix "X" and the initials "50\n55", s becomes
                        // "X50\nX55\n".
                        string[] initials = this.FilterPhoneInitial.Text.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

                        List<string> l = new List<string>();

                        foreach (string n in initials) l.Add(pre + n + "\n");

                        s = string.Join("", l);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("Error: " + ex.Message, "Setting");
            }

            // When the format or the initials are empty, or an exception occurred, s is empty, so
            // the label shows only a newline followed by the PhoneInitial text.
            FilterPhoneInitialInfo.Text = s + "\n" + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, when it exists, and only during an
            // explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

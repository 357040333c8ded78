namespace Obsalin
{
    partial class FrmCarsemsarComUaeSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.SuspendLayout();
            //
            // Tab1
            //
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab1.Name = "Tab1";
            //
            // TabOptions
            //
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Name = "TabOptions";
            //
            // LblLogin
            //
            this.LblLogin.Location = new System.Drawing.Point(15, 12);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(300, 20);
            //
            // LblUsername
            //
            this.LblUsername.Location = new System.Drawing.Point(35, 42);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(120, 20);
            //
            // Username
            //
            this.Username.Location = new System.Drawing.Point(160, 40);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(220, 23);
            //
            // LblPassword
            //
            this.LblPassword.Location = new System.Drawing.Point(35, 72);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(120, 20);
            //
            // Password
            //
            this.Password.Location = new System.Drawing.Point(160, 70);
            this.Password.Name = "Password";
            this.Password.PasswordChar = '*';
            this.Password.Size = new System.Drawing.Size(220, 23);
            //
            // LblOptions
            //
            this.LblOptions.Location = new System.Drawing.Point(15, 105);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(300, 20);
            //
            // IsSaveOnlyHasPhone
            //
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(35, 130);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(400, 24);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            //
            // LblInterval
            //
            this.LblInterval.Location = new System.Drawing.Point(15, 165);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(300, 20);
            //
            // LblIntervalList
            //
            this.LblIntervalList.Location = new System.Drawing.Point(35, 192);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(120, 20);
            //
            // IntervalListMin
            //
            this.IntervalListMin.Location = new System.Drawing.Point(160, 190);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(60, 23);
            //
            // uiLabel11
            //
            this.uiLabel11.Location = new System.Drawing.Point(225, 192);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(15, 20);
            this.uiLabel11.Text = "-";
            //
            // IntervalListMax
            //
            this.IntervalListMax.Location = new System.Drawing.Point(245, 190);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(60, 23);
            //
            // LblSecond1
            //
            this.LblSecond1.Location = new System.Drawing.Point(310, 192);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(100, 20);
            //
            // LblIntervalNextPage
            //
            this.LblIntervalNextPage.Location = new System.Drawing.Point(35, 222);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(120, 20);
            //
            // IntervalNextPageMin
            //
            this.IntervalNextPageMin.Location = new System.Drawing.Point(160, 220);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(60, 23);
            //
            // uiLabel7
            //
            this.uiLabel7.Location = new System.Drawing.Point(225, 222);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(15, 20);
            this.uiLabel7.Text = "-";
            //
            // IntervalNextPageMax
            //
            this.IntervalNextPageMax.Location = new System.Drawing.Point(245, 220);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(60, 23);
            //
            // LblSecond2
            //
            this.LblSecond2.Location = new System.Drawing.Point(310, 222);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(100, 20);
            //
            // LblIntervalDetail
            //
            this.LblIntervalDetail.Location = new System.Drawing.Point(35, 252);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(120, 20);
            //
            // IntervalDetailMin
            //
            this.IntervalDetailMin.Location = new System.Drawing.Point(160, 250);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(60, 23);
            //
            // uiLabel1
            //
            this.uiLabel1.Location = new System.Drawing.Point(225, 252);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(15, 20);
            this.uiLabel1.Text = "-";
            //
            // IntervalDetailMax
            //
            this.IntervalDetailMax.Location = new System.Drawing.Point(245, 250);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(60, 23);
            //
            // LblSecond3
            //
            this.LblSecond3.Location = new System.Drawing.Point(310, 252);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(100, 20);
            //
            // BtnReset
            //
            this.BtnReset.Location = new System.Drawing.Point(35, 290);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(150, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            //
            // TabFilters
            //
            this.TabFilters.Controls.Add(this.LblPhoneFormat);
            this.TabFilters.Controls.Add(this.PhoneFormat);
            this.TabFilters.Controls.Add(this.LblFilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            //
            // LblPhoneFormat
            //
            this.LblPhoneFormat.Location = new System.Drawing.Point(15, 15);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(140, 20);
            this.LblPhoneFormat.Text = "Phone format";
            //
            // PhoneFormat
            //
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { @"\d\+9710/9", @"\d\9710/9", @"\d\00/9" });
            this.PhoneFormat.Location = new System.Drawing.Point(160, 12);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new System.Drawing.Size(200, 23);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            //
            // LblFilterPhoneInitial
            //
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(15, 50);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(140, 20);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            //
            // FilterPhoneInitial
            //
            this.FilterPhoneInitial.Location = new System.Drawing.Point(160, 48);
            this.FilterPhoneInitial.Multiline = true;
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(120, 150);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            //
            // FilterPhoneInitialInfo
            //
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(295, 48);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(230, 150);
            //
            // LblFilterUrls
            //
            this.LblFilterUrls.Location = new System.Drawing.Point(15, 212);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(140, 20);
            //
            // FilterUrls
            //
            this.FilterUrls.Location = new System.Drawing.Point(160, 210);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new System.Drawing.Size(365, 110);
            //
            // FrmCarsemsarComUaeSetting
            //
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.Tab1);
            this.Tab1.BringToFront();
            this.Name = "FrmCarsemsarComUaeSetting";
            this.Load += new System.EventHandler(this.FrmCarsemsarComUaeSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.ResumeLayout(false);
        }
    }
}

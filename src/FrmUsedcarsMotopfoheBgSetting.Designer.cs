using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmUsedcarsMotopfoheBgSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new UILabel { Location = new Point(10, 10), Size = new Size(330, 23) };
            LblUsername = new UILabel { Location = new Point(10, 40), Size = new Size(130, 23) };
            Username = new UITextBox { Location = new Point(140, 37), Size = new Size(200, 25) };
            LblPassword = new UILabel { Location = new Point(10, 72), Size = new Size(130, 23) };
            Password = new UITextBox { Location = new Point(140, 69), Size = new Size(200, 25), UseSystemPasswordChar = true };
            LblOptions = new UILabel { Location = new Point(10, 108), Size = new Size(330, 23) };
            IsSaveOnlyHasPhone = new UICheckBox { Location = new Point(10, 133), Size = new Size(400, 24) };
            LblPhoneFormat = new UILabel { Location = new Point(10, 163), Size = new Size(130, 23), Text = "Phone format" };
            PhoneFormat = new UIComboBox { Location = new Point(140, 160), Size = new Size(200, 25) };
            LblFilterPhoneInitial = new UILabel { Location = new Point(10, 195), Size = new Size(130, 23), Text = "Phone initials" };
            FilterPhoneInitial = new UITextBox { Location = new Point(140, 192), Size = new Size(200, 25) };
            FilterPhoneInitialInfo = new UILabel { Location = new Point(140, 222), Size = new Size(340, 23) };
            LblInterval = new UILabel { Location = new Point(10, 255), Size = new Size(330, 23) };
            LblIntervalList = new UILabel { Location = new Point(10, 285), Size = new Size(130, 23) };
            IntervalListMin = new UITextBox { Location = new Point(140, 282), Size = new Size(60, 25) };
            uiLabel11 = new UILabel { Location = new Point(205, 285), Size = new Size(15, 23), Text = "-" };
            IntervalListMax = new UITextBox { Location = new Point(225, 282), Size = new Size(60, 25) };
            LblSecond1 = new UILabel { Location = new Point(290, 285), Size = new Size(100, 23) };
            LblIntervalNextPage = new UILabel { Location = new Point(10, 317), Size = new Size(130, 23) };
            IntervalNextPageMin = new UITextBox { Location = new Point(140, 314), Size = new Size(60, 25) };
            uiLabel7 = new UILabel { Location = new Point(205, 317), Size = new Size(15, 23), Text = "-" };
            IntervalNextPageMax = new UITextBox { Location = new Point(225, 314), Size = new Size(60, 25) };
            LblSecond2 = new UILabel { Location = new Point(290, 317), Size = new Size(100, 23) };
            LblIntervalDetail = new UILabel { Location = new Point(10, 349), Size = new Size(130, 23) };
            IntervalDetailMin = new UITextBox { Location = new Point(140, 346), Size = new Size(60, 25) };
            uiLabel1 = new UILabel { Location = new Point(205, 349), Size = new Size(15, 23), Text = "-" };
            IntervalDetailMax = new UITextBox { Location = new Point(225, 346), Size = new Size(60, 25) };
            LblSecond3 = new UILabel { Location = new Point(290, 349), Size = new Size(100, 23) };
            BtnReset = new UISymbolButton { Location = new Point(10, 385), Size = new Size(150, 32) };
            LblFilterUrls = new UILabel { Location = new Point(10, 10), Size = new Size(470, 23) };
            FilterUrls = new UITextBox { Location = new Point(10, 38), Size = new Size(470, 340), Multiline = true };

            PhoneFormat.Items.Add(new AppSettings().PhoneFormat);
            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2, LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(500, 460);
            Name = "FrmUsedcarsMotopfoheBgSetting";

            Load += FrmUsedcarsMotopfoheBgSetting_Load;
            BtnReset.Click += BtnReset_Click;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
        }
    }
}

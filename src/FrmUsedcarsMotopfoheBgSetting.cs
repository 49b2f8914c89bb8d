/*
 * Shows an AppSession's configuration in a settings dialog and writes some edits straight back to
 * Session.Cfg. On load, SetCfg fills the controls from Session.Cfg. The SdhInit flag is then
 * raised, so the phone-related change handlers start rebuilding the phone-initial preview through
 * SetFilterPhoneInitial. The reset button reloads the controls from a fresh AppSettings, and the
 * same change handlers can then copy the default phone format, phone-only flag and phone initials
 * into the session. TranslateForm sets the visible captions from the current CT object, and the
 * form is registered in App.TranslateForms.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public partial class FrmUsedcarsMotopfoheBgSetting : Sunny.UI.UIEditForm
    {
        AppSession Session;
        
        /// <summary>
        /// Stays false until Load has filled the controls, so the TextChanged and
        /// SelectedIndexChanged events that SetCfg itself raises do not rebuild the preview from
        /// half-loaded values.
        /// </summary>
        bool SdhInit = false;
        
        System.ComponentModel.IContainer components = null;
        
        Sunny.UI.UITabControl Tab1;
        System.Windows.Forms.TabPage TabOptions;
        System.Windows.Forms.TabPage TabFilters;
        Sunny.UI.UITextBox FilterUrls;
        Sunny.UI.UILabel LblFilterUrls;
        Sunny.UI.UILabel LblSecond1;
        Sunny.UI.UITextBox IntervalListMin;
        Sunny.UI.UILabel LblIntervalList;
        Sunny.UI.UILabel uiLabel11;
        Sunny.UI.UITextBox IntervalListMax;
        Sunny.UI.UILabel uiLabel7;
        Sunny.UI.UITextBox IntervalNextPageMax;
        Sunny.UI.UILabel LblSecond2;
        Sunny.UI.UITextBox IntervalNextPageMin;
        Sunny.UI.UILabel LblIntervalNextPage;
        Sunny.UI.UILabel uiLabel1;
        Sunny.UI.UITextBox IntervalDetailMax;
        Sunny.UI.UILabel LblSecond3;
        Sunny.UI.UITextBox IntervalDetailMin;
        Sunny.UI.UILabel LblIntervalDetail;
        Sunny.UI.UISymbolButton BtnReset;
        Sunny.UI.UITextBox Password;
        Sunny.UI.UILabel LblPassword;
        Sunny.UI.UITextBox Username;
        Sunny.UI.UILabel LblUsername;
        Sunny.UI.UILabel LblLogin;
        Sunny.UI.UILabel LblInterval;
        Sunny.UI.UILabel LblOptions;
        Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        Sunny.UI.UILabel FilterPhoneInitialInfo;
        Sunny.UI.UITextBox FilterPhoneInitial;
        Sunny.UI.UILabel LblPhoneFormat;
        Sunny.UI.UILabel LblFilterPhoneInitial;
        Sunny.UI.UIComboBox PhoneFormat;
        
        #region Constructor
        
        public FrmUsedcarsMotopfoheBgSetting(AppSession session)
        {
            InitializeComponent();
            
            Session = session;
            
            // Copies the form's BackColor onto both tab pages so the pages match the form.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            
            // Registers the form in the shared translation list, then applies the current captions
            // once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
        
        #endregion Constructor
        
        #region Methods
        #endregion Methods
        
        #region Event Handler
        
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // SdhInit is already true by now, so the change events raised by SetCfg also rebuild
            // the preview and can write the default phone settings into Session.Cfg.
            SetCfg(new AppSettings());
        }
        
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }
        
        private void FrmUsedcarsMotopfoheBgSetting_Load(object sender, EventArgs e)
        {
            // Runs before SdhInit is set, so the events it raises only copy values, and the
            // preview is built once, just below.
            SetCfg(Session.Cfg);
            
            SdhInit = true;
            SetFilterPhoneInitial();
        }
        
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the check state into the session configuration on every change, including
            // changes made by SetCfg.
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before the SdhInit check, so the format is copied even while SetCfg is still
            // loading the controls.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            
            if (SdhInit) SetFilterPhoneInitial();
        }
        
        /// <summary>
        /// Only fills controls. The password box is cleared first, so an empty stored password
        /// leaves it blank instead of keeping the previous text. Numeric intervals are shown
        /// through ToString.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the item whose text exactly matches the stored format.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            
            if (!string.IsNullOrEmpty(cfg.Password))
            {
                Password.Text = cfg.Password.DecryptRSA("");
            }
            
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
            // Each caption is read from this object. Options is reused for the window title, the
            // first tab and its section label, and Seconds is reused for all three unit labels.
            var t = Sunny.UI.BaseConfig<CT>.Current;
            
            Text = t.Options;
            
            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;
            
            LblLogin.Text      = t.Login;
            LblUsername.Text   = t.Username;
            LblPassword.Text   = t.Password;
            
            LblOptions.Text           = t.Options;
            IsSaveOnlyHasPhone.Text   = t.IsSaveOnlyHasPhone;
            
            LblInterval.Text           = t.Interval;
            LblIntervalList.Text       = t.GetList;
            LblIntervalNextPage.Text   = t.NextPage;
            LblIntervalDetail.Text     = t.GetDetail;
            
            LblSecond1.Text     = t.Seconds;
            LblSecond2.Text     = t.Seconds;
            LblSecond3.Text     = t.Seconds;
            
            LblFilterUrls.Text = t.FilterBlockedUrls;
            
            BtnReset.Text = t.ResetDefault;
        }
        
        /// <summary>
        /// Rebuilds the label under the phone-initial box from PhoneFormat and FilterPhoneInitial,
        /// and stores the cleaned initials in Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string info = "";
            string prefix;
            
            try
            {
                // Strips a marker character from the user's text and writes the result back to the
                // box before it is saved.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\u0A3E", "");
                
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                
                // Entries are built only when both a phone format and some initial text exist;
                // otherwise info stays empty.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the format text that lies between two marker
                    // strings.
                    prefix = StringHelper.GetBetween(PhoneFormat.Text, "բ", "녬");
                    
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Empty pieces are kept, so two separators in a row give an entry of just
                        // the prefix and the suffix. For example, text holding two initials split
                        // by the marker gives two entries, each made of prefix + initial + fixed
                        // suffix.
                        string[] initials = FilterPhoneInitial.Text.Split("\uE806", StringSplitOptions.None);
                        List<string> list = new List<string>();
                        
                        for (int i = 0; i < initials.Length; i++)
                        {
                            list.Add(prefix + initials[i] + "챮챮");
                        }

                        info = string.Join("禝禑", list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. info is still empty here, because it is assigned only at
                // the end of the try block, and the label is updated below anyway.
                App.Debug("SetFilterPhoneInitial Error: " + ex.Message, "");
            }

            // Runs in every case and appends a marker and the translated PhoneInitial text to the
            // built entries.
            FilterPhoneInitialInfo.Text = info + "ꎜꎒ" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }
        #endregion Event Handler
        
        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

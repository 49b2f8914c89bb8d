// Stand-in for the Sunny.UI control library, which no registry serves: each control is a thin
// subclass of the Windows Forms control it stands for, with only the members that the code calls.
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button { }
    public class UISymbolButton : Button { }
    public class UILabel : Label { }
    public class UITextBox : TextBox { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
    public class UIComboTreeView : ComboBox { }
    public class UITabControl : TabControl { }
    public class UIEditForm : Form { }

    public class UIProcessBar : ProgressBar
    {
        /// <summary>
        /// Kept within 0..Maximum, so a step past the end never throws.
        /// </summary>
        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(0, Math.Min(value, Maximum));
        }
    }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; set; } = new T();
    }
}

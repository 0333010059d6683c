/*
 * Provides an on-screen keyboard control that runs inside a host popup form. Run can clear the
 * text box, puts the caret at the end and shows the popup modally. Every click on a button held
 * directly in the control's Controls collection goes to Key_Click. Key_Click checks which button
 * it is and then confirms, cancels, edits the text, toggles case, or inserts the button's caption
 * when that caption is one character long. Confirm passes the trimmed input to Ok and closes the
 * popup only when AutoClose is set, while cancel passes it to Cancel and always closes. Popup must
 * be assigned before Run is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    [AttributeUsage(AttributeTargets.All)]
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {

        }
    }

    public sealed partial class VirtualKeyboard : UserControl, IJob
    {
        #region private variable
        IContainer components;
        private Button bt1;
        private Button bt2;
        private Button bt3;
        private Button bt4;
        private Button bt5;
        private Button bt6;
        private Button bt7;
        private Button bt8;
        private Button bt9;
        private Button bt10;
        private Button bt11;
        private Button bt12;
        private Button bt13;
        private Button bt14;
        private Button bt15;

        private Button bt16;
        private Button bt17;
        private Button bt18;
        private Button bt19;
        private Button bt20;
        private Button bt21;
        private Button bt22;
        private Button bt23;
        private Button bt24;
        private Button bt25;
        private Button bt26;
        private Button bt27;
        private Button bt28;
        private Button bt29;
        private Button bt30;

        private Button bt31;
        private Button bt32;
        private Button bt33;
        private Button bt34;
        private Button bt35;
        private Button bt36;
        private Button bt37;
        private Button bt38;
        private Button bt39;
        private Button bt40;
        private Button bt41;
        private Button btSpace;
        private Button btShift;
        private Button btBack;
        private Button btClear;

        private TextBox txt;
        private Label lb;
        public Button PrimaryButton;
        public Button SecondaryButton;

        private Action<string> _Ok;
        private Action<string> _Cancel;
        private Form _Popup;
        private bool _CFirst;
        private bool _Close;
        #endregion
        /// <summary>
        /// Constructor. Wires the click handler to every button of this control.
        /// </summary>
        public VirtualKeyboard()
        {
            InitializeComponent();
            // Only direct children are scanned, so a button nested inside another container gets
            // no Click handler and never reaches Key_Click.
            foreach (var x in this.Controls)
                if (x is Button)
                {
                    var b = (Button)x;
                    b.Click += new EventHandler(Key_Click);
                }
        }

        public Action<string> Ok
        {
            get { return _Ok; }
            set { this._Ok = value; }
        }

        public Action<string> Cancel
        {
            get { return _Cancel; }
            set { this._Cancel = value; }
        }

        public Form Popup
        {
            get { return _Popup; }
            set { this._Popup = value; }
        }

        public bool ClearFirst
        {
            get { return _CFirst; }
            set { this._CFirst = value; }
        }

        public bool AutoClose
        {
            get { return _Close; }
            set { this._Close = value; }
        }

        public string GetDisplay()
        {
            return lb.Text;
        }

        public void SetDisplay(string value)
        {
            lb.Text = value;
        }

        public void AppendInput(char value)
        {
            // Assigning SelectedText replaces any selected text, or inserts at the caret when
            // nothing is selected, and leaves the caret after the inserted character.
            txt.SelectedText = value.ToString();
        }

        public string GetInput()
        {
            // Trimming drops any leading or trailing spaces typed with the space key from the text
            // that Ok and Cancel receive.
            return txt.Text.Trim();
        }

        public void SetInput(string value)
        {
            txt.Text = value.Trim();
        }

        public void SetShiftState(bool value)
        {
            var b = default(Button); var s = string.Empty;
            foreach (var x in this.Controls)
                if (x is Button)
                {
                    b = (Button)x;
                    s = b.Text;
                    // Buttons with longer captions keep their text as it is, and for digits and
                    // symbols ToUpper and ToLower return the same character.
                    if (s.Length == 1)
                        b.Text = (value ? s.ToUpper() : s.ToLower());
                }
        }

        public void Run()
        {
            if (_CFirst)
                txt.Text = string.Empty;
            // Moving the caret to the end makes the next key append after any preset input instead
            // of inserting at position 0.
            txt.SelectionStart = txt.TextLength;
            // This blocks until the popup closes, and it throws if Popup was never assigned.
            _Popup.ShowDialog();
        }

        private void Key_Click(object sender, EventArgs e)
        {
            var b = (Button)sender;
            if (b == PrimaryButton)
            {
                _Ok?.Invoke(GetInput());
                if (_Close)
                    _Popup?.Close();
            }
            else if (b == SecondaryButton)
            {
                _Cancel?.Invoke(GetInput());
                _Popup?.Close();
            }
            else if (b == btSpace)
                AppendInput(' ');
            else if (b == btShift)
                SetShiftState(bt11.Text == bt11.Text.ToLower());
            else if (b == btBack)
            {
                // This removes the last character of the whole text, not the one before the caret.
                // The caret is then put back at the end because assigning Text resets it.
                if (txt.TextLength > 0)
                    txt.Text = txt.Text.Substring(0, txt.TextLength - 1);
                txt.SelectionStart = txt.TextLength;
            }
            else if (b == btClear)
                txt.Text = string.Empty;
            else if (b.Text.Length == 1)
                AppendInput(b.Text[0]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}

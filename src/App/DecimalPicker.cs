/*
 * Runs an on-screen decimal keypad inside a modal popup. Button clicks edit a digit string held in
 * _ValueString, which is copied into amountBox after each change. That string is parsed with the
 * invariant culture only when a number is needed. Callers set Popup and, optionally, the limits,
 * decimal places and Ok/Cancel callbacks before Run. OK passes the parsed value to Ok and keeps it
 * as the value Cancel later reports.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DecimalPicker : UserControl, IJob
    {
        private IContainer components;
        public Button NumericKeyButton01;
        public Button NumericKeyButton02;
        public Button NumericKeyButton03;
        public Button NumericKeyButton04;
        public Button NumericKeyButton05;
        public Button NumericKeyButton06;
        public Button NumericKeyButton07;
        public Button NumericKeyButton08;
        public Button NumericKeyButton09;
        public Button NumericKeyButton10;
        public Button IncrementButton;
        public Button PointButton;
        public TextBox amountBox;
        public Button BackButton;
        public Button ClearButton;
        public Button OkButton;
        public Button CancelButton;
        private Label lblMoney;
        private Label lblCaption;

        public DecimalPicker()
        {
            this.InitializeComponent();
            
            // Only buttons placed directly on this control are wired to ButtonClick; a button
            // inside a nested container would not be.
            foreach (object child in this.Controls)
                if (child is Button)
                {
                    Button _bchild = (Button)child;
                    _bchild.Click += new EventHandler(ButtonClick);
                }
        }

        /// <summary>
        /// Last value accepted with OK, 0 until then; Cancel reports this, not the unconfirmed
        /// entry.
        /// </summary>
        private decimal _Value = 0;
        private byte decimalPlaces = 0;
        public byte GetDecimalPlaces()
        {
            return this.decimalPlaces;
        }
        public void SetDecimalPlaces(byte value)
        {
            this.decimalPlaces = value;
            IncrementButton.Enabled = value > 0;
        }
        public string GetDisplayText()
        {
            return lblMoney.Text;
        }
        public void SetDisplayText(string value)
        {
            lblMoney.Text = value;
        }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }

        private string _ValueString = String.Empty;
        public void SetValue(decimal value)
        {
            // The formatted value replaces the typed text outright, so later digit keys append to
            // that text.
            _ValueString = NumberFormatter.Decimal(value, this.decimalPlaces, false, false);
            this.OnValueStringUpdate();
        }

        public Action<decimal> Ok { get; set; }
        public Action<decimal> Cancel { get; set; }
        public Form Popup { get; set; }
        public bool ClearFirst { get; set; }

        public void Run()
        {
            // Emptying the entry leaves _Value as it was, so Cancel still reports the last
            // accepted value.
            if (ClearFirst)
            {
                _ValueString = String.Empty;
                this.OnValueStringUpdate();
            }
            // Popup must already hold the form hosting this control; ShowDialog returns only once
            // the popup closes.
            Popup.ShowDialog();
        }

        private decimal ParseValueString()
        {
            // A failed parse, including the empty string, leaves value at 0, so OK on an empty
            // entry yields 0.
            decimal.TryParse(_ValueString, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal value);
            return value;
        }

        private void OnValueStringUpdate()
        {
            amountBox.Text = _ValueString;
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Index of the point before this click, or -1. Any button not matched below counts as
            // a digit key and appends its Text only while there is no point or fewer than
            // decimalPlaces digits follow it: with 2 places, "3.4" (dot 1, length 3, one digit
            // after) takes another digit, but "3.45" does not.
            int dot = _ValueString.IndexOf('.');
            if (button == OkButton)
            {
                decimal value = ParseValueString();
                // Limits apply only once MaxValue is above MinValue; a value outside them is not
                // handed on, and the keypad shows the nearest limit instead.
                if (MaxValue > MinValue && (value < MinValue || value > MaxValue))
                {
                    // Example: with limits 0 and 100, an entry of 150 shows 100 and the popup
                    // stays open for another OK.
                    SetValue(value < MinValue ? MinValue : MaxValue);
                    return;
                }
                _Value = value;
                Ok?.Invoke(value);
                Popup?.Close();
                return;
            }
            if (button == CancelButton)
            {
                Cancel?.Invoke(_Value);
                Popup?.Close();
                return;
            }
            if (button == IncrementButton)
            {
                // Adds one unit in the last allowed place: with 2 places the step is 1/10^2 =
                // 0.01, so an entry of 3.45 gives 3.46.
                SetValue(ParseValueString() + 1m / (decimal)Math.Pow(10, this.decimalPlaces));
                return;
            }
            if (button == BackButton)
            {
                if (_ValueString.Length > 0)
                    _ValueString = _ValueString.Substring(0, _ValueString.Length - 1);
            }
            else if (button == ClearButton)
                _ValueString = String.Empty;
            else if (button == PointButton)
            {
                // At most one point, and none when no decimal places are allowed.
                if (this.decimalPlaces > 0 && dot < 0)
                    _ValueString += ".";
            }
            else if (dot < 0 || _ValueString.Length - dot - 1 < this.decimalPlaces)
                _ValueString += button.Text;
            this.OnValueStringUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

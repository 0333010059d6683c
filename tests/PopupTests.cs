/*
 * Exercises the touch popups (virtual keyboard, decimal keypad and yes/no confirm). Each one is
 * hosted non-modally in a DialogForm through Ui.Host, so the test can click its buttons directly
 * and then check whether the dialog hid itself.
 */
using System.Windows.Forms;
using App;
using Xunit;

namespace Tests
{
    public class PopupTests
    {
        public PopupTests() => Ui.Start();

        [Fact]
        public void KeyboardTypesShiftsDeletesAndHandsTheTextToOk()
        {
            var keyboard = new VirtualKeyboard { AutoClose = true };
            // The keyboard's primary button is passed as the accept button. The pump waits until
            // the dialog has set it.
            var dialog = Ui.Host(keyboard, keyboard.PrimaryButton);
            keyboard.Popup = dialog;
            string typed = null;
            keyboard.Ok = value => typed = value;
            Ui.Pump(() => dialog.AcceptButton != null, 1000);
            Assert.Same(keyboard.PrimaryButton, dialog.AcceptButton);
            // Shift stays on until it is pressed again. After the first press bt12 gives W, and
            // btBack deletes what bt1 typed. The second press makes bt13 a lowercase e, so the
            // text is 'qW -e'.
            foreach (string key in new[] { "bt11", "btShift", "bt12", "bt1", "btBack", "btSpace", "bt37", "btShift", "bt13" })
                Ui.Find<Button>(keyboard, key).PerformClick();
            // With AutoClose set, OK is expected to pass the text to Ok and hide the dialog.
            keyboard.PrimaryButton.PerformClick();
            Assert.Equal("qW -e", typed);
            Assert.False(dialog.Visible);
        }

        [Fact]
        public void KeypadKeepsItsPlacesAndRefusesAValueOutsideTheLimits()
        {
            var keypad = new DecimalPicker { MinValue = 1, MaxValue = 20 };
            keypad.SetDecimalPlaces(2);
            var dialog = Ui.Host(keypad);
            keypad.Popup = dialog;
            decimal? handed = null;
            keypad.Ok = value => handed = value;
            // With two places, the second point is ignored and the 7 after two decimals is
            // dropped, so the box reads 25.51.
            foreach (Button key in new[] { keypad.NumericKeyButton02, keypad.NumericKeyButton05, keypad.PointButton,
                keypad.NumericKeyButton05, keypad.PointButton, keypad.NumericKeyButton01, keypad.NumericKeyButton07 })
                key.PerformClick();
            Assert.Equal("25.51", keypad.amountBox.Text);
            // 25.51 is above MaxValue 20, so OK hands nothing on and the box is set to the limit,
            // 20.00.
            keypad.OkButton.PerformClick();
            Assert.Null(handed);
            Assert.Equal("20.00", keypad.amountBox.Text);
            keypad.ClearButton.PerformClick();
            keypad.NumericKeyButton01.PerformClick();
            // The increment follows the two places, so 1 becomes 1.01.
            keypad.IncrementButton.PerformClick();
            Assert.Equal("1.01", keypad.amountBox.Text);
            keypad.OkButton.PerformClick();
            Assert.Equal(1.01m, handed);
            Assert.False(dialog.Visible);
        }

        [Fact]
        public void KeypadWithNoPlacesTakesNoPoint()
        {
            var keypad = new DecimalPicker();
            Ui.Host(keypad);
            keypad.NumericKeyButton03.PerformClick();
            // With no places the point is ignored and button 10 types 0, so the box reads 30.
            keypad.PointButton.PerformClick();
            keypad.NumericKeyButton10.PerformClick();
            Assert.Equal("30", keypad.amountBox.Text);
        }

        [Fact]
        public void ConfirmClosesAndCallsYesOrNo()
        {
            string said = "";
            foreach (bool yes in new[] { true, false })
            {
                // Each pass gets a new dialog. Yes and No each close it and call their own action,
                // so the log reads yesno.
                var confirm = new ConfirmDialog { Yes = () => said += "yes", No = () => said += "no" };
                confirm.Popup = Ui.Host(confirm);
                (yes ? confirm.YesButton : confirm.NoButton).PerformClick();
                Assert.False(confirm.Popup.Visible);
            }
            Assert.Equal("yesno", said);
        }
    }
}

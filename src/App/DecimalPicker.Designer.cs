using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class DecimalPicker
    {
        private void InitializeComponent()
        {
            this.lblCaption = new Label { Name = "lblCaption", Text = "Amount", Location = new Point(10, 10), Size = new Size(120, 25) };
            this.lblMoney = new Label { Name = "lblMoney", Location = new Point(140, 10), Size = new Size(200, 25), TextAlign = ContentAlignment.MiddleRight };
            this.amountBox = new TextBox { Name = "amountBox", Location = new Point(10, 40), Size = new Size(330, 30), ReadOnly = true, TextAlign = HorizontalAlignment.Right, Font = new Font(Font.FontFamily, 16F) };
            this.NumericKeyButton07 = Util.NewButton("NumericKeyButton07", "7", 10, 85, 80, 60);
            this.NumericKeyButton08 = Util.NewButton("NumericKeyButton08", "8", 95, 85, 80, 60);
            this.NumericKeyButton09 = Util.NewButton("NumericKeyButton09", "9", 180, 85, 80, 60);
            this.NumericKeyButton04 = Util.NewButton("NumericKeyButton04", "4", 10, 150, 80, 60);
            this.NumericKeyButton05 = Util.NewButton("NumericKeyButton05", "5", 95, 150, 80, 60);
            this.NumericKeyButton06 = Util.NewButton("NumericKeyButton06", "6", 180, 150, 80, 60);
            this.NumericKeyButton01 = Util.NewButton("NumericKeyButton01", "1", 10, 215, 80, 60);
            this.NumericKeyButton02 = Util.NewButton("NumericKeyButton02", "2", 95, 215, 80, 60);
            this.NumericKeyButton03 = Util.NewButton("NumericKeyButton03", "3", 180, 215, 80, 60);
            this.NumericKeyButton10 = Util.NewButton("NumericKeyButton10", "0", 10, 280, 80, 60);
            this.PointButton = Util.NewButton("PointButton", ".", 95, 280, 80, 60);
            this.BackButton = Util.NewButton("BackButton", "Back", 180, 280, 80, 60);
            this.ClearButton = Util.NewButton("ClearButton", "C", 265, 85, 75, 60);
            this.IncrementButton = Util.NewButton("IncrementButton", "+", 265, 150, 75, 60);
            this.OkButton = Util.NewButton("OkButton", "OK", 265, 215, 75, 60);
            this.CancelButton = Util.NewButton("CancelButton", "Cancel", 265, 280, 75, 60);
            this.SuspendLayout();
            this.Controls.AddRange(new Control[] {
                this.lblCaption, this.lblMoney, this.amountBox,
                this.NumericKeyButton01, this.NumericKeyButton02, this.NumericKeyButton03, this.NumericKeyButton04, this.NumericKeyButton05,
                this.NumericKeyButton06, this.NumericKeyButton07, this.NumericKeyButton08, this.NumericKeyButton09, this.NumericKeyButton10,
                this.PointButton, this.BackButton, this.ClearButton, this.IncrementButton, this.OkButton,
                this.CancelButton });
            this.Name = "DecimalPicker";
            this.Size = new Size(350, 350);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

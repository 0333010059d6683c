using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class VirtualKeyboard
    {
        private void InitializeComponent()
        {
            this.lb = new Label { Name = "lb", Location = new Point(10, 5), Size = new Size(200, 35) };
            this.txt = new TextBox { Name = "txt", Location = new Point(215, 8), Size = new Size(520, 30), Font = new Font(Font.FontFamily, 14F) };
            this.bt1 = Util.NewButton("bt1", "1", 10, 50, 60, 55);
            this.bt2 = Util.NewButton("bt2", "2", 75, 50, 60, 55);
            this.bt3 = Util.NewButton("bt3", "3", 140, 50, 60, 55);
            this.bt4 = Util.NewButton("bt4", "4", 205, 50, 60, 55);
            this.bt5 = Util.NewButton("bt5", "5", 270, 50, 60, 55);
            this.bt6 = Util.NewButton("bt6", "6", 335, 50, 60, 55);
            this.bt7 = Util.NewButton("bt7", "7", 400, 50, 60, 55);
            this.bt8 = Util.NewButton("bt8", "8", 465, 50, 60, 55);
            this.bt9 = Util.NewButton("bt9", "9", 530, 50, 60, 55);
            this.bt10 = Util.NewButton("bt10", "0", 595, 50, 60, 55);
            this.bt11 = Util.NewButton("bt11", "q", 30, 110, 60, 55);
            this.bt12 = Util.NewButton("bt12", "w", 95, 110, 60, 55);
            this.bt13 = Util.NewButton("bt13", "e", 160, 110, 60, 55);
            this.bt14 = Util.NewButton("bt14", "r", 225, 110, 60, 55);
            this.bt15 = Util.NewButton("bt15", "t", 290, 110, 60, 55);
            this.bt16 = Util.NewButton("bt16", "y", 355, 110, 60, 55);
            this.bt17 = Util.NewButton("bt17", "u", 420, 110, 60, 55);
            this.bt18 = Util.NewButton("bt18", "i", 485, 110, 60, 55);
            this.bt19 = Util.NewButton("bt19", "o", 550, 110, 60, 55);
            this.bt20 = Util.NewButton("bt20", "p", 615, 110, 60, 55);
            this.bt21 = Util.NewButton("bt21", "a", 50, 170, 60, 55);
            this.bt22 = Util.NewButton("bt22", "s", 115, 170, 60, 55);
            this.bt23 = Util.NewButton("bt23", "d", 180, 170, 60, 55);
            this.bt24 = Util.NewButton("bt24", "f", 245, 170, 60, 55);
            this.bt25 = Util.NewButton("bt25", "g", 310, 170, 60, 55);
            this.bt26 = Util.NewButton("bt26", "h", 375, 170, 60, 55);
            this.bt27 = Util.NewButton("bt27", "j", 440, 170, 60, 55);
            this.bt28 = Util.NewButton("bt28", "k", 505, 170, 60, 55);
            this.bt29 = Util.NewButton("bt29", "l", 570, 170, 60, 55);
            this.bt30 = Util.NewButton("bt30", "z", 70, 230, 60, 55);
            this.bt31 = Util.NewButton("bt31", "x", 135, 230, 60, 55);
            this.bt32 = Util.NewButton("bt32", "c", 200, 230, 60, 55);
            this.bt33 = Util.NewButton("bt33", "v", 265, 230, 60, 55);
            this.bt34 = Util.NewButton("bt34", "b", 330, 230, 60, 55);
            this.bt35 = Util.NewButton("bt35", "n", 395, 230, 60, 55);
            this.bt36 = Util.NewButton("bt36", "m", 460, 230, 60, 55);
            this.bt37 = Util.NewButton("bt37", "-", 635, 170, 60, 55);
            this.bt38 = Util.NewButton("bt38", ".", 525, 230, 60, 55);
            this.bt39 = Util.NewButton("bt39", "@", 590, 230, 60, 55);
            this.bt40 = Util.NewButton("bt40", "/", 655, 230, 60, 55);
            this.bt41 = Util.NewButton("bt41", "_", 680, 110, 60, 55);
            this.btSpace = Util.NewButton("btSpace", "Space", 150, 290, 300, 55);
            this.btShift = Util.NewButton("btShift", "Shift", 10, 290, 135, 55);
            this.btBack = Util.NewButton("btBack", "Back", 455, 290, 135, 55);
            this.btClear = Util.NewButton("btClear", "Clear", 595, 290, 135, 55);
            this.PrimaryButton = Util.NewButton("PrimaryButton", "OK", 740, 50, 90, 115);
            this.SecondaryButton = Util.NewButton("SecondaryButton", "Cancel", 740, 170, 90, 115);
            this.SuspendLayout();
            this.Controls.AddRange(new Control[] {
                this.lb, this.txt, this.PrimaryButton, this.SecondaryButton,
                this.bt1, this.bt2, this.bt3, this.bt4, this.bt5, this.bt6, this.bt7, this.bt8, this.bt9, this.bt10,
                this.bt11, this.bt12, this.bt13, this.bt14, this.bt15, this.bt16, this.bt17, this.bt18, this.bt19,
                this.bt20, this.bt21, this.bt22, this.bt23, this.bt24, this.bt25, this.bt26, this.bt27, this.bt28,
                this.bt29, this.bt30, this.bt31, this.bt32, this.bt33, this.bt34, this.bt35, this.bt36, this.bt37,
                this.bt38, this.bt39, this.bt40, this.bt41, this.btSpace, this.btShift, this.btBack, this.btClear });
            this.Name = "VirtualKeyboard";
            this.Size = new Size(840, 355);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

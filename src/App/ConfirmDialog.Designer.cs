using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class ConfirmDialog
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 40 };
            this.lbTitle = new Label { Name = "lbTitle", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 12F) };
            this.detailTextBox = new TextBox { Name = "detailTextBox", Location = new Point(10, 50), Size = new Size(380, 90), Multiline = true, ReadOnly = true };
            this.YesButton = new Button { Name = "YesButton", Text = "Yes", Location = new Point(90, 150), Size = new Size(100, 50) };
            this.NoButton = new Button { Name = "NoButton", Text = "No", Location = new Point(210, 150), Size = new Size(100, 50) };
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.lbTitle);
            this.Controls.Add(this.YesButton);
            this.Controls.Add(this.NoButton);
            this.Controls.Add(this.detailTextBox);
            this.Controls.Add(this.panel1);
            this.Name = "ConfirmDialog";
            this.Size = new Size(400, 210);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

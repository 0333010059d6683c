using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class LabelledImageBox
    {
        private void InitializeComponent()
        {
            this.textBox = new TextBox { Name = "textBox", Dock = DockStyle.Bottom, ReadOnly = true, TextAlign = HorizontalAlignment.Center };
            this.pictureBox = new PictureBox { Name = "pictureBox", Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            this.SuspendLayout();
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.textBox);
            this.Name = "LabelledImageBox";
            this.Size = new Size(200, 260);
            this.pictureBox.Click += new System.EventHandler(this.PictureClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

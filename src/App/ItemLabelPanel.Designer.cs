using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class ItemLabelPanel
    {
        private void InitializeComponent()
        {
            this.titleLabel = new Label { Name = "titleLabel", Location = new Point(5, 5), Size = new Size(130, 25), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            this.subtitleLabel = new Label { Name = "subtitleLabel", Location = new Point(5, 35), Size = new Size(130, 40) };
            this.pictureBox = new PictureBox { Name = "pictureBox", Location = new Point(140, 5), Size = new Size(50, 70), SizeMode = PictureBoxSizeMode.Zoom };
            this.SuspendLayout();
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.subtitleLabel);
            this.Controls.Add(this.titleLabel);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Name = "ItemLabelPanel";
            this.Size = new Size(195, 80);
            this.Click += new EventHandler(this.ItemClick);
            this.titleLabel.Click += new EventHandler(this.ItemClick);
            this.subtitleLabel.Click += new EventHandler(this.ItemClick);
            this.pictureBox.Click += new EventHandler(this.ItemClick);
            this.ResumeLayout(false);
        }
    }
}

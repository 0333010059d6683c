using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class StatusPanel
    {
        private void InitializeComponent()
        {
            this.txtMeasureId = new TextBox { Name = "txtMeasureId", Location = new Point(0, 2), Size = new Size(60, 24), ReadOnly = true };
            this.txtName = new TextBox { Name = "txtName", Location = new Point(62, 2), Size = new Size(220, 24), ReadOnly = true };
            this.txtNote = new TextBox { Name = "txtNote", Location = new Point(284, 2), Size = new Size(130, 24), ReadOnly = true };
            this.txtStartDate = new TextBox { Name = "txtStartDate", Location = new Point(416, 2), Size = new Size(200, 24), ReadOnly = true };
            this.txtEndDate = new TextBox { Name = "txtEndDate", Location = new Point(618, 2), Size = new Size(110, 24), ReadOnly = true };
            this.txtDuration = new TextBox { Name = "txtDuration", Location = new Point(730, 2), Size = new Size(50, 24), ReadOnly = true };
            this.SuspendLayout();
            this.Controls.Add(this.txtMeasureId);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.txtDuration);
            this.Name = "StatusPanel";
            this.Size = new Size(782, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

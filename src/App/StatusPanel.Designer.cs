using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class StatusPanel
    {
        private void InitializeComponent()
        {
            this.txtValue = new TextBox { Name = "txtValue", Location = new Point(0, 2), Size = new Size(60, 24), ReadOnly = true };
            this.txtScanVersion = new TextBox { Name = "txtScanVersion", Location = new Point(62, 2), Size = new Size(220, 24), ReadOnly = true };
            this.txtProcess = new TextBox { Name = "txtProcess", Location = new Point(284, 2), Size = new Size(130, 24), ReadOnly = true };
            this.txtLastTransmission = new TextBox { Name = "txtLastTransmission", Location = new Point(416, 2), Size = new Size(200, 24), ReadOnly = true };
            this.txtLastComm = new TextBox { Name = "txtLastComm", Location = new Point(618, 2), Size = new Size(110, 24), ReadOnly = true };
            this.txtLongestTime = new TextBox { Name = "txtLongestTime", Location = new Point(730, 2), Size = new Size(50, 24), ReadOnly = true };
            this.SuspendLayout();
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.txtScanVersion);
            this.Controls.Add(this.txtProcess);
            this.Controls.Add(this.txtLastTransmission);
            this.Controls.Add(this.txtLastComm);
            this.Controls.Add(this.txtLongestTime);
            this.Name = "StatusPanel";
            this.Size = new Size(782, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace App
{
    partial class ItemListPanel
    {
        private void InitializeComponent()
        {
            this.txtFilter = new TextBox { Name = "txtFilter", Dock = DockStyle.Top, ReadOnly = true, TextAlign = HorizontalAlignment.Center };
            this.flAllItem = new FlowLayoutPanel { Name = "flAllItem", Dock = DockStyle.Fill, AutoScroll = true };
            this.SuspendLayout();
            this.Controls.Add(this.flAllItem);
            this.Controls.Add(this.txtFilter);
            this.Name = "ItemListPanel";
            this.Size = new System.Drawing.Size(600, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

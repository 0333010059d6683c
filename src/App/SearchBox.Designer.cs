using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class SearchBox
    {
        private void InitializeComponent()
        {
            this.flowPanel = new FlowLayoutPanel { Name = "flowPanel", Location = new Point(10, 10), Size = new Size(860, 40) };
            this.txt = new TextBox { Name = "txt", Size = new Size(850, 30), Font = new Font(Font.FontFamily, 14F) };
            this.SearchButton = Util.NewButton("SearchButton", "Search", 10, 55, 120, 45);
            this.ClearButton = Util.NewButton("ClearButton", "Clear", 135, 55, 120, 45);
            this.ExpandButton = Util.NewButton("ExpandButton", "Keyboard", 260, 55, 120, 45);
            this.RefreshButton = Util.NewButton("RefreshButton", "Refresh", 385, 55, 120, 45);
            this.HelpButton = Util.NewButton("HelpButton", "Help", 510, 55, 120, 45);
            this.panel = new FlowLayoutPanel { Name = "panel", Location = new Point(10, 105), Size = new Size(880, 290), AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BorderStyle = BorderStyle.FixedSingle };
            this.SubmitButton = Util.NewButton("SubmitButton", "OK", 640, 400, 120, 50);
            this.CloseButton = Util.NewButton("CloseButton", "Close", 770, 400, 120, 50);
            this.flowPanel.SuspendLayout();
            this.SuspendLayout();
            this.flowPanel.Controls.Add(this.txt);
            this.Controls.AddRange(new Control[] {
                this.flowPanel, this.SearchButton, this.ClearButton, this.ExpandButton, this.RefreshButton,
                this.HelpButton, this.panel, this.SubmitButton, this.CloseButton });
            this.Name = "SearchBox";
            this.Size = new Size(900, 460);
            this.flowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class CardEnrollmentForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.topPanel = new Panel { Name = "topPanel", Dock = DockStyle.Top, Height = 90 };
            this.logoPictureBox = new PictureBox { Name = "logoPictureBox", Location = new Point(10, 5), Size = new Size(80, 80), SizeMode = PictureBoxSizeMode.Zoom };
            this.titleLabel = new Label { Name = "titleLabel", Location = new Point(100, 8), Size = new Size(640, 40), Font = new Font(Font.FontFamily, 20F, FontStyle.Bold) };
            this.label1 = new Label { Name = "label1", Location = new Point(100, 52), Size = new Size(640, 25) };
            this.dateTextBox = new TextBox { Name = "dateTextBox", Location = new Point(760, 10), Size = new Size(120, 25), ReadOnly = true };
            this.dayTextBox = new TextBox { Name = "dayTextBox", Location = new Point(760, 45), Size = new Size(120, 25), ReadOnly = true };
            this.timeTextBox = new TextBox { Name = "timeTextBox", Location = new Point(890, 10), Size = new Size(120, 25), ReadOnly = true };
            this.photoBox = new LabelledImageBox { Name = "photoBox", Location = new Point(10, 100), Size = new Size(200, 260) };
            this.infoPanel = new Panel { Name = "infoPanel", Location = new Point(220, 100), Size = new Size(560, 260), BorderStyle = BorderStyle.FixedSingle };
            this.label2 = new Label { Name = "label2", Text = "Member", Location = new Point(10, 10), Size = new Size(300, 30), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            this.label5 = new Label { Name = "label5", Text = "Code", Location = new Point(10, 50), Size = new Size(120, 25) };
            this.detailLabel1 = new Label { Name = "detailLabel1", Location = new Point(140, 50), Size = new Size(400, 25) };
            this.label6 = new Label { Name = "label6", Text = "Name", Location = new Point(10, 85), Size = new Size(120, 25) };
            this.detailLabel2 = new Label { Name = "detailLabel2", Location = new Point(140, 85), Size = new Size(400, 25) };
            this.label7 = new Label { Name = "label7", Text = "Card number", Location = new Point(10, 120), Size = new Size(120, 25) };
            this.detailLabel3 = new Label { Name = "detailLabel3", Location = new Point(140, 120), Size = new Size(400, 25) };
            this.label8 = new Label { Name = "label8", Text = "Card type", Location = new Point(10, 155), Size = new Size(120, 25) };
            this.detailLabel4 = new Label { Name = "detailLabel4", Location = new Point(140, 155), Size = new Size(400, 25) };
            this.label9 = new Label { Name = "label9", Text = "Photo file", Location = new Point(10, 190), Size = new Size(120, 25) };
            this.detailLabel5 = new Label { Name = "detailLabel5", Location = new Point(140, 190), Size = new Size(400, 25) };
            this.findMemberButton = Util.NewButton("findMemberButton", "Find member", 790, 100, 220, 55);
            this.photoButton = Util.NewButton("photoButton", "Photo", 790, 165, 220, 55);
            this.label3 = new Label { Name = "label3", Text = "Card number", Location = new Point(10, 375), Size = new Size(140, 25) };
            this.cardNumberTextBox = new TextBox { Name = "cardNumberTextBox", Location = new Point(160, 372), Size = new Size(250, 30) };
            this.label4 = new Label { Name = "label4", Text = "Card type", Location = new Point(10, 410), Size = new Size(140, 25) };
            this.itemList = new ItemListPanel { Name = "itemList", Location = new Point(10, 435), Size = new Size(770, 200) };
            this.enrollButton = Util.NewButton("enrollButton", "Enroll card", 790, 372, 220, 70);
            this.scanButton = Util.NewButton("scanButton", "Scan finger", 790, 455, 220, 55);
            this.counterTextBox = new TextBox { Name = "counterTextBox", Location = new Point(790, 520), Size = new Size(60, 25), ReadOnly = true };
            this.progressLabel = new Label { Name = "progressLabel", Location = new Point(860, 523), Size = new Size(150, 25) };
            this.textBox1 = new TextBox { Name = "textBox1", Location = new Point(790, 555), Size = new Size(220, 25), ReadOnly = true };
            this.messageLabel = new Label { Name = "messageLabel", Location = new Point(10, 650), Size = new Size(1000, 40), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold), ForeColor = Color.DarkRed };
            this.topPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.SuspendLayout();
            this.topPanel.Controls.AddRange(new Control[] {
                this.logoPictureBox, this.titleLabel, this.label1, this.dateTextBox, this.dayTextBox, this.timeTextBox });
            this.infoPanel.Controls.AddRange(new Control[] {
                this.label2, this.label5, this.detailLabel1, this.label6, this.detailLabel2, this.label7, this.detailLabel3,
                this.label8, this.detailLabel4, this.label9, this.detailLabel5 });
            this.Controls.AddRange(new Control[] {
                this.topPanel, this.photoBox, this.infoPanel, this.findMemberButton, this.photoButton, this.label3,
                this.cardNumberTextBox, this.label4, this.itemList, this.enrollButton, this.scanButton,
                this.counterTextBox, this.progressLabel, this.textBox1, this.messageLabel });
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 700);
            this.Name = "CardEnrollmentForm";
            this.topPanel.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Checks the window's parts one at a time without a server: the card type tiles, the member status
 * panel, the photo box, the grid column styles and the text, time and number helpers. xUnit builds
 * a new instance for each test, so the WinForms context is installed before every test. Updates
 * that arrive later are awaited with Ui.Pump.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App;
using Xunit;

namespace Tests
{
    public class PartsTests
    {
        private readonly System.Threading.SynchronizationContext context = Ui.Start();

        [Fact]
        public void CardTypeListGivesOneTilePerIdAndATileClickReachesOnClickItem()
        {
            var list = new ItemListPanel();
            ItemLabelPanel clicked = null;
            list.OnClickItem = tile => clicked = tile;
            list.SetContext(context);
            // Two records share Id 1, and only the first is expected to make a tile. So three
            // records give two tiles, and the first tile's title is STU.
            list.RefreshItems(new List<CardEnrollmentForm.ItemRec>
            {
                new CardEnrollmentForm.ItemRec { Id = 1, Code = "STU", Name = "Student" },
                new CardEnrollmentForm.ItemRec { Id = 1, Code = "DUP", Name = "Again" },
                new CardEnrollmentForm.ItemRec { Id = 2, Code = "STF", Name = "Staff" },
            }, Color.Blue);
            var tiles = Ui.Find<FlowLayoutPanel>(list, "flAllItem").Controls;
            Assert.True(Ui.Pump(() => tiles.Count == 2 && ((ItemLabelPanel)tiles[1]).GetSubtitle() == "Staff"));
            Assert.Equal("STU", ((ItemLabelPanel)tiles[0]).GetTitle());
            // The click lands on a label inside the tile, yet OnClickItem is expected to receive
            // the tile itself.
            Ui.Click(Ui.Find<Label>(tiles[1], "subtitleLabel"));
            Assert.Same(tiles[1], clicked);
            // ClearItem is expected to remove every tile.
            list.ClearItem();
            Assert.Empty(tiles);
        }

        [Fact]
        public void StatusPanelShowsItsValuesAndResetMarksItDown()
        {
            var panel = new StatusPanel(context) { Context = context };
            panel.SetMeasureId(7);
            panel.SetName("Ada");
            // 90 minutes is expected to show as hours and minutes, 1:30.
            panel.SetDuration(TimeSpan.FromMinutes(90));
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(panel, "txtDuration").Text == "1:30"));
            Assert.Equal("7", Ui.Find<TextBox>(panel, "txtMeasureId").Text);
            Assert.Equal("Ada", panel.GetName());
            // Reset(true) marks the panel down: a 'down at' note in the start date box, a red id
            // box and a zero duration. Reset(false) turns the id box white again.
            panel.Reset(true);
            TextBox start = Ui.Find<TextBox>(panel, "txtStartDate");
            Assert.True(Ui.Pump(() => start.Text.Contains("down at")));
            Assert.Equal(Color.Red, Ui.Find<TextBox>(panel, "txtMeasureId").BackColor);
            Assert.Equal(TimeSpan.Zero, panel.GetDuration());
            panel.Reset(false);
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(panel, "txtMeasureId").BackColor == Color.White));
        }

        [Fact]
        public void PhotoBoxTrimsItsValueAndReportsAPictureClick()
        {
            bool clicked = false;
            var box = new LabelledImageBox { ClickPicture = () => clicked = true };
            // Leading and trailing spaces are expected to be trimmed from both the value and the
            // picture path.
            box.SetValue("  Ada Brown ");
            Assert.Equal("Ada Brown", Ui.Find<TextBox>(box, "textBox").Text);
            box.SetPicturePath(" photos/1.jpg ");
            Assert.Equal("photos/1.jpg", Ui.Find<PictureBox>(box, "pictureBox").ImageLocation);
            // A picture box has no PerformClick, so Ui.Click raises its Click directly.
            Ui.Click(Ui.Find<PictureBox>(box, "pictureBox"));
            Assert.True(clicked);
        }

        [Fact]
        public void GridColumnsTakeHeaderWidthAndAlignment()
        {
            // Each column takes header text and width. The formatted column also takes its
            // alignment, while the other two fix their own.
            var left = new GridStyles.LeftAlignedColumn("Name", 120);
            var right = new GridStyles.RightAlignedColumn("Fee", 80);
            var formatted = new GridStyles.FormattedColumn("Due", 90, DataGridViewContentAlignment.MiddleCenter);
            Assert.Equal(new[] { "Name", "Fee", "Due" }, new[] { left.HeaderText, right.HeaderText, formatted.HeaderText });
            Assert.Equal(new[] { 120, 80, 90 }, new[] { left.Width, right.Width, formatted.Width });
            Assert.Equal(DataGridViewContentAlignment.MiddleLeft, left.DefaultCellStyle.Alignment);
            Assert.Equal(DataGridViewContentAlignment.MiddleRight, right.DefaultCellStyle.Alignment);
            Assert.Equal(DataGridViewContentAlignment.MiddleCenter, formatted.DefaultCellStyle.Alignment);
            // The right-aligned column's cell font is expected at size 9.
            Assert.Equal(9f, right.DefaultCellStyle.Font.Size);
        }

        [Fact]
        public void HelpersKeepTheirRules()
        {
            // 1500 is read as minutes from the Unix epoch. 1500 minutes are 25 hours, which is one
            // day and one hour past midnight on 1 January 1970 UTC.
            Assert.Equal(new DateTime(1970, 1, 2, 1, 0, 0, DateTimeKind.Utc), Util.ToDateTime(1500).ToUniversalTime());
            // Numeric keeps only the digits, so 'ab-10 02x' gives 1002, and null gives an empty
            // string.
            Assert.Equal("1002", TextNormalizer.Numeric("ab-10 02x"));
            Assert.Equal("", TextNormalizer.Numeric(null));
            // 1234.5 with two places is expected as +1,234.50, with sign and thousands separator.
            // -3 with no places keeps its minus sign.
            Assert.Equal("+1,234.50", NumberFormatter.Decimal(1234.5m, 2, true, true));
            Assert.Equal("-3", NumberFormatter.Decimal(-3m, 0, false, true));
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public static class GridStyles
    {
        public static Font DefaultFont = new Font(EmbeddedBlobAlt.ala(51), EmbeddedBlob.cnn(8216), (FontStyle)EmbeddedBlob.ajr(8220), (GraphicsUnit)EmbeddedBlob.ajr(8224), (byte)EmbeddedBlob.ajr(8228));

        public static Color DefaultForeColor = Color.FromArgb(EmbeddedBlob.ajr(8232), EmbeddedBlob.ajr(8236), EmbeddedBlob.ajr(8240));

        public static Padding DefaultPadding = new Padding(EmbeddedBlob.ajr(8244), EmbeddedBlob.ajr(8248), EmbeddedBlob.ajr(8252), EmbeddedBlob.ajr(8256));

        public sealed class LeftAlignedColumn : DataGridViewTextBoxColumn
        {
            public LeftAlignedColumn()
            {
            }

            public LeftAlignedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                DataGridViewCellStyle style = new GridStyles.LeftCellStyle(width, alignment);
                this.DefaultCellStyle = style;
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class RightAlignedColumn : DataGridViewTextBoxColumn
        {
            public RightAlignedColumn()
            {
            }

            public RightAlignedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleRight)
            {
                DataGridViewCellStyle style = new GridStyles.RightCellStyle(width, alignment);
                this.DefaultCellStyle = style;
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class FormattedColumn : DataGridViewTextBoxColumn
        {
            public FormattedColumn()
            {
            }

            public FormattedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                DataGridViewCellStyle style = new GridStyles.FormattedCellStyle(width, alignment);
                this.DefaultCellStyle = style;
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class LeftCellStyle : DataGridViewCellStyle
        {
            public LeftCellStyle(int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.Alignment = alignment;
                this.ForeColor = GridStyles.DefaultForeColor;
                this.Font = GridStyles.DefaultFont;
                this.Padding = GridStyles.DefaultPadding;
            }
        }

        public sealed class RightCellStyle : DataGridViewCellStyle
        {
            public RightCellStyle(int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.Alignment = alignment;
                this.ForeColor = GridStyles.DefaultForeColor;
                this.Font = GridStyles.DefaultFont;
                this.Padding = GridStyles.DefaultPadding;
                this.Format = EmbeddedBlobAlt.ala(5030);
            }
        }

        public sealed class FormattedCellStyle : DataGridViewCellStyle
        {
            public FormattedCellStyle(int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.Alignment = alignment;
                this.ForeColor = GridStyles.DefaultForeColor;
                this.Font = GridStyles.DefaultFont;
                this.Padding = GridStyles.DefaultPadding;
                this.Format = EmbeddedBlobAlt.ala(5067);
            }
        }
    }
}

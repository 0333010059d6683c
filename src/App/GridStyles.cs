/*
 * Gives grid columns a shared look: three DataGridViewTextBoxColumn kinds each build their own
 * matching cell style, and the three cell styles all take font, fore color and padding from the
 * static defaults declared here. Those defaults are read from EmbeddedBlob and EmbeddedBlobAlt
 * once, when the class is first used, so every styled cell refers to the same Font object. The
 * column kinds differ only in their default alignment and in whether their style sets a Format
 * string.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public static class GridStyles
    {
        /// <summary>
        /// Built once at type initialization from five EmbeddedBlob and EmbeddedBlobAlt entries:
        /// family name, size, style, unit and character set, in that order.
        /// </summary>
        public static Font DefaultFont = new Font(EmbeddedBlobAlt.GetString(51), EmbeddedBlob.GetSingle(8216), (FontStyle)EmbeddedBlob.GetInt32(8220), (GraphicsUnit)EmbeddedBlob.GetInt32(8224), (byte)EmbeddedBlob.GetInt32(8228));

        /// <summary>
        /// FromArgb with three arguments takes red, green and blue, so the alpha of this color is
        /// always 255.
        /// </summary>
        public static Color DefaultForeColor = Color.FromArgb(EmbeddedBlob.GetInt32(8232), EmbeddedBlob.GetInt32(8236), EmbeddedBlob.GetInt32(8240));

        /// <summary>
        /// Padding's four-argument constructor takes left, top, right and bottom, in that order.
        /// </summary>
        public static Padding DefaultPadding = new Padding(EmbeddedBlob.GetInt32(8244), EmbeddedBlob.GetInt32(8248), EmbeddedBlob.GetInt32(8252), EmbeddedBlob.GetInt32(8256));

        public sealed class LeftAlignedColumn : DataGridViewTextBoxColumn
        {
            /// <summary>
            /// A parameterless constructor lets the column be created by type, as the designer
            /// does; it leaves the default cell style as the base class makes it.
            /// </summary>
            public LeftAlignedColumn()
            {
            }

            /// <summary>
            /// Replaces the whole default cell style, so any style set on the column before this
            /// point is lost.
            /// </summary>
            public LeftAlignedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.DefaultCellStyle = new GridStyles.LeftCellStyle(width, alignment);
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class RightAlignedColumn : DataGridViewTextBoxColumn
        {
            public RightAlignedColumn()
            {
            }

            /// <summary>
            /// The MiddleRight default is passed on to RightCellStyle, whose own default is
            /// MiddleLeft, so the right alignment comes from this column, not from the style.
            /// </summary>
            public RightAlignedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleRight)
            {
                this.DefaultCellStyle = new GridStyles.RightCellStyle(width, alignment);
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class FormattedColumn : DataGridViewTextBoxColumn
        {
            public FormattedColumn()
            {
            }

            /// <summary>
            /// Laid out like LeftAlignedColumn; the only difference is the Format set by
            /// FormattedCellStyle.
            /// </summary>
            public FormattedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.DefaultCellStyle = new GridStyles.FormattedCellStyle(width, alignment);
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class LeftCellStyle : DataGridViewCellStyle
        {
            /// <summary>
            /// Alignment comes from the caller; no Format is set, so cell values are shown without
            /// a format string.
            /// </summary>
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
                // The format string is read from EmbeddedBlobAlt each time a style is constructed;
                // the grid applies it when formatting cell values.
                this.Format = EmbeddedBlobAlt.GetString(5030);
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
                // Read from a different EmbeddedBlobAlt entry than the right-aligned style's
                // format.
                this.Format = EmbeddedBlobAlt.GetString(5067);
            }
        }
    }
}

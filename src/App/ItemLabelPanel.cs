/*
 * A bordered tile with a title, a subtitle and a picture, which reports a click on itself or on
 * any of its three children through one callback that receives the tile. Title and subtitle are
 * written through SetLabelText, which first awaits the SynchronizationContext given to the
 * constructor, so those setters can be called from other threads while the getters read the labels
 * directly. Id and Unit are values stored for the caller and are not shown on the tile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ItemLabelPanel : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the labels touched below;
        /// BringToFront puts the subtitle at the top of the z-order among the tile's children.
        /// </summary>
        public ItemLabelPanel(SynchronizationContext context)
        {
            this.InitializeComponent();
            this.Context = context;
            this.subtitleLabel.BringToFront();
        }

        public SynchronizationContext Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        public ushort Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Reads the label as it is now; a value just passed to SetSubtitle may not be there yet if
        /// its write was posted to the context.
        /// </summary>
        public string GetSubtitle()
        {
            return this.subtitleLabel.Text;
        }

        public void SetSubtitle(string value)
        {
            this.SetLabelText(this.subtitleLabel, value);
        }

        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                this.unit = value;
            }
        }

        public string GetTitle()
        {
            return this.titleLabel.Text;
        }

        public void SetTitle(string value)
        {
            this.SetLabelText(this.titleLabel, value);
        }

        public void SetSubtitleColor(Color value)
        {
            this.subtitleLabel.ForeColor = value;
        }

        public Action<ItemLabelPanel> OnClickItem
        {
            get
            {
                return this.onClickItem;
            }
            set
            {
                this.onClickItem = value;
            }
        }

        public string GetPicturePath()
        {
            return this.picturePath;
        }

        /// <summary>
        /// Null or empty becomes an empty path; otherwise one character read from EmbeddedBlob is
        /// trimmed from both ends, and the result is both stored and given to the PictureBox as the
        /// location to load its image from.
        /// </summary>
        public void SetPicturePath(string value)
        {
            string text;
            if (!string.IsNullOrEmpty(value))
            {
                text = value.Trim((char)EmbeddedBlob.GetInt32(8264));
            }
            else
            {
                text = string.Empty;
            }
            this.picturePath = text;
            this.pictureBox.ImageLocation = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One handler is wired to the tile and to all three children, so a click anywhere on it
        /// fires the callback; with no callback set, nothing happens.
        /// </summary>
        private void ItemClick(object sender, EventArgs e)
        {
            this.onClickItem?.Invoke(this);
        }

        /// <summary>
        /// Awaiting the context through Util.GetAwaiter runs the write at once when already on it,
        /// and otherwise posts it, so the caller can return before the text changes.
        /// </summary>
        private async void SetLabelText(Label target, string text)
        {
            await this.Context;
            target.Text = text;
        }

        private bool isActive;

        private IContainer components;

        private Label titleLabel;

        private Label subtitleLabel;

        private PictureBox pictureBox;

        /// <summary>
        /// The context every title and subtitle write is sent to.
        /// </summary>
        private SynchronizationContext context;

        private ushort id;

        private string unit;

        private Action<ItemLabelPanel> onClickItem;

        /// <summary>
        /// Starts empty, so GetPicturePath returns an empty string before any path is set.
        /// </summary>
        private string picturePath = string.Empty;
    }
}

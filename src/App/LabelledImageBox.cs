/*
 * Shows an image with a read-only caption docked below it, and calls the ClickPicture action when
 * the picture is clicked. SetValue and SetPicturePath each trim their text, keep a copy that the
 * matching getter returns, and write it straight to the child control, so unlike ItemLabelPanel
 * they must be called on the control's thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public sealed partial class LabelledImageBox : UserControl
    {
        public LabelledImageBox()
        {
            this.InitializeComponent();
        }

        public Action ClickPicture
        {
            get
            {
                return this.clickPicture;
            }
            set
            {
                this.clickPicture = value;
            }
        }

        public string GetValue()
        {
            return this.valueText;
        }

        /// <summary>
        /// Null or empty becomes an empty caption; otherwise one character read from EmbeddedBlob
        /// is trimmed from both ends before it is stored and shown.
        /// </summary>
        public void SetValue(string value)
        {
            string text;
            if (!string.IsNullOrEmpty(value))
            {
                text = value.Trim((char)EmbeddedBlob.GetInt32(8064));
            }
            else
            {
                text = "";
            }
            this.valueText = text;
            this.textBox.Text = text;
        }

        public string GetPicturePath()
        {
            return this.picturePath;
        }

        public void SetPicturePath(string value)
        {
            string text;
            if (!string.IsNullOrEmpty(value))
            {
                // The trimmed character comes from a different EmbeddedBlob entry than the one
                // SetValue uses.
                text = value.Trim((char)EmbeddedBlob.GetInt32(8068));
            }
            else
            {
                text = "";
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
        /// With no action set, a click on the picture does nothing.
        /// </summary>
        private void PictureClick(object sender, EventArgs e)
        {
            this.clickPicture?.Invoke();
        }

        private string valueText = string.Empty;

        /// <summary>
        /// Null until SetPicturePath is first called, whereas valueText starts as an empty string.
        /// </summary>
        private string picturePath;

        private IContainer components;

        private TextBox textBox;

        private PictureBox pictureBox;

        private Action clickPicture;
    }
}

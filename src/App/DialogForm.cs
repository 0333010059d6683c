/*
 * Provides a modal dialog shell that hosts one control and lets callers swap its OK and Cancel
 * buttons, which the Load handler hands to the form's Enter and Escape handling.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DialogForm : Form
    {
        private IContainer components;
        private Button ok;
        private Button cancel;

        public DialogForm()
        {
            this.InitializeComponent();
        }

        public Button AcceptBtn
        {
            get { return this.ok; }
            set { this.ok = value; }
        }
        public Button CancelBtn
        {
            get { return this.cancel; }
            set { this.cancel = value; }
        }
        public Control HostedControl()
        {
            // Returns the first child; callers cast it to the control placed there, as SearchBox
            // does with its keyboard.
            return this.Controls[0];
        }

        private void DialogForm_Load(object sender, System.EventArgs e)
        {
            // Buttons swapped in after this handler runs are not used for Enter and Escape.
            this.AcceptButton = this.ok;
            this.CancelButton = this.cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Asks a yes/no question inside a host Form supplied by the caller. Callers set the message and
 * detail text, assign the Yes and No callbacks and the Popup form, then call Run to show that form
 * modally. The constructor wires one shared click handler to the control's buttons, and that
 * handler closes the popup before running the callback for the clicked button.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ConfirmDialog : UserControl, IJob
    {
        private System.ComponentModel.IContainer components = null;

        public Button YesButton;
        public TextBox detailTextBox;
        public Button NoButton;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Panel panel1;
        private Action yesAction;
        private Action noAction;
        private Form popup;

        public ConfirmDialog()
        {
            InitializeComponent();

            // Only direct children are scanned, so a button placed inside another container such
            // as panel1 gets no handler here.
            foreach (object control in this.Controls)
            {
                if (control as Button != null)
                {
                    Button button = control as Button;
                    button.Click += btnYesNo;
                }
            }
        }

        public Action Yes { get => yesAction; set => yesAction = value; }
        public Action No { get => noAction; set => noAction = value; }
        public Form Popup { get => popup; set => popup = value; }

        public void SetMessage(string value)
        {
            lbTitle.Text = value;
        }
        public void SetDetail(string value)
        {
            detailTextBox.Text = value;
        }

        public void Run()
        {
            // Popup must be assigned before this call, and ShowDialog blocks until the form
            // closes.
            popup.ShowDialog();
        }

        private void btnYesNo(object sender, EventArgs e)
        {
            // Any wired button other than YesButton runs the No callback, and a null callback is
            // skipped.
            popup?.Close();
            (sender == YesButton ? yesAction : noAction)?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

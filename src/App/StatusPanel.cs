/*
 * Shows one measurement record, with its id, name, note, start date, end date and duration each in
 * its own text box. The id, dates and duration are kept in fields, and their setters also write
 * formatted text through SetText, which awaits Context before assigning, so Context must be set
 * first. Name and note have no fields and are read straight back from their text boxes. Reset
 * recolours the boxes and, when asked, replaces the date and duration display with a down message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class StatusPanel : UserControl
    {
        uint measureId = 0;
        int startDate = 0;
        int endDate = 0;
        TimeSpan duration = new TimeSpan();

        private System.ComponentModel.IContainer components = null;

        private TextBox txtMeasureId;
        private TextBox txtStartDate;
        private TextBox txtEndDate;
        private TextBox txtName;
        private TextBox txtNote;
        private TextBox txtDuration;

        private CardEnrollmentForm controller;
        private uint detId;
        private System.Threading.SynchronizationContext context;

        public StatusPanel(System.Threading.SynchronizationContext _ctx)
        {
            InitializeComponent();
            LayoutLib.Common.SettingDefaultControlToEvent(this, _ctx);
        }

        public System.Threading.SynchronizationContext Context { get => context; set => context = value; }
        public CardEnrollmentForm Controller { get => controller; set => controller = value; }
        public uint DetId { get => detId; set => detId = value; }

        public uint GetMeasureId()
        {
            return measureId;
        }

        public void SetMeasureId(uint value)
        {
            // The field changes at once while the text box updates only after the await, so
            // GetMeasureId can report the new value before the box shows it.
            measureId = value;
            SetText(txtMeasureId, value.ToString());
        }

        public string GetName()
        {
            // This reflects the last completed SetName or any user edit, not a stored value.
            return txtName.Text;
        }

        public void SetName(string value)
        {
            SetText(txtName, value);
        }

        public string GetNote()
        {
            return txtNote.Text;
        }

        public void SetNote(string value)
        {
            SetText(txtNote, value);
        }

        public int GetStartDate()
        {
            return startDate;
        }

        public void SetStartDate(int value)
        {
            startDate = value;
            // The stored int is converted with Util.ToDateTime and shown in
            // Constant.DateTimeFormat.
            DateTime start = Util.ToDateTime(value);
            SetText(txtStartDate, start.ToString(Constant.DateTimeFormat));
        }

        public int GetEndDate()
        {
            return endDate;
        }

        public void SetEndDate(int value)
        {
            endDate = value;
            DateTime start = Util.ToDateTime(value);
            SetText(txtEndDate, start.ToString(Constant.DateTimeFormat));
        }

        public TimeSpan GetDuration()
        {
            return duration;
        }

        public void SetDuration(TimeSpan value)
        {
            duration = value;
            SetText(txtDuration, DateFormatter.Format(value, false, false));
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

        /// <summary>
        /// Callers resume as soon as this reaches its await, so text boxes may still show old
        /// values when a setter returns, and exceptions raised here are not returned to them.
        /// </summary>
        async void SetText(TextBox _target, string _value)
        {
            await Context;
            _target.Text = _value;
        }

        internal async void Reset(bool clearAll)
        {
            await Context;
            // With clearAll true, the name, note and id boxes turn red. With clearAll false, they
            // turn white and no text changes.
            var errorColor = clearAll ? Color.Red : Color.White;
            txtNote.BackColor = errorColor;
            txtName.BackColor = errorColor;
            txtMeasureId.BackColor = errorColor;
            if (clearAll)
            {
                txtStartDate.BackColor = Color.PaleVioletRed;
                // The start box shows a message stamped with the current time, while the startDate
                // field keeps its old value for GetStartDate.
                txtStartDate.Text = $"WorkShop down at {DateTime.Now.ToString(Constant.DateTimeFormat)}";
                txtEndDate.Text = string.Empty;
                // This zeroes the duration field too, but endDate is left unchanged even though
                // its box is now empty.
                SetDuration(TimeSpan.Zero);
            }
        }
    }
}

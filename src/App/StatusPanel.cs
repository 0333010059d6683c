using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class StatusPanel : UserControl
    {
        uint idProcess = 0;
        int born = 0;
        int lastComm = 0;
        TimeSpan longestTime = new TimeSpan();

        private System.ComponentModel.IContainer components = null;

        private TextBox txtValue;
        private TextBox txtLastTransmission;
        private TextBox txtLastComm;
        private TextBox txtScanVersion;
        private TextBox txtProcess;
        private TextBox txtLongestTime;

        private CardEnrollmentForm controller;
        private uint detId;
        private System.Threading.SynchronizationContext context;

        public StatusPanel(System.Threading.SynchronizationContext _ctx)
        {
            InitializeComponent();
            // The context passed here is handed only to this call; the Context property stays null
            // until assigned, and SetText awaits that property.
            LayoutLib.Common.SettingDefaultControlToEvent(this, _ctx);
        }

        public System.Threading.SynchronizationContext Context { get => context; set => context = value; }
        public CardEnrollmentForm Controller { get => controller; set => controller = value; }
        public uint DetId { get => detId; set => detId = value; }

        public uint GetMeasureId()
        {
            return idProcess;
        }

        public void SetMeasureId(uint value)
        {
            idProcess = value;
            SetText(txtValue, value.ToString());
        }

        public string GetName()
        {
            return txtScanVersion.Text;
        }

        public void SetName(string value)
        {
            SetText(txtScanVersion, value);
        }

        public string GetNote()
        {
            return txtProcess.Text;
        }

        public void SetNote(string value)
        {
            SetText(txtProcess, value);
        }

        public int GetStartDate()
        {
            return born;
        }

        public void SetStartDate(int value)
        {
            // The raw value is kept so GetStartDate returns exactly what was set, not a reparsed
            // display string.
            born = value;
            DateTime start = Util.ToDateTime(value);
            SetText(txtLastTransmission, start.ToString(Constant.DateTimeFormat));
        }

        public int GetEndDate()
        {
            return lastComm;
        }

        public void SetEndDate(int value)
        {
            lastComm = value;
            DateTime start = Util.ToDateTime(value);
            SetText(txtLastComm, start.ToString(Constant.DateTimeFormat));
        }

        public TimeSpan GetDuration()
        {
            return longestTime;
        }

        public void SetDuration(TimeSpan value)
        {
            // The field updates at once while the box text updates later on the context, so a read
            // right after a set sees the new field value.
            longestTime = value;
            SetText(txtLongestTime, DateFormatter.Format(value, false, false));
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
        /// Await on the context resumes the assignment on the thread that context posts to, so
        /// setters can be called from any thread. This is async void, so callers neither wait for
        /// the text to change nor see its exceptions, and two quick calls may land in either order.
        /// </summary>
        async void SetText(TextBox _target, string _value)
        {
            await Context;
            _target.Text = _value;
        }

        /// <summary>
        /// With clearAll true the name, note and number boxes turn red and the start box shows a
        /// down message stamped with the local time now. With false only those three boxes go back
        /// to white and the texts stay.
        /// </summary>
        internal async void Reset(bool clearAll)
        {
            await Context;
            var errorColor = clearAll ? Color.Red : Color.White;
            txtProcess.BackColor = errorColor;
            txtScanVersion.BackColor = errorColor;
            txtValue.BackColor = errorColor;
            if (clearAll)
            {
                txtLastTransmission.BackColor = Color.PaleVioletRed;
                txtLastTransmission.Text = $"WorkShop down at {DateTime.Now.ToString(Constant.DateTimeFormat)}";
                txtLastComm.Text = string.Empty;
                // SetDuration also resets the stored duration to zero, so GetDuration agrees with
                // the cleared box.
                SetDuration(TimeSpan.FromSeconds(0));
            }
        }
    }
}

/*
 * Looks up records by code in a modal popup. A typed, scanned or keyboard-entered code is
 * normalized into searchCode, the hub searches it off the UI thread, and each hit becomes a
 * clickable StatusPanel in panel. Clicking a panel stores it in the shared StatusState.Panel,
 * which Submit hands to OkAction; Close and Escape report null to Cancel instead. Hub, Panel,
 * Context, Popup and PopupAlphaNumeric must be set before the buttons that use them are pressed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace App
{
    public sealed partial class SearchBox : UserControl, IJob
    {
        private string initTable;
        private int resultWidth;
        private IContainer components;
        public Button SearchButton;
        public Button ClearButton;
        private FlowLayoutPanel flowPanel;
        private TextBox txt;
        public Button SubmitButton;
        public Button ExpandButton;
        public Button RefreshButton;
        public Button HelpButton;
        public Button CloseButton;
        private FlowLayoutPanel panel;
        private DialogForm alphaNumeric;
        private HubController hub;

        public SearchBox()
        {
            initTable = "";
            InitializeComponent();

            this.DoubleBuffered = true;

            // Result panels take the width of the designer's flow panel, read once here.
            resultWidth = flowPanel.Width;
            foreach (object child in this.Controls)
                if (child is Button)
                {
                    Button _bchild = (Button)child;
                    _bchild.Click += new EventHandler(ButtonClick);
                }
        }
        /// <summary>
        /// The search resumes on this context before touching controls, and every result panel is
        /// given it too.
        /// </summary>
        public SynchronizationContext Context { get; set; }

        private string searchCode;
        public string GetSearchText()
        {
            return searchCode;
        }
        public void SetSearchText(string value)
        {
            string old = searchCode;
            searchCode = TextNormalizer.Numeric(value);
            // An unchanged code does nothing, so Search with the same code does not repeat the
            // lookup; Refresh does.
            if (searchCode != old) {
                // Clear Input
                txt.Text = string.Empty;
                SearchIfAuto();
            }
        }

        public Action<StatusPanel> OkAction { get; set; }
        public Action<StatusPanel> Cancel { get; set; }
        public Form Popup { get; set; }
        public bool ClearFirst { get; set; }
        public bool AutoSearch {get;set;}

        public string GetBoxText()
        {
            return txt.Text;
        }
        public void SetBoxText(string value)
        {
            txt.Text = value;
        }
        public HubController Hub
        {
            get { return hub; }
            set { hub = value; }
        }
        public FlowLayoutPanel Panel
        {
            get { return panel; }
            set { panel = value; }
        }
        public DialogForm PopupAlphaNumeric
        {
            get { return alphaNumeric; }
            set { alphaNumeric = value; }
        }

        public void Run()
        {
            if (ClearFirst)
            {
                txt.Text = string.Empty;
                // Null rather than empty, so any non-null code set next counts as a change.
                searchCode = null;
                ClearResults();
            }
            Popup.ShowDialog();
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            if (sender == SearchButton)
                SetSearchText(txt.Text);
            else if (sender == RefreshButton)
                RefreshResults();
            else if (sender == SubmitButton)
            {
                // The clicked result wins; with none clicked a single result is taken, otherwise
                // OkAction receives null.
                StatusPanel chosen = StatusState.Panel ?? (panel.Controls.Count == 1 ? panel.Controls[0] as StatusPanel : null);
                OkAction?.Invoke(chosen);
                Popup?.Close();
            }
            else if (sender == CloseButton)
                CancelSearch();
            else if (sender == ClearButton)
                txt.Text = string.Empty;
            else if (sender == ExpandButton)
            {
                VirtualKeyboard keyboard = (VirtualKeyboard)alphaNumeric.HostedControl();
                // The keyboard's result only replaces the box text; no search is started here.
                keyboard.Ok = value => txt.Text = value;
                keyboard.Run();
            }
            else if (sender == HelpButton)
                MessageBox.Show("Type or scan a member code, then press Search or Enter.");
        }

        private void CancelSearch()
        {
            Cancel?.Invoke(null);
            Popup?.Close();
        }

        private bool PreviewSearchKey(ref Message m)
        {
            const int WM_KEYDOWN = 0x100;
            if (m.Msg != WM_KEYDOWN)
                return false;
            // Masking with KeyCode drops modifier bits, so Shift+Enter also counts as Enter.
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            if (key == Keys.Enter)
                SetSearchText(txt.Text);
            else if (key == Keys.Escape)
                CancelSearch();
            else
                return false;
            // Returning true marks the key handled, so ProcessKeyPreview skips the base handling.
            return true;
        }

        private void SearchIfAuto()
        {
            if (AutoSearch)
                RefreshResults();
        }

        private void ClearResults()
        {
            // Clearing the selection first keeps Submit from handing on a panel about to be
            // disposed.
            StatusState.Panel = null;
            // Disposing a control removes it from panel.Controls, so index 0 is read again until
            // none are left.
            while (panel.Controls.Count > 0)
                panel.Controls[0].Dispose();
        }

        private StatusPanel AddResult()
        {
            StatusPanel result = new StatusPanel(Context) { Context = Context, Width = resultWidth };
            // Selection is shared state: the last result clicked replaces any earlier one.
            result.Click += (sender, e) => StatusState.Panel = result;
            panel.Controls.Add(result);
            return result;
        }

        /// <summary>
        /// Searches the current code off the UI thread, then lists one panel per member found on
        /// Context; when the server can't be reached, one panel shows the down state.
        /// </summary>
        private async void RefreshResults()
        {
            // The code is captured so that a later change to searchCode doesn't alter this lookup.
            string code = searchCode;
            System.Collections.Generic.List<WebLis.SearchRec> found = null;
            try
            {
                // A WebException leaves found null, which is shown as the down state below.
                found = await System.Threading.Tasks.Task.Run(() => hub.Search(code));
            }
            catch (System.Net.WebException)
            {
            }
            // Everything after this touches controls, so it runs on Context rather than on the
            // pool thread.
            await Context;
            ClearResults();
            if (found == null)
            {
                AddResult().Reset(true);
                return;
            }
            // An empty result list leaves the panel empty, with no down state shown.
            foreach (WebLis.SearchRec rec in found)
            {
                StatusPanel result = AddResult();
                result.SetMeasureId(rec.Id);
                result.SetName(rec.Name);
                result.SetNote(rec.Code);
            }
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            // Enter and Escape are handled here even while the text box has focus.
            return this.PreviewSearchKey(ref m) || base.ProcessKeyPreview(ref m);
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

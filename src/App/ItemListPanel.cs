/*
 * Shows a filter text box above a flow panel of ItemLabelPanel tiles built from item records.
 * SetContext must be called before RefreshItems, which awaits the stored synchronization context
 * before touching any control. Each refresh disposes every existing tile and then adds one tile
 * per distinct Id. Each new tile gets the panel's current click callback and a shared subtitle
 * colour.
 */
using System.Windows.Forms;

namespace App
{
    public sealed partial class ItemListPanel : UserControl
    {
        private System.Threading.SynchronizationContext context;

        private System.ComponentModel.IContainer components = null;

        private TextBox txtFilter;
        private FlowLayoutPanel flAllItem;

        private System.Action<ItemLabelPanel> onClickItem;

        public ItemListPanel()
        {
            InitializeComponent();

            this.AutoScroll = true;
            this.MinimumSize = new System.Drawing.Size(0, 50);
        }

        public void SetContext(System.Threading.SynchronizationContext c)
        {
            context = c;
        }

        public string GetFilter()
        {
            return txtFilter.Text;
        }
        public void SetFilter(string v)
        {
            // A null or empty value clears the box instead of being passed through Util.Center.
            txtFilter.Text = string.IsNullOrEmpty(v) ? "" : Util.Center(v, Constant.FormatMax(2));
        }
        public System.Action<ItemLabelPanel> OnClickItem { get => onClickItem; set => onClickItem = value; }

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

        public void ClearItem()
        {
            // Disposing a control removes it from its parent's Controls, so index 0 always holds
            // the next remaining tile and the loop ends once the panel is empty.
            while (flAllItem.Controls.Count > 0)
                flAllItem.Controls[0].Dispose();
        }

        /// <summary>
        /// Being async void, this returns to the caller at the first await, and callers cannot
        /// await it or observe its exceptions. Records sharing an Id produce a single tile from the
        /// first of them, so Ids 3, 5, 3 give tiles 3 and 5.
        /// </summary>
        public async void RefreshItems(System.Collections.Generic.List<CardEnrollmentForm.ItemRec> items, System.Drawing.Color highlightColor)
        {
            await context;

            ClearItem();

            foreach (CardEnrollmentForm.ItemRec item in items)
            {
                bool found = false;
                // Since the panel was just emptied, this search only sees tiles added earlier in
                // the same refresh.
                foreach (ItemLabelPanel element in flAllItem.Controls)
                {
                    if (element.Id == item.Id)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    ItemLabelPanel ele = new ItemLabelPanel(context);
                    ele.Id = item.Id;
                    ele.SetTitle(item.Code);
                    ele.SetSubtitle(item.Name);
                    ele.Unit = item.Unit;
                    // Every new tile gets the same subtitle colour.
                    ele.SetSubtitleColor(highlightColor);
                    // The delegate is copied when the tile is built, so assigning OnClickItem
                    // later only affects tiles created by a later refresh.
                    ele.OnClickItem = OnClickItem;
                    flAllItem.Controls.Add(ele);
                }
            }
        }
    }
}

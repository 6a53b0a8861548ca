/*
 * Keeps the loaded device entries in listDevices and shows them in a virtual-mode list view that
 * asks for each row on demand through RetrieveVirtualItem. setTags replaces the entries and then,
 * on the UI thread, repaints the list and adjusts the first row's selection. The query methods
 * check the current selection against the entries and ignore rows past the loaded count. The
 * selection-changed handler stores the selected indices, the hex IDs parsed to numbers and the
 * shared model in SelectedDevices.
 */
#region Using directives

using DalsaBex.BLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace DalsaBex.ALMELIA.UC
{
    public partial class WidgetListView : UserControl
    {

        #region Constructor

        public WidgetListView()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Empties the entries without repainting, so rows already drawn stay on screen until the
        /// next repaint.
        /// </summary>
        public void Clear()
        {
            listDevices.Clear();
        }


        public void setTags(List<string> ids, List<string> models, List<string> status)
        {
            try {
                // The three lists are read in parallel by position, and ids sets the count. If
                // models or status is shorter, Add throws, the catch ends the loop, and the
                // entries added so far remain.
                listDevices.Clear();
                for (int i = 0; i < ids.Count; i++) { 
                    listDevices.Add(ids[i], models[i], status[i]); 
                } 
            } catch {  };

            // Invoke runs the block on the control's UI thread and waits for it, so setTags can be
            // called from a worker thread.
            this.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    // The Begin/End pair makes the list repaint, so visible rows are fetched again
                    // through RetrieveVirtualItem with the new entries.
                    listViewDevices.BeginUpdate();
                    listViewDevices.EndUpdate();
                    // With exactly one entry, the first row is selected automatically, which
                    // raises SelectedIndexChanged and publishes that device. With no entries, any
                    // old selection of row 0 is cleared.
                    if(listDevices.Count == 1)
                    {
                        if (!listViewDevices.Items[0].Selected) listViewDevices.Items[0].Selected = true;
                    }
                    else if (listDevices.Count == 0)
                    {
                        if (listViewDevices.Items[0].Selected) listViewDevices.Items[0].Selected = false;
                    }
                }
                catch { }
            }));
        }

        private void listViewDevices_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            try { 
                // The designer sets VirtualListSize to 10, so rows can be requested past the
                // loaded entries. Those rows get a blank item with the same three cells; with 3
                // entries, for example, rows 3 to 9 show empty.
                if (listDevices.IDs != null && e.ItemIndex >= 0 && e.ItemIndex < listDevices.Count)
                {
                    ListViewItem li = new ListViewItem(listDevices.IDs[e.ItemIndex]);
                    li.SubItems.Add(listDevices.Models[e.ItemIndex]);
                    li.SubItems.Add(listDevices.Status[e.ItemIndex]);
                    e.Item = li;
                }
                else
                {
                    ListViewItem li = new ListViewItem("");
                    li.SubItems.Add("");
                    li.SubItems.Add("");
                    e.Item = li;
                }
            } catch { }
        }

        public bool has_tag()
        {
            // True as soon as one entry is loaded.
            return listDevices.Count != 0;
        }

        public bool is_aRod()
        {
            // True when two or more entries are loaded.
            return listDevices.Count >= 2;
        }

        public bool tag_selected()
        {
            try
            {
                ListView.SelectedIndexCollection lsv_IndexCollection = listViewDevices.SelectedIndices;
                bool res = false;

                foreach (int i in lsv_IndexCollection)
                {
                    // Only selected rows below the entry count matter. With 3 entries, selecting
                    // only the blank row 5 returns false.
                    if (listViewDevices.Items[i].Index < listDevices.Count && listViewDevices.Items[i].Index >= 0)
                    {
                        res = true;
                    }
                }
                return res;
            }
            catch
            {
            }
            return false;
        }

        public String tag_selected_model()
        {
            try
            {
                ListView.SelectedIndexCollection lsv_IndexCollection = listViewDevices.SelectedIndices;
                // Returns empty when the in-range selection mixes models. Otherwise the model of
                // the first in-range selected row stands for all of them.
                if (!tag_selected_sameModel()) return String.Empty;
                foreach (int i in lsv_IndexCollection)
                {
                    if (listViewDevices.Items[i].Index < listDevices.Count && listViewDevices.Items[i].Index >= 0)
                    {
                        return listDevices.Models[i];
                    }
                }
            }
            catch
            {
            }
            return String.Empty;
        }

        public bool tag_selected_sameModel()
        {
            try
            {
                ListView.SelectedIndexCollection lsv_IndexCollection = listViewDevices.SelectedIndices;
                // The first in-range model is kept in last and each later one is compared with it.
                // An empty selection gives true, and models A, A, B give false.
                bool res = true;
                String last = "";
                foreach (int i in lsv_IndexCollection)
                {
                    if (listViewDevices.Items[i].Index < listDevices.Count && listViewDevices.Items[i].Index >= 0)
                    {
                        if (last == "") last = listDevices.Models[i];
                        else
                            res &= last.Equals(listDevices.Models[i]);
                    }
                }
                return res;
            }
            catch
            {
            }
            return false;
        }

        private long convertStringHexToLong(string hex)
        {
            if (string.IsNullOrEmpty(hex))
                throw new ArgumentException("hex");

            // Example: "0x1F" skips the prefix, then 1 gives 1 and F gives 16*1+15 = 31, while
            // "0x" alone returns 0. Null or empty input throws ArgumentException, and any non-hex
            // character throws ArgumentOutOfRangeException.
            int i = hex.Length > 1 && hex[0] == '0' && (hex[1] == 'x' || hex[1] == 'X') // check and skip "0x" prefix
                    ? 2 : 0;
            long res = 0;
            while (i < hex.Length)
            {
                uint c = hex[i++];
                if (c >= '0' && c <= '9') c -= '0';
                else if (c >= 'A' && c <= 'F') c = c - 'A' + 10;
                else if (c >= 'a' && c <= 'f') c = c - 'a' + 10;
                else throw new ArgumentOutOfRangeException("hex");
                res = 16 * res + c;
            }
            return res;
        }

        private void listViewDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection lsv_IndexCollection = listViewDevices.SelectedIndices;

            List<int> devices_index = new List<int>();
            List<long> devices_id = new List<long>();

            foreach (int i in lsv_IndexCollection)
            {
                // Indices and IDs are added together, so position k in both lists describes the
                // same row.
                if (listViewDevices.Items[i].Index < listDevices.Count && listViewDevices.Items[i].Index >= 0)
                {
                    devices_index.Add(listViewDevices.Items[i].Index);
                    devices_id.Add(convertStringHexToLong(listDevices.IDs[i]));
                }
            }
            SelectedDevices.IDList = devices_id;
            SelectedDevices.IndexList = devices_index;
            // Model is read after the lists are stored, and it is empty when the selected rows
            // differ in model.
            SelectedDevices.Model = tag_selected_model();
        }
    }
}

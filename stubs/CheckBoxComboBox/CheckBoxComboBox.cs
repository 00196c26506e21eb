// Stand-in for PresentationControls.CheckBoxComboBox, CheckBoxComboBoxItem and CheckBoxProperties, the
// CodeProject "CheckBoxComboBox" (outside code, not served by any registry). Written from EMSApplication's
// calls: a combo box whose drop-down shows one check box per entry of Items; CheckBoxItems[i] is the check box
// of Items[i]; CheckBoxCheckedChanged is raised when the user or the code checks or unchecks one.
// No public PresentationControls.Popup is defined: ManageTests.cs uses PopupControl.Popup under the bare name.
namespace PresentationControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>Look of the check boxes in the drop-down.</summary>
    public class CheckBoxProperties
    {
        private Color m_ForeColor = SystemColors.ControlText;

        public Color ForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; }
        }
    }

    /// <summary>The check box that stands for one entry of the combo box's Items.</summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
        private readonly CheckBoxComboBox m_Owner;

        internal CheckBoxComboBoxItem(CheckBoxComboBox owner, object item)
        {
            m_Owner = owner;
            ComboBoxItem = item;
            AutoSize = true;
        }

        /// <summary>The entry of Items this check box stands for.</summary>
        public object ComboBoxItem { get; private set; }

        /// <summary>The entry's numeric value (an ID added to Items), or -1 when the entry is not a number.</summary>
        public long Value
        {
            get
            {
                long v;
                object o = ComboBoxItem;
                if (o is IConvertible && long.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out v))
                    return v;
                return -1;
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            m_Owner.OnItemCheckedChanged(this, e);
        }
    }

    /// <summary>The check boxes of a CheckBoxComboBox, in the order of its Items.</summary>
    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
    }

    public class CheckBoxComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;

        private readonly CheckBoxComboBoxItemList m_CheckBoxItems = new CheckBoxComboBoxItemList();
        private CheckBoxProperties m_CheckBoxProperties = new CheckBoxProperties();
        private ToolStripDropDown m_DropDown;
        private FlowLayoutPanel m_List;

        /// <summary>Raised when one of the check boxes is checked or unchecked; sender is the check box.</summary>
        public event EventHandler CheckBoxCheckedChanged;

        public CheckBoxProperties CheckBoxProperties
        {
            get { return m_CheckBoxProperties; }
            set
            {
                m_CheckBoxProperties = value ?? new CheckBoxProperties();
                foreach (CheckBoxComboBoxItem item in CheckBoxItems) item.ForeColor = m_CheckBoxProperties.ForeColor;
            }
        }

        /// <summary>Property of the entries shown as a check box's text; empty for the entry's own text.</summary>
        public string DisplayMemberSingleItem { get; set; }

        /// <summary>One check box per entry of Items, brought in line with Items on every read.</summary>
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                SyncItems();
                return m_CheckBoxItems;
            }
        }

        internal void OnItemCheckedChanged(CheckBoxComboBoxItem item, EventArgs e)
        {
            if (CheckBoxCheckedChanged != null) CheckBoxCheckedChanged(item, e);
        }

        private void SyncItems()
        {
            bool same = m_CheckBoxItems.Count == Items.Count;
            for (int i = 0; same && i < Items.Count; i++)
                same = ReferenceEquals(m_CheckBoxItems[i].ComboBoxItem, Items[i]);
            if (same) return;

            List<CheckBoxComboBoxItem> old = new List<CheckBoxComboBoxItem>(m_CheckBoxItems);
            m_CheckBoxItems.Clear();
            foreach (object o in Items)
            {
                CheckBoxComboBoxItem item = old.Find(x => ReferenceEquals(x.ComboBoxItem, o));
                if (item != null) old.Remove(item);
                else item = new CheckBoxComboBoxItem(this, o);
                item.Text = ItemText(o);
                item.ForeColor = m_CheckBoxProperties.ForeColor;
                m_CheckBoxItems.Add(item);
            }
            foreach (CheckBoxComboBoxItem gone in old) gone.Dispose();
        }

        private string ItemText(object o)
        {
            if (!string.IsNullOrEmpty(DisplayMemberSingleItem) && o != null)
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(o).Find(DisplayMemberSingleItem, true);
                if (pd != null) return Convert.ToString(pd.GetValue(o));
            }
            return GetItemText(o);
        }

        // A click on the combo box opens the list of check boxes instead of the plain list.
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK) && Enabled)
            {
                Focus();
                ShowCheckBoxes();
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            DroppedDown = false;
            ShowCheckBoxes();
        }

        private void ShowCheckBoxes()
        {
            if (m_DropDown != null && m_DropDown.Visible)
            {
                m_DropDown.Close();
                return;
            }
            if (m_DropDown == null)
            {
                m_List = new FlowLayoutPanel();
                m_List.FlowDirection = FlowDirection.TopDown;
                m_List.WrapContents = false;
                m_List.AutoScroll = true;
                m_List.BackColor = SystemColors.Window;
                m_DropDown = new ToolStripDropDown();
                m_DropDown.AutoSize = false;
                m_DropDown.Padding = Padding.Empty;
                ToolStripControlHost host = new ToolStripControlHost(m_List);
                host.AutoSize = false;
                host.ControlAlign = ContentAlignment.TopLeft;
                host.Margin = Padding.Empty;
                host.Padding = Padding.Empty;
                m_DropDown.Items.Add(host);
            }
            m_List.SuspendLayout();
            m_List.Controls.Clear();
            int height = 2;
            foreach (CheckBoxComboBoxItem item in CheckBoxItems)
            {
                item.Font = Font;
                m_List.Controls.Add(item);
                height += item.GetPreferredSize(Size.Empty).Height + item.Margin.Vertical;
            }
            m_List.ResumeLayout();
            Size size = new Size(Width, Math.Max(ItemHeight + 4, Math.Min(height, MaxDropDownItems * (ItemHeight + 10))));
            m_List.Size = size;
            m_DropDown.Items[0].Size = size;
            m_DropDown.Size = size;
            m_DropDown.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_DropDown != null)
            {
                m_DropDown.Dispose();
                m_DropDown = null;
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Thin subclasses give the project's own names to DSkin and WinForms controls, and a few add
 * behavior. PictureBoxEx loads its image synchronously, PanelEx lists its child controls, and
 * UserControlBox toggles the form's maximized state. ListBoxEx keeps one child control per item,
 * in the same order as Items. It wraps any item that is not a control in a label tagged with the
 * collection, so an item's index is also its control's child index. The selected index is shifted
 * on every insert and remove.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;

namespace SkinEx.Controls
{
    public class LabelEx : DSkinLabel { }

    public class ButtonEx : DSkinButton { }

    public class TextBoxEx : TextBox { }

    /// <summary>
    /// 图片框：设置 ImageLocation 时即载入图片，随后即可读 Image
    /// </summary>
    public class PictureBoxEx : PictureBox
    {
        /// <summary>
        /// With WaitOnLoad set, assigning ImageLocation loads the image before returning, so Image
        /// can be read at once.
        /// </summary>
        public PictureBoxEx() { WaitOnLoad = true; }
    }

    public class TabControlEx : TabControl { }

    public class TabBarEx : DSkinTabBar { }

    public class GridListEx : DSkinGridList { }

    /// <summary>
    /// 面板：Items 为其中的控件
    /// </summary>
    public class PanelEx : DSkinPanel
    {
        public PanelEx() { Items = new ItemCollection(this); }

        public ItemCollection Items { get; }

        public class ItemCollection : IEnumerable<Control>
        {
            private readonly Control _owner;
            internal ItemCollection(Control owner) { _owner = owner; }
            /// <summary>
            /// Controls.Clear removes the children without disposing them.
            /// </summary>
            public void Clear() => _owner.Controls.Clear();
            // 遍历快照，遍历时可以释放其中的控件
            public IEnumerator<Control> GetEnumerator() => _owner.Controls.Cast<Control>().ToList().GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    /// <summary>
    /// 列表：每一项竖排显示，控件项（AddCustomItem）原样显示，其它项显示为文字；点击一项即选中它
    /// </summary>
    public class ListBoxEx : FlowLayoutPanel
    {
        private int _selectedIndex = -1;

        public ListBoxEx()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Items = new ItemCollection(this);
        }

        public ItemCollection Items { get; }

        /// <summary>
        /// 虚拟模式的行数
        /// </summary>
        public int RowCount { get; set; }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                _selectedIndex = value;
                // Only wrapper labels, which are tagged with Items, change color. Control items
                // look the same whether selected or not, and an out-of-range value highlights
                // nothing.
                for (int i = 0; i < Controls.Count; i++)
                {
                    if (Controls[i].Tag == Items)
                    {
                        Controls[i].BackColor = i == value ? SystemColors.Highlight : Color.Transparent;
                    }
                }
            }
        }

        public void AddCustomItem(Control item) => Items.Add(item);

        public class ItemCollection : Collection<object>
        {
            private readonly ListBoxEx _owner;
            internal ItemCollection(ListBoxEx owner) { _owner = owner; }

            protected override void InsertItem(int index, object item)
            {
                base.InsertItem(index, item);
                Control c = item as Control ?? new Label { Text = item?.ToString(), AutoSize = true, Tag = this };
                // The clicked control's child index equals its item index, because InsertItem
                // places it at that position.
                c.Click += (s, e) => _owner.SelectedIndex = _owner.Controls.GetChildIndex((Control)s);
                _owner.Controls.Add(c);
                _owner.Controls.SetChildIndex(c, index);
                // Selection follows its item: with item 1 selected, inserting at 0 makes the
                // selection 2.
                if (index <= _owner._selectedIndex) _owner._selectedIndex++;
            }

            protected override void RemoveItem(int index)
            {
                Control c = _owner.Controls[index];
                base.RemoveItem(index);
                _owner.Controls.Remove(c);
                // Only wrapper labels are disposed; a control supplied by the caller is just
                // removed.
                if (c.Tag == this) c.Dispose();
                // Removing the selected item clears the selection, and removing an earlier item
                // moves it back by one.
                if (index == _owner._selectedIndex) _owner._selectedIndex = -1;
                else if (index < _owner._selectedIndex) _owner._selectedIndex--;
            }

            protected override void SetItem(int index, object item)
            {
                // Replacing the selected item leaves the selection at -1, because the removal
                // clears it and the insert does not restore it.
                RemoveItem(index);
                InsertItem(index, item);
            }

            protected override void ClearItems()
            {
                while (Count > 0) RemoveItem(Count - 1);
            }
        }
    }

    /// <summary>
    /// 窗体右上角的控制按钮：btnMaximum 切换窗体的最大化
    /// </summary>
    public class UserControlBox : UserControl
    {
        public UserControlBox()
        {
            btnMaximum = new ButtonEx { Text = "□", Dock = DockStyle.Right, Width = 30 };
            btnMaximum.Click += (s, e) =>
            {
                Form form = FindForm();
                // Maximized switches to Normal and any other state to Maximized; with no
                // containing form nothing happens.
                if (form != null) form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            };
            Controls.Add(btnMaximum);
        }

        public ButtonEx btnMaximum { get; }
    }
}

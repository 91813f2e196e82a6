// Stand-in for the wrapper of the Windows system menu of a window, which Mono does not have: the
// items are shown in the window's context menu instead (right click on the window).
using System;
using System.Windows.Forms;

namespace SystemMenus
{
    public class SystemMenu
    {
        internal readonly ContextMenuStrip Menu;

        public SystemMenu(Form form)
        {
            if (form.ContextMenuStrip == null)
                form.ContextMenuStrip = new ContextMenuStrip();
            Menu = form.ContextMenuStrip;
        }

        public void Add(SystemMenuItem item)
        {
            Menu.Items.Add(item.Item);
        }
    }

    public class SystemMenuItem
    {
        internal readonly ToolStripItem Item;

        public event EventHandler Click;

        public SystemMenuItem(string text, SystemMenu menu)
        {
            Item = text == "-" ? (ToolStripItem)new ToolStripSeparator() : new ToolStripMenuItem(text);
            Item.Click += (s, e) => { if (Click != null) Click(this, e); };
        }
    }
}

using System;
using System.Windows.Forms;
using Domain_DEV.Entity;

namespace StockRoomMain
{
    /// <summary>
    /// 主窗口：显示注册的菜单，点击子菜单在窗口内打开其界面
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        public MainForm(MenuRegister register)
        {
            InitializeComponent();
            Text = register.Menu.Text;
            foreach (var child in register.Menu.Children)
            {
                var entry = new ToolStripButton(child.Text, child.Icon) { Name = child.Name, Tag = child, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                entry.Click += new EventHandler(this.entry_Click);
                tsMenu.Items.Add(entry);
            }
            if (tsMenu.Items.Count > 0)
            {
                OpenMenu((FunctionMenu)tsMenu.Items[0].Tag);
            }
        }

        /// <summary> 在窗口内显示子菜单的界面
        /// </summary>
        public void OpenMenu(FunctionMenu menu)
        {
            pnlContent.Controls.Clear();
            menu.RelativePanel.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(menu.RelativePanel);
            foreach (ToolStripButton entry in tsMenu.Items)
            {
                entry.Checked = entry.Tag == menu;
            }
        }

        private void entry_Click(object sender, EventArgs e)
        {
            OpenMenu((FunctionMenu)((ToolStripItem)sender).Tag);
        }
    }
}

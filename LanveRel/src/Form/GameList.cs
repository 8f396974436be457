/*
 * Keeps a list of executable paths in the shared configuration singleton's gameList and shows the
 * same list in the list box. The constructor fills the box from the config. Adds (drag-and-drop,
 * or browse then add) and deletes (buttons or right-click menu) change the config list and the box
 * together, so the two stay in step. Nothing is written to disk until the form closes, when the
 * whole config is saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace LanveRel.Form
{
    public partial class GameList : DevExpress.XtraEditors.XtraForm
    {
        public GameList()
        {
            InitializeComponent();
            Init();
            foreach (String gamePath in UICore.ConfigData.GetInstance().configData.gameList)
            {
                lbcGamelist.Items.Add(gamePath);
            }
        }
        private void Init()
        {

        }
        /// <summary>
        /// Rejects duplicates by exact string comparison against the config list, so the same path
        /// differing only in letter case is added twice. Returns true only when the path was added,
        /// but neither caller here uses the result. On success the tip is cleared; on a duplicate
        /// it shows a message instead.
        /// </summary>
        private bool AddToGameList(String gamePath)
        {
            if (!UICore.ConfigData.GetInstance().configData.gameList.Contains(gamePath))
            {
                UICore.ConfigData.GetInstance().configData.gameList.Add(gamePath);
                lbcGamelist.Items.Add(gamePath);
                this.lcTip.Text = "";
                return true;
            }
            else
            {
                this.lcTip.Text = "文件已存在游戏列表中";
                return false;
            }
        }
        #region 事件处理
        private void GameList_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used, so any further files in a multi-file drop are
            // ignored.
            String fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            // A shortcut is replaced by its target path through the Windows Script Host COM object
            // before the extension check, so a .lnk pointing at an .exe is accepted.
            if (Path.GetExtension(fileName).Equals(".lnk", StringComparison.OrdinalIgnoreCase))
            {
                IWshRuntimeLibrary.WshShell wshShell = new IWshRuntimeLibrary.WshShell();
                fileName = ((IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(fileName)).TargetPath;
            }
            if (Path.GetExtension(fileName).Equals(".exe", StringComparison.OrdinalIgnoreCase))
            {
                AddToGameList(fileName);
            }
            else
            {
                this.lcTip.Text = "只允许添加可执行文件（*.exe）";
            }
        }
        private void GameList_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void lbcGamelist_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The popup always opens on a right click; only the delete-selected item is
                // disabled when nothing valid is selected, while delete-all stays available.
                if (this.lbcGamelist.SelectedIndex == -1 || this.lbcGamelist.SelectedIndex >= this.lbcGamelist.Items.Count)
                {
                    this.bbiSelected.Enabled = false;
                }
                else
                {
                    this.bbiSelected.Enabled = true;
                }
                this.pmRight.ShowPopup(Cursor.Position);
            }
        }

        private void bbiSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            deleteSelected();
        }
        private void deleteSelected()
        {
            if (this.lbcGamelist.SelectedIndex == -1)
                return;
            // The selected items are copied into a separate list first, because removing from
            // Items while enumerating SelectedItems would change the collection being iterated.
            List<String> selectItems = new List<string>();
            foreach (String item in this.lbcGamelist.SelectedItems)
            {
                selectItems.Add(item);
            }
            foreach (String item in selectItems)
            {
                UICore.ConfigData.GetInstance().configData.gameList.Remove(item);
                this.lbcGamelist.Items.Remove(item);
            }
        }
        private void bbiDelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UICore.ConfigData.GetInstance().configData.gameList.Clear();
            this.lbcGamelist.Items.Clear();
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            // The edit box is read-only, so its text only comes from the file dialog; empty text
            // means no file has been chosen yet.
            if (String.IsNullOrEmpty(this.beGameName.Text)) return;
            AddToGameList(this.beGameName.Text);
            this.beGameName.Text = "";
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            deleteSelected();
        }

        private void beGameName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Multiselect is on, but only FileName, the first chosen file, is put into the box.
            fileDialog.Multiselect = true;
            fileDialog.Title = "请选择游戏程序";
            fileDialog.Filter = "可执行程序(*.exe)|*.exe";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                this.beGameName.Text = fileDialog.FileName;
            }
        }
        private void GameList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every add and delete made while the form was open is persisted here, since closing
            // is the only point where this form saves the config.
            UICore.ConfigData.GetInstance().SaveConfig(UICore.ConfigData.GetInstance().configData);
        }
        #endregion
    }
}

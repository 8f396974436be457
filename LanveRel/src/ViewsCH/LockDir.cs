/*
 * Shows the folders kept in the shared configuration as an icon view, and lets the user add them
 * by dialog or drag and drop, open them, view their shell properties and remove them. The
 * constructor binds the grid to the lazily created fileList and rebuilds it from ConfigData's
 * fileList. Each later add or delete edits fileList and ConfigData's filePath together, assigns
 * fileList back to ConfigData and sets ChangeFlg. A white placeholder image, put on the controller
 * panel in PostOnShow, shows whenever the list is empty, and the delete button follows focus and
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using UICore;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using LanveRel.Properties;
using IWshRuntimeLibrary;
using System.IO;
using LanveRel.Views;

namespace LanveRel.ViewsCH
{
    public class LockDir : BaseModule
    {
        /// <summary>
        /// Backing list the grid is bound to. sbDelete_Click removes from it by row handle, so it
        /// relies on row order matching list order.
        /// </summary>
        private FileList fileList;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpLockdir;
        private DevExpress.XtraEditors.PanelControl pcHeader;
        private DevExpress.XtraGrid.GridControl gcLockdir;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView wevLockdir;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraBars.PopupMenu pmRight;
        private DevExpress.XtraBars.BarManager bmRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiOpen;
        private DevExpress.XtraBars.BarButtonItem bbiProperties;
        private DevExpress.Utils.ToolTipController ttcLock;
        /// <summary>
        /// The placeholder is created with the field but only added to the controller's panel in
        /// PostOnShow. Its Visible flag is set from the constructor onward.
        /// </summary>
        BackImage backImageWhite = new BackImage(CHController.GetInstance().Panel, BackImage.BackColorSetting.White);

        public LockDir()
        {
            InitializeComponent();
            // AssignCollection must run before RefreshFileList. It creates fileList through the
            // FileList property, while RefreshFileList uses the field directly.
            AssignCollection();
            this.RefreshFileList(ConfigData.GetInstance().configData.fileList);
        }

        public override void PostOnShow()
        {
            // Puts the placeholder on the controller's panel, above what is already there, with
            // the drag-a-folder picture.
            CHController.GetInstance().Panel.Controls.Add(this.backImageWhite);
            this.backImageWhite.SetPicture(BackImage.DRAGFOLDER);
            this.backImageWhite.BringToFront();
        }

        private void AssignCollection()
        {
            // Binding to the property, not the field, creates the list on first use.
            this.gcLockdir.DataSource = this.FileList;

            // The explorer view draws items from its ColumnSet, so each slot gets a column bound
            // to an ExplorerFile property: Text as caption, Description (the full path) as second
            // line, Image as icon.
            this.wevLockdir.ColumnSet.TextColumn = new GridColumn();
            this.wevLockdir.ColumnSet.TextColumn.FieldName = "Text";
            this.wevLockdir.ColumnSet.DescriptionColumn = new GridColumn();
            this.wevLockdir.ColumnSet.DescriptionColumn.FieldName = "Description";
            this.wevLockdir.ColumnSet.MediumImageColumn = new GridColumn();
            this.wevLockdir.ColumnSet.MediumImageColumn.FieldName = "Image";
            this.wevLockdir.Columns.AddRange(new GridColumn[] { this.wevLockdir.ColumnSet.TextColumn, this.wevLockdir.ColumnSet.DescriptionColumn, this.wevLockdir.ColumnSet.MediumImageColumn });
            this.wevLockdir.RefreshData();
        }

        private ExplorerFile ConvertToExplorerFile(string path)
        {
            // Description holds the full path, which every other method uses as the item's key.
            // Every entry gets the same folder icon.
            ExplorerFile file = new ExplorerFile() { Text = this.GetNameFromPath(path), Description = path, Image = Resources.folder };
            return file;
        }

        private string GetNameFromPath(string path)
        {
            // Only an existing file loses its extension, so "C:\a\b.txt" becomes "C:\a\b" and then
            // "b" below. Directories keep their names.
            if (System.IO.File.Exists(path))
            {
                try
                {
                    path = path.Replace(Path.GetExtension(path),"");
                }
                catch 
                {
                    // If the extension cannot be stripped, the whole unchanged path is returned as
                    // the name.
                    return path;
                }
            }

            // Keeps the last path segment, so "C:\Users\kid\Music" gives "Music" and "D:\" gives
            // "D:".
            string[] temp = path.TrimEnd('\\').Split('\\');
            return temp[ temp.Length - 1 ];
        }

        /// <summary>
        /// Refresh the file list
        /// </summary>
        /// <param name="explorefile">the files'list you want to show</param>
        private void RefreshFileList(List<ExplorerFile> explorefile)
        {
            //change the mouse cursor to predict the user to load the files
            Cursor temp = Cursor.Current;
            // The cursor is saved first so finally can put it back whatever happens.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                //clear the filelist
                this.fileList.Clear();

                foreach (ExplorerFile exp in explorefile)
                {
                    // Description is the stored full path.
                    DirectoryInfo dirInfo = new DirectoryInfo(exp.Description);
                    // Hidden folders are left out of the list. Because fileList is later written
                    // back to configData.fileList, a skipped folder also drops from the saved list
                    // on the next add or delete, while filePath keeps it. A folder that no longer
                    // exists stays listed, so opening it offers its removal.
                    if (!dirInfo.Exists || (dirInfo.Attributes & FileAttributes.Hidden) == 0)
                    {
                        this.fileList.Add(this.ConvertToExplorerFile(exp.Description));
                    }
                }
                //refresh the data
                this.wevLockdir.RefreshData();
            }
            catch
            {
                // Any failure, such as a path the system rejects, stops the rebuild with a partial
                // list. The finally block still restores the cursor and updates the placeholder and
                // delete button.
                return;
            }
            finally
            {
                Cursor.Current = temp;
                //show the result
                if (this.wevLockdir.DataRowCount == 0)
                {
                    this.backImageWhite.Visible = true;
                }
                else
                {
                    this.backImageWhite.Visible = false;
                }

                //hide the deletebutton if no file is selected
                if (this.wevLockdir.FocusedRowHandle < 0 || this.wevLockdir.DataRowCount == 0)
                {
                    // The button is only disabled here, never enabled. Focus and selection
                    // handlers enable it later.
                    this.sbDelete.Enabled = false;
                }
            }
        }

        private void LockDir_DragDrop(object sender, DragEventArgs e)
        {
            string file;
            // The drop data is an array of full paths, one per dropped item. Items that are not
            // folders after shortcut resolution, or are already saved, are skipped silently.
            foreach (string name in e.Data.GetData(DataFormats.FileDrop, false) as string[])
            {
                file = name;
                // A shortcut (".lnk" in any case) is resolved to its target.
                if (Path.GetExtension(name).Equals(".lnk", StringComparison.OrdinalIgnoreCase))
                {
                    // CreateShortcut opens the existing .lnk and TargetPath reads where it points,
                    // so a dropped shortcut to a folder adds that folder.
                    WshShell shell = new WshShell();
                    file = ((IWshShortcut)shell.CreateShortcut(name)).TargetPath;
                }
                // Only existing folders not already in filePath are added, so a repeated drop
                // changes nothing.
                if (Directory.Exists(file) && !ConfigData.GetInstance().configData.filePath.Contains(file))
                {
                    this.AddFolder(file);
                }
            }
        }

        private void LockDir_DragEnter(object sender, DragEventArgs e)
        {
            // The placeholder is hidden while a drag is over the page so the list is visible.
            // DragLeave restores it when the list is empty.
            if (this.backImageWhite.Visible)
            {
                this.backImageWhite.Visible = false;
            }

            // Link is the only effect offered, and only for file drops. Anything else gets None,
            // so no drop is allowed.
            if( e.Data.GetDataPresent( DataFormats.FileDrop ) )
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        private void LockDir_DragLeave(object sender, EventArgs e)
        {
            // A completed drop raises DragDrop, not DragLeave, so after a drop AddFolder sets the
            // placeholder state instead.
            if (this.wevLockdir.RowCount == 0)
            {
                this.backImageWhite.Visible = true;
            }
        }

        //add the folder to the list
        private void AddFolder(string fileName)
        {
            //change the visibility of the backgroud picture
            this.backImageWhite.Visible = false;
           
            // The grid only picks up the new item after RefreshData.
            this.fileList.Add(this.ConvertToExplorerFile(fileName));
            this.wevLockdir.RefreshData();

            //Saving finished,wait for refresh to saved parms. 
            ConfigData.GetInstance().configData.filePath.Add(fileName);
            // fileList is assigned to the configuration as the same object, so later in-place
            // edits of fileList are seen there too. ChangeFlg marks the configuration as changed.
            ConfigData.GetInstance().configData.fileList = fileList;
            ConfigData.GetInstance().ChangeFlg = true;
            
            //show result
            if (this.wevLockdir.FocusedRowHandle < 0)
            {
                // Adding does not move focus, so the button follows whatever row is focused.
                this.sbDelete.Enabled = false;
            }
            else
            {
                this.sbDelete.Enabled = true;
            }
        }

        //delete the file
        private void DeleteFolder(string fileName)
        {
            // Searches from the end and removes only the first match found, so one entry goes even
            // if the path is listed twice.
            for (int i = this.fileList.Count - 1; i >= 0; i--)
            {
                if (this.fileList[i].Description.Equals(fileName))
                {
                    this.fileList.RemoveAt(i);
                    break;
                }
            }
            //Saving finished,wait for refresh to saved parms. 
            ConfigData.GetInstance().configData.filePath.Remove(fileName);
            // DeleteFolder only changes the data. The caller refreshes the view through
            // DeleteResult.
            ConfigData.GetInstance().configData.fileList = fileList;
            ConfigData.GetInstance().ChangeFlg = true;
        }

        //show the result of deleting
        private void DeleteResult()
        {
            // Shared by both delete paths to resync view, placeholder and button after rows are
            // removed.
            this.wevLockdir.RefreshData();
            //show the result on the page
            if (this.wevLockdir.DataRowCount == 0)
            {
                this.backImageWhite.Visible = true;
            }
            else
            {
                this.backImageWhite.Visible = false;
            }

            //hide the deletebutton if no file is selected
            if (this.wevLockdir.FocusedRowHandle < 0 || this.wevLockdir.DataRowCount == 0)
            {
                this.sbDelete.Enabled = false;
            }
            else
            {
                this.sbDelete.Enabled = true;
            }
        }

        //open the Folder
        private void OpenFolder()
        {
            // Works on the focused row, even when several rows are selected.
            string folder = this.wevLockdir.GetRowCellValue(this.wevLockdir.FocusedRowHandle, "Description").ToString();

            if (Directory.Exists(folder))
            {
                // Process.Start with a folder path lets the shell open that folder.
                System.Diagnostics.Process.Start(folder);
            }
            else
            {
                // A missing folder is not opened. The user is asked whether to remove it, and OK
                // removes it from the list and the saved paths.
                if (XtraMessageBox.Show(this, "该文件夹已经不存在，是否删除该文件夹。", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.DeleteFolder(folder);

                    //show the result
                    this.DeleteResult();
                }
            }
        }

        #region -- Explore --

        private void wevLockdir_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventArgs e)
        {
            // Only a left-button double click opens. Right clicks go to the popup menu in
            // wevLockdir_ItemClick.
            if (e.MouseInfo.Button == MouseButtons.Left)
            {
                this.OpenFolder();
            }
        }

        private void bbiOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenFolder();
        }

        private void wevLockdir_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. Other keys keep the view's default behavior.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            int[] selectedRow = this.wevLockdir.GetSelectedRows();
            // A selection is required, but OpenFolder still opens the focused row rather than each
            // selected one.
            if (selectedRow == null || selectedRow.Length == 0)
            {
                return;
            }
            else
            {
                this.OpenFolder();
            }
        }

        private void bbiProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the shell's properties for the focused row's full path.
            ShellExecuteInfo.ShowShellExecuteFileInfo(this.wevLockdir.GetRowCellValue(this.wevLockdir.FocusedRowHandle, "Description").ToString());
        }

        private void wevLockdir_ItemClick(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventArgs e)
        {
            if (e.MouseInfo.Button == MouseButtons.Right)
            {
                // The menu opens at the mouse position, and its Open and Properties items act on
                // the focused row.
                this.pmRight.ShowPopup(Cursor.Position);
            }
        }

        #endregion -- Explore --

        #region -- Button --

        //add a folder
        private void sbAdd_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件夹";
            DialogResult filepath = folderBrowserDialog.ShowDialog();

            // Yes is treated the same as OK. A folder already in the list is skipped, as on a drop.
            if ((filepath == System.Windows.Forms.DialogResult.OK || filepath == System.Windows.Forms.DialogResult.Yes) && !ConfigData.GetInstance().configData.filePath.Contains(folderBrowserDialog.SelectedPath))
            {
                //add the file to the list
                this.AddFolder(folderBrowserDialog.SelectedPath);
            }            
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            // Cancel aborts before anything is removed.
            if (XtraMessageBox.Show("您确定要取消设置该文件夹为秘密文件夹？取消后可以随意打开查看这个文件夹。", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // Rows are walked from the last handle down so RemoveAt(i) never shifts indexes still
            // to be checked. With rows 1 and 3 of 0–3 selected, 3 goes first and row 1 keeps its
            // index. This assumes row handle i is fileList index i.
            for (int i = this.wevLockdir.RowCount - 1; i >= 0; i--)
            {
                if (this.wevLockdir.IsRowSelected(i))
                {
                    string file = this.wevLockdir.GetRowCellValue(i, "Description").ToString();

                    // Each removal updates both filePath and fileList, keeping them in step.
                    ConfigData.GetInstance().configData.filePath.Remove(file);
                    this.fileList.RemoveAt(i);
                }
            }
            //Saving finished,wait for refresh to saved parms. 
            ConfigData.GetInstance().configData.fileList = fileList;
            // Written once after the loop, whereas AddFolder and DeleteFolder write per item.
            ConfigData.GetInstance().ChangeFlg = true;

            this.DeleteResult();
            // Focus moves to the last remaining row, or to -1 when the list is now empty.
            this.wevLockdir.FocusedRowHandle = this.wevLockdir.RowCount - 1;
        }

        #endregion -- Button --

        private FileList FileList
        {
            get
            {
                // Created on first read, so every caller of the property gets the same list
                // instance.
                if (this.fileList == null)
                {
                    this.fileList = new FileList();
                }
                return this.fileList;
            }
        }

        private void ttcLock_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The tooltip controller may be asked about other controls, but only the grid gets
            // these tooltips.
            if (e.SelectedControl != gcLockdir)
            {
                return;
            }

            ToolTipControlInfo info = null;
            DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView view = this.gcLockdir.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView;
            if (view == null)
            {
                return ;
            }
            DevExpress.XtraGrid.Views.WinExplorer.ViewInfo.WinExplorerViewHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.WinExplorer.ViewInfo.WinExplorerViewHitTest.CaptionText ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.WinExplorer.ViewInfo.WinExplorerViewHitTest.Image ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.WinExplorer.ViewInfo.WinExplorerViewHitTest.DescriptionText)
            {
                // The tooltip shows the item's full path. Its key joins the hit part and row
                // handle, e.g. "Image3", so moving to another item or part counts as a new object
                // and the tip updates.
                info = new ToolTipControlInfo(hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString(), view.GetRowCellDisplayText(hitInfo.RowHandle, "Description"));
            }
            // When no caption, image or description is hit, Info stays unset and no tooltip shows.
            if (info != null)
                e.Info = info;
        }

        private void wevLockdir_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //hide the deletebutton if no file is selected
            if (this.wevLockdir.FocusedRowHandle < 0 || this.wevLockdir.RowCount == 0)
            {
                // Focus leaving all rows, or an empty list, turns the button off.
                this.sbDelete.Enabled = false;
            }
            else
            {
                this.sbDelete.Enabled = true;
            }
        }

        private void gcLockdir_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Runs when the grid gains or loses mouse capture, as during clicks and marquee drags,
            // so the button follows the selection rather than only focus.
            if (this.wevLockdir.SelectedRowsCount == 0)
            {
                this.sbDelete.Enabled = false;
            }
            else
            {
                this.sbDelete.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip controller, popup menu and bar manager created in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a three-row table with the header on top, an empty middle row and the
        /// grid at the bottom. The 357-pixel row is fixed and the two percent rows split the rest,
        /// 410 − 357 = 53 pixels, about 48 and 5. Components given this.components are disposed
        /// with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockDir));
            this.tlpLockdir = new System.Windows.Forms.TableLayoutPanel();
            this.pcHeader = new DevExpress.XtraEditors.PanelControl();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcLockdir = new DevExpress.XtraGrid.GridControl();
            this.wevLockdir = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.ttcLock = new DevExpress.Utils.ToolTipController(this.components);
            this.pmRight = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProperties = new DevExpress.XtraBars.BarButtonItem();
            this.bmRight = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tlpLockdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcHeader)).BeginInit();
            this.pcHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLockdir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wevLockdir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpLockdir
            // 
            this.tlpLockdir.ColumnCount = 1;
            this.tlpLockdir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLockdir.Controls.Add(this.pcHeader, 0, 0);
            this.tlpLockdir.Controls.Add(this.gcLockdir, 0, 2);
            this.tlpLockdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLockdir.Location = new System.Drawing.Point(0, 0);
            this.tlpLockdir.Name = "tlpLockdir";
            this.tlpLockdir.RowCount = 3;
            this.tlpLockdir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.92857F));
            this.tlpLockdir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.07143F));
            this.tlpLockdir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 357F));
            this.tlpLockdir.Size = new System.Drawing.Size(660, 410);
            this.tlpLockdir.TabIndex = 8;
            // 
            // pcHeader
            // 
            this.pcHeader.Controls.Add(this.sbDelete);
            this.pcHeader.Controls.Add(this.sbAdd);
            this.pcHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcHeader.Location = new System.Drawing.Point(3, 3);
            this.pcHeader.Name = "pcHeader";
            this.pcHeader.Size = new System.Drawing.Size(654, 41);
            this.pcHeader.TabIndex = 7;
            // 
            // sbDelete
            // 
            this.sbDelete.AllowFocus = false;
            this.sbDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDelete.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbDelete.Appearance.Options.UseBackColor = true;
            this.sbDelete.Appearance.Options.UseFont = true;
            this.sbDelete.Image = ((System.Drawing.Image)(resources.GetObject("sbDelete.Image")));
            this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDelete.Location = new System.Drawing.Point(86, 8);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDelete.Size = new System.Drawing.Size(65, 23);
            this.sbDelete.TabIndex = 20;
            this.sbDelete.Text = "取消";
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // sbAdd
            // 
            this.sbAdd.AllowFocus = false;
            this.sbAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbAdd.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAdd.Appearance.Options.UseBackColor = true;
            this.sbAdd.Appearance.Options.UseFont = true;
            this.sbAdd.Image = ((System.Drawing.Image)(resources.GetObject("sbAdd.Image")));
            this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAdd.Location = new System.Drawing.Point(15, 8);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAdd.Size = new System.Drawing.Size(65, 23);
            this.sbAdd.TabIndex = 19;
            this.sbAdd.Text = "添加";
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // gcLockdir
            // 
            this.gcLockdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLockdir.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcLockdir.Location = new System.Drawing.Point(3, 55);
            this.gcLockdir.MainView = this.wevLockdir;
            this.gcLockdir.Name = "gcLockdir";
            this.gcLockdir.Size = new System.Drawing.Size(654, 352);
            this.gcLockdir.TabIndex = 8;
            this.gcLockdir.ToolTipController = this.ttcLock;
            this.gcLockdir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wevLockdir});
            this.gcLockdir.MouseCaptureChanged += new System.EventHandler(this.gcLockdir_MouseCaptureChanged);
            // 
            // wevLockdir
            // 
            this.wevLockdir.GridControl = this.gcLockdir;
            this.wevLockdir.Name = "wevLockdir";
            this.wevLockdir.OptionsBehavior.Editable = false;
            this.wevLockdir.OptionsSelection.AllowMarqueeSelection = true;
            this.wevLockdir.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.Click;
            this.wevLockdir.OptionsSelection.MultiSelect = true;
            this.wevLockdir.OptionsView.ShowViewCaption = true;
            this.wevLockdir.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Medium;
            this.wevLockdir.ItemClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventHandler(this.wevLockdir_ItemClick);
            this.wevLockdir.ItemDoubleClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventHandler(this.wevLockdir_ItemDoubleClick);
            this.wevLockdir.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.wevLockdir_FocusedRowChanged);
            this.wevLockdir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wevLockdir_KeyDown);
            // 
            // ttcLock
            // 
            this.ttcLock.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttcLock.Appearance.Options.UseFont = true;
            this.ttcLock.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttcLock_GetActiveObjectInfo);
            // 
            // pmRight
            // 
            this.pmRight.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProperties)});
            this.pmRight.Manager = this.bmRight;
            this.pmRight.Name = "pmRight";
            // 
            // bbiOpen
            // 
            this.bbiOpen.Caption = "打开";
            this.bbiOpen.Id = 0;
            this.bbiOpen.Name = "bbiOpen";
            this.bbiOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpen_ItemClick);
            // 
            // bbiProperties
            // 
            this.bbiProperties.Caption = "属性";
            this.bbiProperties.Id = 1;
            this.bbiProperties.Name = "bbiProperties";
            this.bbiProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProperties_ItemClick);
            // 
            // bmRight
            // 
            this.bmRight.DockControls.Add(this.barDockControlTop);
            this.bmRight.DockControls.Add(this.barDockControlBottom);
            this.bmRight.DockControls.Add(this.barDockControlLeft);
            this.bmRight.DockControls.Add(this.barDockControlRight);
            this.bmRight.Form = this;
            this.bmRight.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiOpen,
            this.bbiProperties});
            this.bmRight.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(660, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 410);
            this.barDockControlBottom.Size = new System.Drawing.Size(660, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(660, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
            // 
            // LockDir
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.tlpLockdir);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "LockDir";
            this.Size = new System.Drawing.Size(660, 410);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.LockDir_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.LockDir_DragEnter);
            this.DragLeave += new System.EventHandler(this.LockDir_DragLeave);
            this.tlpLockdir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcHeader)).EndInit();
            this.pcHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLockdir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wevLockdir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

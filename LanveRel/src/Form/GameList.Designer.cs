namespace LanveRel.Form
{
    partial class GameList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameList));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.beGameName = new DevExpress.XtraEditors.ButtonEdit();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.pmRight = new DevExpress.XtraBars.PopupMenu();
            this.bbiSelected = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelAll = new DevExpress.XtraBars.BarButtonItem();
            this.bmRight = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lbcGamelist = new DevExpress.XtraEditors.ListBoxControl();
            this.lcTip = new DevExpress.XtraEditors.LabelControl();
            this.lcGameTip = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.beGameName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcGamelist)).BeginInit();
            this.SuspendLayout();
            // 
            // beGameName
            // 
            this.beGameName.Location = new System.Drawing.Point(12, 35);
            this.beGameName.Name = "beGameName";
            this.beGameName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("beGameName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.beGameName.Properties.ReadOnly = true;
            this.beGameName.Size = new System.Drawing.Size(542, 22);
            this.beGameName.TabIndex = 1;
            this.beGameName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beGameName_ButtonClick);
            // 
            // sbDelete
            // 
            this.sbDelete.AllowFocus = false;
            this.sbDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDelete.Appearance.Options.UseBackColor = true;
            this.sbDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbDelete.Image = global::LanveRel.Properties.Resources.remove;
            this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDelete.Location = new System.Drawing.Point(586, 36);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDelete.Size = new System.Drawing.Size(20, 20);
            this.sbDelete.TabIndex = 18;
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // sbAdd
            // 
            this.sbAdd.AllowFocus = false;
            this.sbAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbAdd.Appearance.Options.UseBackColor = true;
            this.sbAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbAdd.Image = global::LanveRel.Properties.Resources.add;
            this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAdd.Location = new System.Drawing.Point(560, 36);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAdd.Size = new System.Drawing.Size(20, 20);
            this.sbAdd.TabIndex = 17;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // pmRight
            // 
            this.pmRight.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelAll)});
            this.pmRight.Manager = this.bmRight;
            this.pmRight.Name = "pmRight";
            // 
            // bbiSelected
            // 
            this.bbiSelected.Caption = "删除选中";
            this.bbiSelected.Id = 0;
            this.bbiSelected.Name = "bbiSelected";
            this.bbiSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSelected_ItemClick);
            // 
            // bbiDelAll
            // 
            this.bbiDelAll.Caption = "删除所有";
            this.bbiDelAll.Id = 1;
            this.bbiDelAll.Name = "bbiDelAll";
            this.bbiDelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelAll_ItemClick);
            // 
            // bmRight
            // 
            this.bmRight.DockControls.Add(this.barDockControlTop);
            this.bmRight.DockControls.Add(this.barDockControlBottom);
            this.bmRight.DockControls.Add(this.barDockControlLeft);
            this.bmRight.DockControls.Add(this.barDockControlRight);
            this.bmRight.Form = this;
            this.bmRight.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiSelected,
            this.bbiDelAll});
            this.bmRight.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(618, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 393);
            this.barDockControlBottom.Size = new System.Drawing.Size(618, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 393);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(618, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 393);
            // 
            // lbcGamelist
            // 
            this.lbcGamelist.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcGamelist.Appearance.Options.UseFont = true;
            this.lbcGamelist.Location = new System.Drawing.Point(12, 63);
            this.lbcGamelist.Name = "lbcGamelist";
            this.lbcGamelist.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbcGamelist.Size = new System.Drawing.Size(594, 295);
            this.lbcGamelist.TabIndex = 24;
            this.lbcGamelist.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbcGamelist_MouseClick);
            // 
            // lcTip
            // 
            this.lcTip.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcTip.Location = new System.Drawing.Point(12, 364);
            this.lcTip.Name = "lcTip";
            this.lcTip.Size = new System.Drawing.Size(132, 17);
            this.lcTip.TabIndex = 29;
            this.lcTip.Text = "拖动文件添加到游戏列表";
            // 
            // lcGameTip
            // 
            this.lcGameTip.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcGameTip.Location = new System.Drawing.Point(12, 12);
            this.lcGameTip.Name = "lcGameTip";
            this.lcGameTip.Size = new System.Drawing.Size(216, 17);
            this.lcGameTip.TabIndex = 34;
            this.lcGameTip.Text = "请将本机安装的游戏添加到游戏列表中。";
            // 
            // GameList
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(618, 393);
            this.Controls.Add(this.lcGameTip);
            this.Controls.Add(this.lcTip);
            this.Controls.Add(this.lbcGamelist);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.beGameName);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GameList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "游戏列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GameList_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.GameList_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.GameList_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.beGameName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcGamelist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit beGameName;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraBars.PopupMenu pmRight;
        private DevExpress.XtraBars.BarManager bmRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiSelected;
        private DevExpress.XtraBars.BarButtonItem bbiDelAll;
        private DevExpress.XtraEditors.ListBoxControl lbcGamelist;
        private DevExpress.XtraEditors.LabelControl lcTip;
        private DevExpress.XtraEditors.LabelControl lcGameTip;
    }
}

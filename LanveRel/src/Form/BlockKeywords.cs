/*
 * Edits the `webKeywords` list held by the `ConfigData` singleton, showing it in a list box.
 * `Init` copies the stored keywords into the list box when the form is built. Each add or delete
 * then changes the config list and the list box together, so the two stay in step. Changes are
 * written to disk only once, through `SaveConfig` when the form closes. A right-click popup offers
 * "delete selected" (disabled when nothing is selected) and "delete all".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using UICore;

namespace LanveRel.Form
{
    public class BlockKeywords : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owns `pmRight` and `bmRight`, which are created with it, so `Dispose` releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraEditors.ListBoxControl lbcKeywords;
        private DevExpress.XtraEditors.LabelControl lcKeywordsTip;
        private DevExpress.XtraEditors.TextEdit teKeywords;

        public BlockKeywords()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Must run after `InitializeComponent`, because `lbcKeywords` does not exist before then.
        /// </summary>
        private void Init()
        {
            foreach (var keyword in ConfigData.GetInstance().configData.webKeywords)
            {
                this.lbcKeywords.Items.Add(keyword);
            }
        }

        private void lbcKeywords_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // An index of -1 means no selection, so "delete selected" is greyed out rather
                // than left to do nothing.
                if (this.lbcKeywords.SelectedIndex == -1 || this.lbcKeywords.SelectedIndex >= this.lbcKeywords.Items.Count)
                {
                    this.bbiSelected.Enabled = false;
                }
                else
                {
                    this.bbiSelected.Enabled = true;
                }
                // `Cursor.Position` is in screen coordinates, so the menu opens at the pointer.
                this.pmRight.ShowPopup(Cursor.Position);
            }
        }

        private void bbiSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            deleteSelected();
        }
        private void deleteSelected()
        {
            if (this.lbcKeywords.SelectedIndex == -1)
            {
                return;
            }
            // Selected items are copied to a separate list first, because removing entries from
            // `Items` would change `SelectedItems` while it is being enumerated.
            List<string> list = new List<string>();
            foreach (object obj in this.lbcKeywords.SelectedItems)
            {
                // The cast holds because `Init` and `AddToKeywords` only ever add strings.
                list.Add((string)obj);
            }
            foreach (string text in list)
            {
                ConfigData.GetInstance().configData.webKeywords.Remove(text);
                this.lbcKeywords.Items.Remove(text);
            }
        }

        private void bbiDelAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the config list and the list box together, so they stay in step.
            ConfigData.GetInstance().configData.webKeywords.Clear();
            this.lbcKeywords.Items.Clear();
        }

        /// <summary>
        /// Returns false and changes nothing when the keyword is already stored, which keeps
        /// duplicates out of both lists.
        /// </summary>
        private bool AddToKeywords(string keyword)
        {
            if (!ConfigData.GetInstance().configData.webKeywords.Contains(keyword))
            {
                ConfigData.GetInstance().configData.webKeywords.Add(keyword);
                this.lbcKeywords.Items.Add(keyword);
                return true;
            }
            return false;
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected, so whitespace such as " " is still added.
            if (String.IsNullOrEmpty(this.teKeywords.Text))
            {
                return;
            }
            AddToKeywords(this.teKeywords.Text);
            // The box is cleared even when `AddToKeywords` rejected a duplicate.
            this.teKeywords.Text = "";
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            deleteSelected();
        }

        private void BlockKeywords_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every edit made while the form was open is saved here in one call, whatever way the
            // form is closed.
            UICore.ConfigData.GetInstance().SaveConfig(UICore.ConfigData.GetInstance().configData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.pmRight = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiSelected = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelAll = new DevExpress.XtraBars.BarButtonItem();
            this.bmRight = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lbcKeywords = new DevExpress.XtraEditors.ListBoxControl();
            this.lcKeywordsTip = new DevExpress.XtraEditors.LabelControl();
            this.teKeywords = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pmRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKeywords.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbDelete
            // 
            this.sbDelete.AllowFocus = false;
            this.sbDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDelete.Appearance.Options.UseBackColor = true;
            this.sbDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbDelete.Image = LanveRel.Properties.Resources.@remove;
            this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDelete.Location = new System.Drawing.Point(486, 35);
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
            this.sbAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbAdd.Image = LanveRel.Properties.Resources.@add;
            this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAdd.Location = new System.Drawing.Point(460, 35);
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
            this.barDockControlTop.Size = new System.Drawing.Size(518, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 328);
            this.barDockControlBottom.Size = new System.Drawing.Size(518, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 328);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(518, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 328);
            // 
            // lbcKeywords
            // 
            this.lbcKeywords.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcKeywords.Appearance.Options.UseFont = true;
            this.lbcKeywords.Location = new System.Drawing.Point(12, 63);
            this.lbcKeywords.Name = "lbcKeywords";
            this.lbcKeywords.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbcKeywords.Size = new System.Drawing.Size(494, 253);
            this.lbcKeywords.TabIndex = 24;
            this.lbcKeywords.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbcKeywords_MouseClick);
            // 
            // lcKeywordsTip
            // 
            this.lcKeywordsTip.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcKeywordsTip.Location = new System.Drawing.Point(12, 12);
            this.lcKeywordsTip.Name = "lcKeywordsTip";
            this.lcKeywordsTip.Size = new System.Drawing.Size(168, 17);
            this.lcKeywordsTip.TabIndex = 34;
            this.lcKeywordsTip.Text = "出现以下关键词的网页将被屏蔽";
            // 
            // teKeywords
            // 
            this.teKeywords.Location = new System.Drawing.Point(12, 34);
            this.teKeywords.MenuManager = this.bmRight;
            this.teKeywords.Name = "teKeywords";
            this.teKeywords.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teKeywords.Properties.Appearance.Options.UseFont = true;
            this.teKeywords.Size = new System.Drawing.Size(442, 24);
            this.teKeywords.TabIndex = 39;
            // 
            // BlockKeywords
            // 
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(518, 328);
            this.Controls.Add(this.teKeywords);
            this.Controls.Add(this.lcKeywordsTip);
            this.Controls.Add(this.lbcKeywords);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BlockKeywords";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "屏蔽关键词";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlockKeywords_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pmRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKeywords.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

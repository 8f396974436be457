/*
 * Status-bar strip with a single link whose caption shows how many games are in the shared
 * configuration's game list. Clicking it opens the game list dialog modally and recounts
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LanveRel.Form;

namespace LanveRel.StatusBar
{
    public class Game : BaseModule
    {
        #region 控件

        private IContainer components = null;
        private Splitter splitter1;
        private HyperLinkEdit hleGame;

        #endregion

        public Game()
        {
            this.InitializeComponent();
            this.hleGame.Text = string.Format("游戏列表({0})", UICore.ConfigData.GetInstance().configData.gameList.Count);
        }

        private void hleGame_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var frm = new GameList();
            // ShowDialog blocks until the dialog closes, so the recount below sees any changes
            // made in it. The form is disposed explicitly because a modal form is not disposed on
            // close.
            frm.ShowDialog();
            frm.Dispose();

            this.hleGame.Text = string.Format("游戏列表({0})", UICore.ConfigData.GetInstance().configData.gameList.Count);
        }

        #region code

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
            this.hleGame = new DevExpress.XtraEditors.HyperLinkEdit();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.hleGame.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // hleGame
            // 
            this.hleGame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hleGame.EditValue = "游戏列表(0)";
            this.hleGame.Location = new System.Drawing.Point(806, 6);
            this.hleGame.Name = "hleGame";
            this.hleGame.Properties.AllowFocused = false;
            this.hleGame.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hleGame.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hleGame.Properties.Appearance.Options.UseBackColor = true;
            this.hleGame.Properties.Appearance.Options.UseFont = true;
            this.hleGame.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleGame.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.hleGame.Size = new System.Drawing.Size(69, 22);
            this.hleGame.TabIndex = 9;
            this.hleGame.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleGame_OpenLink);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(940, 1);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // Game
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.hleGame);
            this.Controls.Add(this.splitter1);
            this.Name = "Game";
            this.Size = new System.Drawing.Size(940, 26);
            ((System.ComponentModel.ISupportInitialize)(this.hleGame.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

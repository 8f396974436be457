/*
 * Builds a settings panel for periodic whole-screen capture. It loads captureOn, captureInterval
 * and captureClear from the shared ConfigData singleton into a toggle and two spin editors. Each
 * user edit is written back to that same object, and ChangeFlg is raised only when a stored value
 * actually changes. InitializeComponent must run before InitShow, because InitShow reads and sets
 * the controls it creates. The link opens a modal Screenshorts dialog.
 */
using DevExpress.XtraEditors;
using LanveRel.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UICore;

namespace LanveRel.ViewsEN
{
    public class Capture : BaseModule
    {
        #region Init
        public Capture()
        {
            InitializeComponent();
            InitShow();

        }


        private IContainer components;
        private ToggleSwitch tsIson;
        private SpinEdit seClear;
        private SpinEdit seInterval;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl lcNote;
        private LabelControl lcCapture;
        private Link linkScreenshots;

        private void InitShow()
        {
            // The Tag keeps the stored "1"/"0" string so the Toggled handler can compare the
            // switch state against config as text.
            tsIson.Tag = UICore.ConfigData.GetInstance().configData.captureOn;

            // Any stored value other than "1" counts as off and disables both spin editors.
            if (UICore.ConfigData.GetInstance().configData.captureOn.Equals("1"))
            {
                tsIson.IsOn = true;
                tsIson.Properties.Appearance.ForeColor = Color.Green;
                seInterval.Enabled = true;
                seClear.Enabled = true;
            }
            else
            {
                tsIson.IsOn = false;
                tsIson.Properties.Appearance.ForeColor = Color.Black;
                seInterval.Enabled = false;
                seClear.Enabled = false;
            }
            // The editors' change handlers are already attached by now, but they only write back
            // when the value differs from config, so loading the stored values marks nothing as
            // changed.
            seInterval.Value = UICore.ConfigData.GetInstance().configData.captureInterval;
            seClear.Value = UICore.ConfigData.GetInstance().configData.captureClear;
        }
        #endregion

        #region Event
        private void tsIson_Toggled(object sender, EventArgs e)
        {
            if (tsIson.IsOn == true)
            {
                tsIson.Tag = "1";
                tsIson.Properties.Appearance.ForeColor = Color.Green;
            }
            else
            {
                tsIson.Tag = "0";
                tsIson.Properties.Appearance.ForeColor = Color.Black;
            }
            // Only a real change enables or disables the spin editors and marks config dirty. When
            // InitShow sets IsOn, Tag already equals captureOn, so nothing more happens.
            if (!tsIson.Tag.ToString().Equals(UICore.ConfigData.GetInstance().configData.captureOn))
            {

                seInterval.Enabled = tsIson.IsOn;
                seClear.Enabled = tsIson.IsOn;
                UICore.ConfigData.GetInstance().configData.captureOn = tsIson.Tag.ToString();
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        /// <summary>
        /// The interval is in minutes, and the editor limits it to whole numbers from 1 to 60.
        /// Changing it from 2 to 5, for example, stores 5 and raises ChangeFlg.
        /// </summary>
        private void seInterval_EditValueChanged(object sender, EventArgs e)
        {
            if (!seInterval.Value.Equals(UICore.ConfigData.GetInstance().configData.captureInterval))
            {
                UICore.ConfigData.GetInstance().ChangeFlg = true;
                UICore.ConfigData.GetInstance().configData.captureInterval = seInterval.Value;
            }

        }

        /// <summary>
        /// The retention period is in days, and the editor limits it to whole numbers from 1 to 90.
        /// </summary>
        private void seClear_EditValueChanged(object sender, EventArgs e)
        {
            if (!seClear.Value.Equals(UICore.ConfigData.GetInstance().configData.captureClear))
            {
                UICore.ConfigData.GetInstance().ChangeFlg = true;
                UICore.ConfigData.GetInstance().configData.captureClear = seClear.Value;
            }
        }

        private void sbView_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // on close, so Dispose releases it here.
            Screenshorts frm = new Screenshorts();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void linkScreenshots_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Screenshorts frm = new Screenshorts();
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        /// <summary>
        /// Releases the designer container, if one was created, before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            linkScreenshots = new Link();
            tsIson = new ToggleSwitch();
            seClear = new SpinEdit();
            seInterval = new SpinEdit();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            lcNote = new LabelControl();
            lcCapture = new LabelControl();
            ((ISupportInitialize)linkScreenshots.Properties).BeginInit();
            ((ISupportInitialize)tsIson.Properties).BeginInit();
            ((ISupportInitialize)seClear.Properties).BeginInit();
            ((ISupportInitialize)seInterval.Properties).BeginInit();
            SuspendLayout();
            // 
            // linkScreenshots
            // 
            linkScreenshots.Cursor = Cursors.Hand;
            linkScreenshots.EditValue = "View Screenshots";
            linkScreenshots.Location = new Point(148, 16);
            linkScreenshots.Name = "linkScreenshots";
            linkScreenshots.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            linkScreenshots.Properties.Appearance.ForeColor = Color.FromArgb(0, 102, 204);
            linkScreenshots.Properties.Appearance.Options.UseFont = true;
            linkScreenshots.Properties.Appearance.Options.UseForeColor = true;
            linkScreenshots.Size = new Size(114, 24);
            linkScreenshots.TabIndex = 45;
            linkScreenshots.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(linkScreenshots_OpenLink);
            // 
            // tsIson
            // 
            tsIson.Location = new Point(33, 420);
            tsIson.Name = "tsIson";
            tsIson.Properties.AllowFocused = false;
            tsIson.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tsIson.Properties.Appearance.Options.UseFont = true;
            tsIson.Properties.OffText = "ScreenCapture Off";
            tsIson.Properties.OnText = "ScreenCapture On";
            tsIson.Size = new Size(190, 26);
            tsIson.TabIndex = 12;
            tsIson.Toggled += new EventHandler(tsIson_Toggled);
            // 
            // seClear
            // 
            seClear.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            seClear.Location = new Point(199, 145);
            seClear.Name = "seClear";
            seClear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            seClear.Properties.IsFloatValue = false;
            seClear.Properties.Mask.EditMask = "N00";
            seClear.Properties.MaxValue = new decimal(new int[] { 90, 0, 0, 0 });
            seClear.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seClear.Size = new Size(100, 20);
            seClear.TabIndex = 14;
            seClear.EditValueChanged += new EventHandler(seClear_EditValueChanged);
            // 
            // seInterval
            // 
            seInterval.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
            seInterval.Location = new Point(199, 103);
            seInterval.Name = "seInterval";
            seInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            seInterval.Properties.IsFloatValue = false;
            seInterval.Properties.Mask.EditMask = "N00";
            seInterval.Properties.MaxValue = new decimal(new int[] { 60, 0, 0, 0 });
            seInterval.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seInterval.Size = new Size(100, 20);
            seInterval.TabIndex = 13;
            seInterval.EditValueChanged += new EventHandler(seInterval_EditValueChanged);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Location = new Point(35, 147);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(158, 17);
            labelControl3.TabIndex = 11;
            labelControl3.Text = "Keep screenshots for days:";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Location = new Point(35, 105);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(135, 17);
            labelControl2.TabIndex = 10;
            labelControl2.Text = "Capture Interval (mins):\r\n";
            // 
            // lcNote
            // 
            lcNote.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lcNote.Location = new Point(35, 50);
            lcNote.Name = "lcNote";
            lcNote.Size = new Size(275, 17);
            lcNote.TabIndex = 9;
            lcNote.Text = "Take screenshot of the entire computer screen.";
            // 
            // lcCapture
            // 
            lcCapture.Appearance.Font = new Font("微软雅黑", 12F);
            lcCapture.Appearance.ForeColor = Color.FromArgb(43, 87, 154);
            lcCapture.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lcCapture.Location = new Point(15, 15);
            lcCapture.Name = "lcCapture";
            lcCapture.Size = new Size(127, 20);
            lcCapture.TabIndex = 8;
            lcCapture.Text = "Screen Capture";
            // 
            // Capture
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(linkScreenshots);
            Controls.Add(tsIson);
            Controls.Add(seClear);
            Controls.Add(seInterval);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(lcNote);
            Controls.Add(lcCapture);
            Name = "Capture";
            Size = new Size(651, 485);
            ((ISupportInitialize)linkScreenshots.Properties).EndInit();
            ((ISupportInitialize)tsIson.Properties).EndInit();
            ((ISupportInitialize)seClear.Properties).EndInit();
            ((ISupportInitialize)seInterval.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Calendar;
using System.Collections.Generic;
using System.Diagnostics;


namespace LanveRel.Views
{
    public class CaptureResult : BaseModule
    {
        /// <summary>
        /// Used with BeginInvoke to apply a scanned list on the UI thread.
        /// </summary>
        delegate void UpdateGridHandler(List<PicInfo> fileInfo);// 绑定界面协议
        private GalleryItemGroup picgroup = new GalleryItemGroup();
        private List<string> folderNames = new List<string>();
        BackImage backImageWhite;
        private bool isFirst;
        private string date;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.LabelControl lcDate;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraBars.Ribbon.GalleryControl gcPic;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;

        #region 窗体实例化
        /// <summary>
        /// 窗体初始化方法
        /// </summary>
        public CaptureResult()
        {
            InitializeComponent();
            InitShow();
        }
        public override void PostOnShow()
        {
            CHController.GetInstance().Panel.Controls.Add(backImageWhite);
            backImageWhite.SetPicture(BackImage.NOCAPTURE);
            backImageWhite.BringToFront();
        }
        /// <summary>
        /// 界面初始化方法
        /// </summary>
        void InitShow()
        {
            gcPic.Gallery.Groups.Add(picgroup);
            deDate.DateTime = DateTime.Now;
            lcDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Built against the shared controller panel. Panel() replaces it with one tied to the
            // given panel.
            backImageWhite = new BackImage(CHController.GetInstance().Panel, BackImage.BackColorSetting.White);
        }
        #endregion

        public override void Panel(PanelControl panel)
        {
            backImageWhite = new BackImage(panel, BackImage.BackColorSetting.White);
            panel.Controls.Add(backImageWhite);
            backImageWhite.SetPicture(BackImage.NOCAPTURE);
            backImageWhite.BringToFront();
        }

        private void CaptureResult_Load(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ParameterizedThreadStart(PicThread)) { IsBackground = true };
            // Folder names under data\Capture are compared in this yyyyMMdd form, both here and
            // when drawing calendar days.
            thread.Start(DateTime.Now.ToString("yyyyMMdd"));
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        private void PicShow(List<PicInfo> fileInfo)
        {
            // Items from the previously shown day are removed first, with their images. The caption
            // carries the new count, which is 0 for an empty day.
            foreach (GalleryItem item in picgroup.Items)
                if (item.Image != null) item.Image.Dispose();
            picgroup.Items.Clear();
            picgroup.Caption = String.Format("共有{0}张截屏记录", fileInfo.Count);
            foreach (PicInfo pic in fileInfo)
                picgroup.Items.Add(CreatePhotoGalleryItem(pic));
        }
        /// <summary>
        /// 创建图片
        /// </summary>
        private GalleryItem CreatePhotoGalleryItem(PicInfo pic)
        {
            GalleryItem galleryItem = new GalleryItem();
            galleryItem.Caption = pic.picCaption;
            galleryItem.Tag = pic.picLarge;
            try
            {
                FileStream imgfile = new FileStream(pic.picDir, FileMode.Open);
                byte[] imgbytes = new byte[imgfile.Length];
                imgfile.Read(imgbytes, 0, imgbytes.Length);
                imgfile.Close();
                MemoryStream imgBuffer = new MemoryStream(imgbytes);
                // The image is decoded from an in-memory copy of the file's bytes, and copied so
                // that it does not need the stream once that is disposed.
                Image img;
                using (Image decoded = Image.FromStream(imgBuffer))
                {
                    img = new Bitmap(decoded);
                }
                galleryItem.Image = img;

                OperatingSystem osInfo = Environment.OSVersion;
                PlatformID id = osInfo.Platform;
                if (id == PlatformID.Win32NT)
                {
                    int version = osInfo.Version.Major;
                    switch (version)
                    {
                        case 5: break;
                        case 6:
                            imgBuffer.Dispose();
                            break;
                        default: break;
                    }
                }
            }
            catch { }
            // If the read or decode throws, the item is still returned and added, with its caption
            // and Tag but no image.
            return galleryItem;
        }
        private void PicThread(Object date)
        {
            try
            {
                List<PicInfo> fileInfo = new List<PicInfo>();
                // The placeholder is shown while scanning. It is hidden only when at least one
                // capture is found for the day. Both are done on the UI thread.
                this.Invoke(new MethodInvoker(() => backImageWhite.Visible = true));
                DirectoryInfo captureFolder = new DirectoryInfo(string.Format(@"{0}\data\Capture", Application.StartupPath));
                // The names are gathered in a new list that then replaces the one the calendar draws
                // from, so it never reads a list being filled.
                List<string> names = new List<string>();
                foreach (DirectoryInfo dirInfo in captureFolder.GetDirectories())
                    names.Add(dirInfo.Name);
                folderNames = names;
                string thumbnailPath = String.Format(@"{0}\data\Capture\{1}\Thumbnails", Application.StartupPath, date);
                // With no thumbnail folder, an empty list is passed on, so the gallery is cleared.
                if (Directory.Exists(thumbnailPath))
                {
                    DirectoryInfo folder = new DirectoryInfo(thumbnailPath);
                    foreach (FileInfo file in folder.GetFiles())
                    {
                        string path = String.Format(@"{0}\data\Capture\{1}\{2}", Application.StartupPath, date, file.Name);
                        // A thumbnail is listed only if a full-size file with the same name exists
                        // in the date folder and the name holds a time.
                        if (File.Exists(path) && file.Name.Length >= 6)
                        {
                            PicInfo pic = new PicInfo();
                            pic.picDir = String.Format(@"{0}\{1}", thumbnailPath, file.Name);
                            // The first six characters of the name become HH:mm:ss, e.g. "143005"
                            // → "14:30:05".
                            pic.picCaption = String.Format("{0}:{1}:{2}", file.Name.Substring(0, 2), file.Name.Substring(2, 2), file.Name.Substring(4, 2));
                            pic.picLarge = path;
                            fileInfo.Add(pic);
                        }
                    }
                    if (fileInfo.Count > 0)
                        this.Invoke(new MethodInvoker(() => backImageWhite.Visible = false));
                }
                // When called from deDate_EditValueChanged this already runs on the UI thread, so
                // PicShow is called directly.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new UpdateGridHandler(PicShow), new object[] { fileInfo });
                }
                else
                {
                    this.PicShow(fileInfo);
                }
            }
            catch { }
        }
        /// <summary>
        /// 指定日
        /// </summary>
        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            // isFirst is set only by a mouse press, so the DateTime assignment in InitShow does
            // not trigger a reload.
            if (this.isFirst)
            {
                String day = deDate.DateTime.ToString("yyyyMMdd");
                // Reselecting the day already shown does nothing.
                if (!String.IsNullOrEmpty(this.date) && this.date.Equals(day)) return;
                lcDate.Text = deDate.DateTime.ToString("yyyy-MM-dd");
                this.date = day;
                PicThread(day);
                this.isFirst = false;
            }
        }
        private void deDate_MouseDown(object sender, MouseEventArgs e)
        {
            this.isFirst = true;
        }
        private void deDate_DrawItem(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            foreach (string item in folderNames)
            {
                // Fills a day cell whose yyyyMMdd matches a capture folder name. Repeated names
                // fill the same cell again.
                if (e.Date.ToString("yyyyMMdd").Equals(item))
                {
                    RectangleF rect = new RectangleF(e.Bounds.Location, e.Bounds.Size);
                    Color color = Color.FromArgb(168, 219, 255);
                    using (SolidBrush brush = new SolidBrush(color))
                        e.Graphics.FillRectangle(brush, rect);
                }
            }
        }
        /// <summary>
        /// 打开
        /// </summary>
        private void galleryControlGallery1_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                e.Item.Checked = true;
                string picPath = (string)e.Item.Tag;
                // The full image is copied to the temp folder under its own file name, overwriting
                // any earlier copy. The viewer then opens the copy, not the capture file.
                string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetFileName(picPath));
                File.Copy(picPath, tmpPath, true);
                Process.Start(tmpPath);
            }
            catch { }
        }
        private void InvalidatedAgent(object sender, InvalidateEventArgs e)
        {
            Control control = (Control)sender;
            // Flushes only when the sender has this control's Name and no parent.
            if (control.Name != null && control.Name.Equals(Name) && control.Parent == null)
            {
                MemoryManagement.FlushMemory();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureResult));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.lcDate = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.gcPic = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).BeginInit();
            this.gcPic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcPic, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(660, 410);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.lcDate);
            this.panelControl.Controls.Add(this.deDate);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(3, 3);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(654, 39);
            this.panelControl.TabIndex = 7;
            // 
            // lcDate
            // 
            this.lcDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcDate.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcDate.Location = new System.Drawing.Point(35, 12);
            this.lcDate.Name = "lcDate";
            this.lcDate.Size = new System.Drawing.Size(80, 17);
            this.lcDate.TabIndex = 3;
            this.lcDate.Text = "YYYY-MM-DD";
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(7, 10);
            this.deDate.Name = "deDate";
            this.deDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.deDate.Properties.Appearance.Options.UseBackColor = true;
            this.deDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject1.Image")));
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseImage = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("deDate.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deDate.Size = new System.Drawing.Size(26, 20);
            this.deDate.TabIndex = 2;
            this.deDate.DrawItem += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.deDate_DrawItem);
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deDate_MouseDown);
            // 
            // gcPic
            // 
            this.gcPic.Controls.Add(this.galleryControlClient1);
            this.gcPic.DesignGalleryGroupIndex = 0;
            this.gcPic.DesignGalleryItemIndex = 0;
            this.gcPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPic.Gallery.AllowMarqueeSelection = true;
            this.gcPic.Gallery.ImageSize = new System.Drawing.Size(210, 130);
            this.gcPic.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.gcPic.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.gcPic.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.gcPic.Gallery.ScrollSpeed = 0.75F;
            this.gcPic.Gallery.ShowItemText = true;
            this.gcPic.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemDoubleClick);
            this.gcPic.Location = new System.Drawing.Point(3, 53);
            this.gcPic.Name = "gcPic";
            this.gcPic.Size = new System.Drawing.Size(654, 354);
            this.gcPic.TabIndex = 8;
            this.gcPic.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.gcPic;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(633, 350);
            // 
            // CaptureResult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CaptureResult";
            this.Size = new System.Drawing.Size(660, 410);
            this.Load += new System.EventHandler(this.CaptureResult_Load);
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.InvalidatedAgent);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).EndInit();
            this.gcPic.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

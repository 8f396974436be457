/*
 * Holds one entry of the restricted-folder list. Of its three properties, only Description is
 * persisted, as the path attribute of an xdir item in data.db.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace UICore
{
    public class ExplorerFile
    {
        public ExplorerFile()
            : base()
        {
            Text = String.Empty;
            Description = String.Empty;
            Image = null;
        }

        /// <summary>
        /// 对象标题
        /// </summary>
        public String Text { get; set; }

        /// <summary>
        /// SysLink或是URL名称
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// 对象图标
        /// </summary>
        public Image Image { get; set; }
    }
    public class FileList : List<ExplorerFile> { }
}

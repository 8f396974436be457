using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanveRel.Form
{
    /// <summary>
    /// 用户协议: the copyright and the warning that the About page shows.
    /// </summary>
    public class License : XtraForm
    {
        public License()
        {
            this.Text = "用户协议";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(480, 200);
            // A read-only multiline box filling the form: the text can be selected and scrolled
            // but not edited.
            TextEdit text = new TextEdit { Multiline = true, Dock = DockStyle.Fill };
            text.Properties.ReadOnly = true;
            // \r\n is the line break a Windows text box shows as a new line.
            text.Text = "Copyright (C) 2016 Sample Software. All Rights Reserved.\r\n\r\n"
                + "警告：本计算机程序受著作权法和国际条约保护。如未经授权而擅自复制或传播本程序(或其中任何部分)，将受到严厉的民事和刑事制裁，并将在法律许可的最大限度内收到起诉。";
            this.Controls.Add(text);
        }
    }
}

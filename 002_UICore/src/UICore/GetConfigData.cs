using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace UICore
{
    /// <summary>
    /// 从data.db中读取配置信息
    /// </summary>
    class GetConfigData
    {
        /// <summary>
        /// The same lock pair as in ConfigData, used so a load never reads a half-written file.
        /// </summary>
        [DllImport("LanveRel.dll")]
        private static extern IntPtr ConfigLock();

        [DllImport("LanveRel.dll")]
        private static extern void ConfigUnlock(IntPtr hLock);

        private ConfigElements elements = new ConfigElements();
        public ConfigElements CElements
        {
            get { return this.elements; }
        }


        /// <summary>
        /// Missing sections fall back to fixed defaults. A missing file gives all defaults with
        /// empty lists. A malformed file or a non-numeric value throws out of the constructor,
        /// which ConfigData's field initializer does not catch.
        /// </summary>
        public GetConfigData()
        {
            String str = string.Format("{0}\\data\\data.db", Application.StartupPath);
            if (File.Exists(str))
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops the loader from fetching external DTDs or entities.
                doc.XmlResolver = null;
                IntPtr pLock = ConfigLock();
                try
                {
                    doc.Load(str);
                }
                finally
                {
                    ConfigUnlock(pLock);
                }
                if (doc != null)
                {
                    XmlNode node1 = doc.SelectSingleNode("//data/eye");
                    if (node1 == null)
                    {
                        this.notExistEye();
                    }
                    else
                    {
                        // A missing attribute gives 45, but a missing eye element gives 60 (see
                        // notExistEye). The two defaults differ.
                        this.elements.eyeUse = node1.Attributes["use"] == null ? 45 : Convert.ToDecimal(node1.Attributes["use"].Value);
                        this.elements.eyeSleep = node1.Attributes["sleep"] == null ? 15 : Convert.ToDecimal(node1.Attributes["sleep"].Value);
                        // The private helper is used here, so a missing "on" reads as "0", not "".
                        this.elements.eyeOn = isNullAttributes(node1.Attributes["on"]);
                    }
                    XmlNode node2 = doc.SelectSingleNode("//data/capture");
                    if (node2 == null)
                    {
                        this.notExistCapture();
                    }
                    else
                    {
                        this.elements.captureInterval = node2.Attributes["interval"] == null ? 2 : Convert.ToDecimal(node2.Attributes["interval"].Value);
                        this.elements.captureClear = node2.Attributes["clear"] == null ? 10 : Convert.ToDecimal(node2.Attributes["clear"].Value);
                        this.elements.captureOn = isNullAttributes(node2.Attributes["on"]);
                    }
                    XmlNode node3 = doc.SelectSingleNode("//data/web");
                    if (node3 == null)
                    {
                        this.notExistWeb();
                    }
                    else
                    {
                        // A missing attribute gives 2, while a missing web element gives 3.
                        this.elements.Sensitivity = node3.Attributes["sensitivity"] == null ? 2 : Convert.ToInt32(node3.Attributes["sensitivity"].Value);
                        this.elements.webOn = isNullAttributes(node3.Attributes["on"]);
                        // ConfigData's helper is used here, so a missing keywords attribute gives
                        // "" and nothing is added.
                        String str2 = ConfigData.isNullAttributes(node3.Attributes["keywords"]);
                        if (!string.IsNullOrEmpty(str2))
                        {
                            foreach (String str3 in str2.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                this.elements.webKeywords.Add(str3);
                            }
                        }
                    }
                    XmlNode node4 = doc.SelectSingleNode("//data/webban");
                    if (node4 == null)
                    {
                        this.notExistWebban();
                    }
                    else
                    {
                        this.elements.webbanOn = node4.Attributes["on"] == null ? 0 : Convert.ToInt32(node4.Attributes["on"].Value);
                        this.elements.blackOrwhite = node4.Attributes["blackorwhite"] == null ? 0 : Convert.ToInt32(node4.Attributes["blackorwhite"].Value);
                        XmlNode node5 = doc.SelectSingleNode("//data/webban/black");
                        if (node5 != null)
                        {
                            // Every child of black is expected to have a keywords attribute.
                            // Without one, .Value on null throws.
                            foreach (XmlNode node6 in node5)
                            {
                                this.elements.webBlack.Add(node6.Attributes["keywords"].Value);
                            }
                        }
                        XmlNode node7 = doc.SelectSingleNode("//data/webban/white");
                        if (node7 != null)
                        {
                            foreach (XmlNode node8 in node7)
                            {
                                this.elements.webWhite.Add(node8.Attributes["keywords"].Value);
                            }
                        }
                    }
                    XmlNode node9 = doc.SelectSingleNode("//data/chat");
                    if (node9 == null)
                    {
                        this.notExistChat();
                    }
                    else
                    {
                        this.elements.chatOn = isNullAttributes(node9.Attributes["on"]);
                        this.elements.chatTime = node9.Attributes["time"] == null ? 60 : Convert.ToInt32(node9.Attributes["time"].Value);
                    }
                    XmlNode node10 = doc.SelectSingleNode("//data/net");
                    if (node10 == null)
                    {
                        this.notExistNet();
                    }
                    else
                    {
                        this.elements.netOn = isNullAttributes(node10.Attributes["on"]);
                        this.elements.netTime1 = node10.Attributes["time1"] == null ? 0 : Convert.ToInt32(node10.Attributes["time1"].Value);
                        this.elements.netTime2 = node10.Attributes["time2"] == null ? 0 : Convert.ToInt32(node10.Attributes["time2"].Value);
                    }
                    XmlNode node11 = doc.SelectSingleNode("//data/game");
                    if (node11 == null)
                    {
                        this.notExistGame();
                    }
                    else
                    {
                        this.elements.gameOn = isNullAttributes(node11.Attributes["on"]);
                        this.elements.gameTime1 = node11.Attributes["time1"] == null ? 0 : Convert.ToInt32(node11.Attributes["time1"].Value);
                        this.elements.gameTime2 = node11.Attributes["time2"] == null ? 0 : Convert.ToInt32(node11.Attributes["time2"].Value);
                        // All child nodes of game are read as items. Each must carry an image
                        // attribute.
                        foreach (XmlNode node12 in node11)
                        {
                            this.elements.gameList.Add(node12.Attributes["image"].Value);
                        }
                    }
                    // The "//" descendant step matches a config element at any depth under data,
                    // not only a direct child.
                    XmlNode node13 = doc.SelectSingleNode("//data//config");
                    if (node13 == null)
                    {
                        this.notExistConfig();
                    }
                    else
                    {
                        this.elements.ParentMode = node13.Attributes["parentmode"] == null ? 0 : Convert.ToInt32(node13.Attributes["parentmode"].Value);
                        this.elements.Tray = node13.Attributes["tray"] == null ? 0 : Convert.ToInt32(node13.Attributes["tray"].Value);
                        this.elements.SetNotice = node13.Attributes["notice"] == null ? 0 : Convert.ToInt32(node13.Attributes["notice"].Value);
                    }
                    XmlNode node14 = doc.SelectSingleNode("//data//xdir");
                    if (node14 != null)
                    {
                        // Each path goes into both fileList and filePath, so the two lists stay
                        // the same length and order after a load.
                        foreach (XmlNode node15 in node14)
                        {
                            ExplorerFile file = new ExplorerFile
                            {
                                Description = node15.Attributes["path"].Value
                            };
                            this.elements.fileList.Add(file);
                            this.elements.filePath.Add(node15.Attributes["path"].Value);
                        }
                    }
                }
            }
            else
            {
                this.notExistElements();
            }
        }

        /// <summary>
        /// Defaults for a missing eye element: 60 and 15, switched off.
        /// </summary>
        private void notExistEye()
        {
            this.elements.eyeUse = 60M;
            this.elements.eyeSleep = 15M;
            this.elements.eyeOn = "0";
        }

        private void notExistCapture()
        {
            this.elements.captureInterval = 2M;
            this.elements.captureClear = 10M;
            this.elements.captureOn = "0";
        }

        private void notExistWeb()
        {
            this.elements.Sensitivity = 3;
            this.elements.webOn = "0";
        }

        private void notExistWebban()
        {
            this.elements.webbanOn = 0;
            this.elements.blackOrwhite = 0;
        }

        private void notExistChat()
        {
            this.elements.chatOn = "0";
            this.elements.chatTime = 60;
        }

        private void notExistNet()
        {
            this.elements.netOn = "0";
            this.elements.netTime1 = 0;
            this.elements.netTime2 = 0;
        }

        private void notExistGame()
        {
            this.elements.gameOn = "0";
            this.elements.gameTime1 = 0;
            this.elements.gameTime2 = 0;
        }

        private void notExistConfig()
        {
            this.elements.ParentMode = 0;
            this.elements.Tray = 0;
            this.elements.SetNotice = 0;
        }

        /// <summary>
        /// Used when data.db does not exist. The lists stay empty because they are only filled from
        /// the file.
        /// </summary>
        private void notExistElements()
        {
            this.notExistEye();
            this.notExistCapture();
            this.notExistWeb();
            this.notExistWebban();
            this.notExistChat();
            this.notExistNet();
            this.notExistGame();
            this.notExistConfig();
        }


        /// <summary>
        /// Treats a missing attribute as "0", which is the same value the defaults use for switched
        /// off.
        /// </summary>
        private String isNullAttributes(XmlNode node)
        {
            if (node == null)
                return "0";
            else
                return node.Value;
        }
    }

    /// <summary>
    /// 配置信息数据
    /// </summary>
    public class ConfigElements
    {
        /// <summary>
        /// 电脑使用时间[保护眼睛]
        /// </summary>
        private decimal eyeuse;
        /// <summary>
        /// 电脑休息时间[保护眼睛]
        /// </summary>
        private decimal eyesleep;
        /// <summary>
        /// 保护视力是否开启
        /// </summary>
        private string eyeon;
        /// <summary>
        /// 截屏时间间隔
        /// </summary>
        private decimal captureinterval;
        /// <summary>
        /// 截屏清理间隔
        /// </summary>
        private decimal captureclear;
        /// <summary>
        /// 截屏保护是否开启
        /// </summary>
        private string captureon;
        /// <summary>
        /// 浏览网页 敏感度
        /// </summary>
        private Int32 sensitivity;
        /// <summary>
        /// 浏览网页 是否开启
        /// </summary>
        private string webon;
        /// <summary>
        /// 网站访问权限 是否开启
        /// </summary>
        private Int32 webbanon;
        /// <summary>
        /// 网站访问权限 黑白名单
        /// </summary>
        private Int32 blackorwhite;
        /// <summary>
        /// 聊天时长提示 是否开启
        /// </summary>
        private string chaton;
        /// <summary>
        /// 聊天时长 聊天时长
        /// </summary>
        private Int32 chattime;
        /// <summary>
        /// 上网时长 是否开启
        /// </summary>
        private string neton;
        /// <summary>
        /// 上网时长 上网时长1
        /// </summary>
        private Int32 nettime1;
        /// <summary>
        /// 上网时长 上网时长2
        /// </summary>
        private Int32 nettime2;
        /// <summary>
        /// 游戏保护 是否开启
        /// </summary>
        private string gameon;
        /// <summary>
        /// 游戏保护 游戏时长1
        /// </summary>
        private Int32 gametime1;
        /// <summary>
        /// 游戏保护 游戏时长2
        /// </summary>
        private Int32 gametime2;
        /// <summary>
        /// 家长模式
        /// </summary>
        private Int32 parentMode;
        /// <summary>
        /// 隐藏托盘
        /// </summary>
        private Int32 tray;
        /// <summary>
        /// 设置提醒下次修改密码时间
        /// </summary>
        private Int32 setnotice;

        /// <summary>
        /// 网站访问权限 网站关键词
        /// </summary>
        private List<String> webkeywords
            = new List<String>();
        /// <summary>
        /// 网站访问权限 黑名单
        /// </summary>
        private List<String> webblack
            = new List<String>();
        /// <summary>
        /// 网站访问权限 白名单
        /// </summary>
        private List<String> webwhite
            = new List<String>();
        /// <summary>
        /// 游戏保护 游戏文件地址
        /// </summary>
        private List<String> gamelist
            = new List<String>();
        /// <summary>
        /// 限制目录 文件目录地址
        /// </summary>
        private FileList filelist
            = new FileList();
        /// <summary>
        /// 限制目录 文件目录路径
        /// </summary>
        private List<String> filepath
            = new List<String>();

        public ConfigElements()
        { }

        /// <summary>
        /// 电脑使用时间[保护眼睛]
        /// </summary>
        public decimal eyeUse
        {
            get
            {
                return this.eyeuse;
            }
            set
            {
                this.eyeuse = value;
            }
        }
        /// <summary>
        /// 电脑休息时间[保护眼睛]
        /// </summary>
        public decimal eyeSleep
        {
            get
            {
                return this.eyesleep;
            }
            set
            {
                this.eyesleep = value;
            }
        }
        /// <summary>
        /// 保护视力是否开启
        /// </summary>
        public string eyeOn
        {
            get
            {
                return this.eyeon;
            }
            set
            {
                this.eyeon = value;
            }
        }
        /// <summary>
        /// 截屏时间间隔
        /// </summary>
        public decimal captureInterval
        {
            get
            {
                return this.captureinterval;
            }
            set
            {
                this.captureinterval = value;
            }
        }
        /// <summary>
        /// 截屏清理间隔
        /// </summary>
        public decimal captureClear
        {
            get
            {
                return this.captureclear;
            }
            set
            {
                this.captureclear = value;
            }
        }
        /// <summary>
        /// 截屏保护是否开启
        /// </summary>
        public string captureOn
        {
            get
            {
                return this.captureon;
            }
            set
            {
                this.captureon = value;
            }
        }
        /// <summary>
        /// 浏览网页 敏感度
        /// </summary>
        public Int32 Sensitivity
        {
            get
            {
                return this.sensitivity;
            }
            set
            {
                this.sensitivity = value;
            }
        }
        /// <summary>
        /// 浏览网页 是否开启
        /// </summary>
        public string webOn
        {
            get
            {
                return this.webon;
            }
            set
            {
                this.webon = value;
            }
        }
        /// <summary>
        /// 网站访问权限 是否开启
        /// </summary>
        public Int32 webbanOn
        {
            get
            {
                return this.webbanon;
            }
            set
            {
                this.webbanon = value;
            }
        }
        /// <summary>
        /// 网站访问权限 黑白名单
        /// </summary>
        public Int32 blackOrwhite
        {
            get
            {
                return this.blackorwhite;
            }
            set
            {
                this.blackorwhite = value;
            }
        }
        /// <summary>
        /// 网站访问权限 网站关键词
        /// </summary>
        public List<String> webKeywords
        {
            get
            {
                return this.webkeywords;
            }
            set
            {
                this.webkeywords = value;
            }
        }
        /// <summary>
        /// 网站访问权限 黑名单
        /// </summary>
        public List<String> webBlack
        {
            get
            {
                return this.webblack;
            }
            set
            {
                this.webblack = value;
            }
        }
        /// <summary>
        /// 网站访问权限 白名单
        /// </summary>
        public List<String> webWhite
        {
            get
            {
                return this.webwhite;
            }
            set
            {
                this.webwhite = value;
            }
        }
        /// <summary>
        /// 聊天时长提示 是否开启
        /// </summary>
        public string chatOn
        {
            get
            {
                return this.chaton;
            }
            set
            {
                this.chaton = value;
            }
        }
        /// <summary>
        /// 聊天时长 聊天时长
        /// </summary>
        public Int32 chatTime
        {
            get
            {
                return this.chattime;
            }
            set
            {
                this.chattime = value;
            }
        }
        /// <summary>
        /// 上网时长 是否开启
        /// </summary>
        public string netOn
        {
            get
            {
                return this.neton;
            }
            set
            {
                this.neton = value;
            }
        }
        /// <summary>
        /// 上网时长 上网时长1
        /// </summary>
        public Int32 netTime1
        {
            get
            {
                return this.nettime1;
            }
            set
            {
                this.nettime1 = value;
            }
        }
        /// <summary>
        /// 上网时长 上网时长2
        /// </summary>
        public Int32 netTime2
        {
            get
            {
                return this.nettime2;
            }
            set
            {
                this.nettime2 = value;
            }
        }
        /// <summary>
        /// 游戏保护 是否开启
        /// </summary>
        public string gameOn
        {
            get
            {
                return this.gameon;
            }
            set
            {
                this.gameon = value;
            }
        }
        /// <summary>
        /// 游戏保护 游戏时长1
        /// </summary>
        public Int32 gameTime1
        {
            get
            {
                return this.gametime1;
            }
            set
            {
                this.gametime1 = value;
            }
        }
        /// <summary>
        /// 游戏保护 游戏时长2
        /// </summary>
        public Int32 gameTime2
        {
            get
            {
                return this.gametime2;
            }
            set
            {
                this.gametime2 = value;
            }
        }
        /// <summary>
        /// 游戏保护 游戏文件地址
        /// </summary>
        public List<String> gameList
        {
            get
            {
                return this.gamelist;
            }
            set
            {
                this.gamelist = value;
            }
        }
        /// <summary>
        /// 家长模式
        /// </summary>
        public Int32 ParentMode
        {
            get
            {
                return this.parentMode;
            }
            set
            {
                this.parentMode = value;
            }
        }
        /// <summary>
        /// 隐藏托盘
        /// </summary>
        public Int32 Tray
        {
            get
            {
                return this.tray;
            }
            set
            {
                this.tray = value;
            }
        }
        /// <summary>
        /// 设置提醒下次修改密码时间
        /// </summary>
        public Int32 SetNotice
        {
            get
            {
                return this.setnotice;
            }
            set
            {
                this.setnotice = value;
            }
        }
        /// <summary>
        /// 限制目录 文件目录地址
        /// </summary>
        public FileList fileList
        {
            get
            {
                return this.filelist;
            }
            set
            {
                this.filelist = value;
            }
        }
        /// <summary>
        /// 限制目录 文件目录路径
        /// </summary>
        public List<String> filePath
        {
            get
            {
                return this.filepath;
            }
            set
            {
                this.filepath = value;
            }
        }
    }
}

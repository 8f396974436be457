/*
 * Turns data.db, an XML file with a data root and one element per settings group, into a
 * ConfigElements object, reading the file once inside the constructor. The file is loaded under
 * the LanveRel.dll lock, and then each group is found by an XPath query and its attributes are
 * parsed. A missing attribute gets a per-group default, and a missing element gets its group's
 * notExist method. List entries are appended to the collections that ConfigElements creates empty,
 * and the finished object is handed out through CElements. ConfigElements itself is a plain holder
 * of fields behind get/set properties, with no checks.
 */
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
        [DllImport("LanveRel.dll")]
        private static extern IntPtr ConfigLock();

        [DllImport("LanveRel.dll")]
        private static extern void ConfigUnlock(IntPtr hLock);

        /// <summary>
        /// Starts empty, so the lists begin as empty collections and are only appended to. Each
        /// GetConfigData instance fills its own fresh object.
        /// </summary>
        private ConfigElements elements = new ConfigElements();
        /// <summary>
        /// Returns the same object every time, not a copy, and ConfigData keeps this reference as
        /// its configData.
        /// </summary>
        public ConfigElements CElements
        {
            get { return this.elements; }
        }


        /// <summary>
        /// There are three outcomes. With no file, every group gets its notExist defaults. With a
        /// file, each group is read from its own element and falls back to notExist when that
        /// element is missing. With unreadable XML, a non-numeric value or a list item lacking its
        /// attribute, the exception propagates out of the constructor.
        /// </summary>
        public GetConfigData()
        {
            String configFilePath = string.Format("{0}\\data\\data.db", Application.StartupPath);
            if (File.Exists(configFilePath))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // references.
                doc.XmlResolver = null;
                // Only the load happens under the native lock; parsing the document afterwards
                // works on memory and needs no file access.
                IntPtr pLock = ConfigLock();
                try
                {
                    doc.Load(configFilePath);
                }
                finally
                {
                    ConfigUnlock(pLock);
                }
                if (doc != null)
                {
                    // A path such as //data/eye returns the first matching element in document
                    // order, and any later duplicate is ignored.
                    XmlNode eye = doc.SelectSingleNode("//data/eye");
                    if (eye == null)
                    {
                        this.notExistEye();
                    }
                    else
                    {
                        // The defaults differ by case: a missing use attribute gives 45, but a
                        // missing eye element gives 60 through notExistEye. Values go through
                        // Convert.ToDecimal, so "30" gives 30 and "abc" throws FormatException.
                        this.elements.eyeUse = eye.Attributes["use"] == null ? 45 : Convert.ToDecimal(eye.Attributes["use"].Value);
                        this.elements.eyeSleep = eye.Attributes["sleep"] == null ? 15 : Convert.ToDecimal(eye.Attributes["sleep"].Value);
                        // This is the private isNullAttributes below, so a missing on attribute
                        // reads as "0", the same off value that notExistEye sets.
                        this.elements.eyeOn = isNullAttributes(eye.Attributes["on"]);
                    }
                    XmlNode capture = doc.SelectSingleNode("//data/capture");
                    if (capture == null)
                    {
                        this.notExistCapture();
                    }
                    else
                    {
                        // Missing interval and clear attributes give 2 and 10, the same values
                        // notExistCapture uses.
                        this.elements.captureInterval = capture.Attributes["interval"] == null ? 2 : Convert.ToDecimal(capture.Attributes["interval"].Value);
                        this.elements.captureClear = capture.Attributes["clear"] == null ? 10 : Convert.ToDecimal(capture.Attributes["clear"].Value);
                        this.elements.captureOn = isNullAttributes(capture.Attributes["on"]);
                    }
                    XmlNode web = doc.SelectSingleNode("//data/web");
                    if (web == null)
                    {
                        this.notExistWeb();
                    }
                    else
                    {
                        // A missing sensitivity attribute gives 2, while a missing web element
                        // gives 3 through notExistWeb.
                        this.elements.Sensitivity = web.Attributes["sensitivity"] == null ? 2 : Convert.ToInt32(web.Attributes["sensitivity"].Value);
                        this.elements.webOn = isNullAttributes(web.Attributes["on"]);
                        // The qualified call goes to ConfigData.isNullAttributes, which returns an
                        // empty string for a missing attribute, so the check below skips the
                        // split. The unqualified private helper would return "0" and add "0" as a
                        // keyword.
                        String keywords = ConfigData.isNullAttributes(web.Attributes["keywords"]);
                        if (!string.IsNullOrEmpty(keywords))
                        {
                            // For example, "a;;b;" yields "a" and "b", because RemoveEmptyEntries
                            // drops the empties left by doubled and trailing separators. Duplicate
                            // keywords are kept.
                            foreach (String keyword in keywords.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                this.elements.webKeywords.Add(keyword);
                            }
                        }
                    }
                    XmlNode webban = doc.SelectSingleNode("//data/webban");
                    if (webban == null)
                    {
                        this.notExistWebban();
                    }
                    else
                    {
                        // Unlike the string on flags of the other groups, webbanOn and
                        // blackOrwhite are integers here, and both default to 0 when absent.
                        this.elements.webbanOn = webban.Attributes["on"] == null ? 0 : Convert.ToInt32(webban.Attributes["on"].Value);
                        this.elements.blackOrwhite = webban.Attributes["blackorwhite"] == null ? 0 : Convert.ToInt32(webban.Attributes["blackorwhite"].Value);
                        // Searched from the document root rather than from webban, so this finds
                        // the first black under any data/webban. That is the same node when the
                        // file has only one webban.
                        XmlNode black = doc.SelectSingleNode("//data/webban/black");
                        if (black != null)
                        {
                            // Every child node of black is read as an item with a keywords
                            // attribute. A child without that attribute throws
                            // NullReferenceException out of the constructor.
                            foreach (XmlNode item in black)
                            {
                                this.elements.webBlack.Add(item.Attributes["keywords"].Value);
                            }
                        }
                        // Follows the same lookup and item rules as black, for the white list.
                        XmlNode white = doc.SelectSingleNode("//data/webban/white");
                        if (white != null)
                        {
                            foreach (XmlNode item in white)
                            {
                                this.elements.webWhite.Add(item.Attributes["keywords"].Value);
                            }
                        }
                    }
                    XmlNode chat = doc.SelectSingleNode("//data/chat");
                    if (chat == null)
                    {
                        this.notExistChat();
                    }
                    else
                    {
                        this.elements.chatOn = isNullAttributes(chat.Attributes["on"]);
                        // A missing time attribute gives 60, the same as notExistChat.
                        this.elements.chatTime = chat.Attributes["time"] == null ? 60 : Convert.ToInt32(chat.Attributes["time"].Value);
                    }
                    XmlNode net = doc.SelectSingleNode("//data/net");
                    if (net == null)
                    {
                        this.notExistNet();
                    }
                    else
                    {
                        this.elements.netOn = isNullAttributes(net.Attributes["on"]);
                        // A missing time1 or time2 gives 0, matching notExistNet.
                        this.elements.netTime1 = net.Attributes["time1"] == null ? 0 : Convert.ToInt32(net.Attributes["time1"].Value);
                        this.elements.netTime2 = net.Attributes["time2"] == null ? 0 : Convert.ToInt32(net.Attributes["time2"].Value);
                    }
                    XmlNode game = doc.SelectSingleNode("//data/game");
                    if (game == null)
                    {
                        this.notExistGame();
                    }
                    else
                    {
                        this.elements.gameOn = isNullAttributes(game.Attributes["on"]);
                        this.elements.gameTime1 = game.Attributes["time1"] == null ? 0 : Convert.ToInt32(game.Attributes["time1"].Value);
                        this.elements.gameTime2 = game.Attributes["time2"] == null ? 0 : Convert.ToInt32(game.Attributes["time2"].Value);
                        // Every child node of game is taken as a game item and must carry an image
                        // attribute. A game element with no children leaves gameList empty.
                        foreach (XmlNode item in game)
                        {
                            this.elements.gameList.Add(item.Attributes["image"].Value);
                        }
                    }
                    // Unlike the other groups, //data//config and //data//xdir match at any depth
                    // below data, not only as direct children, and take the first match in
                    // document order.
                    XmlNode config = doc.SelectSingleNode("//data//config");
                    if (config == null)
                    {
                        this.notExistConfig();
                    }
                    else
                    {
                        // Each config attribute is independent: parentmode="1" with no tray
                        // attribute gives ParentMode 1 and Tray 0.
                        this.elements.ParentMode = config.Attributes["parentmode"] == null ? 0 : Convert.ToInt32(config.Attributes["parentmode"].Value);
                        this.elements.Tray = config.Attributes["tray"] == null ? 0 : Convert.ToInt32(config.Attributes["tray"].Value);
                        this.elements.SetNotice = config.Attributes["notice"] == null ? 0 : Convert.ToInt32(config.Attributes["notice"].Value);
                    }
                    // There is no notExist method for xdir, so a missing element leaves fileList
                    // and filePath empty.
                    XmlNode xdir = doc.SelectSingleNode("//data//xdir");
                    if (xdir != null)
                    {
                        foreach (XmlNode item in xdir)
                        {
                            // Each path becomes both an ExplorerFile, with only Description set
                            // and the constructor's empty Text and null Image left in place, and a
                            // plain string in filePath. This keeps the two lists the same length
                            // and order.
                            ExplorerFile file = new ExplorerFile
                            {
                                Description = item.Attributes["path"].Value
                            };
                            this.elements.fileList.Add(file);
                            this.elements.filePath.Add(item.Attributes["path"].Value);
                        }
                    }
                }
            }
            else
            {
                // No file means defaults for every group, with the lists left empty. Nothing is
                // written here, so the file first appears when ConfigData saves.
                this.notExistElements();
            }
        }

        /// <summary>
        /// Each notExist method sets one group's scalar defaults and leaves that group's lists
        /// untouched. Each runs when the file lacks that group's element, and notExistElements runs
        /// them all when the file is absent.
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
        /// Applies every group's defaults except xdir, which has none, so fileList and filePath
        /// stay empty.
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
        /// Returns "0" for a missing attribute, the off value the notExist methods give the on
        /// flags, where ConfigData.isNullAttributes returns an empty string.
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

        /// <summary>
        /// Leaves numeric members at 0 and string flags null. Only the lists start as objects,
        /// created empty by their field initializers.
        /// </summary>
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
            // The setter accepts null. SaveConfig would then throw when reading Count, catch the
            // exception and return 0.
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
            // fileList and filePath are kept in step only by GetConfigData. Assigning one through
            // its setter does not change the other, and SaveConfig writes only fileList.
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

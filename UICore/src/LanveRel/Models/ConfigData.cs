/*
 * Holds the program's settings as one shared ConfigElements object and keeps it in step with an
 * XML file under the startup folder. StartUpdateConfig starts two background loops. One saves the
 * settings once a second whenever ChangeFlg is set, then signals through NotifyConfigChanged. The
 * other waits on ConfigChanged and reloads the settings unless the change came from this process's
 * own save. The bOwnRefresh flag links the two loops so that a save does not cause a reload of
 * what was just written, and file writes are wrapped in ConfigLock and ConfigUnlock.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Diagnostics;
using UICore;

namespace LanveRel.Models
{
    public class ConfigData
    {
		[DllImport("LanveRel.dll")]
		private static extern void ConfigChanged();
		
		[DllImport("LanveRel.dll")]
		private static extern void NotifyConfigChanged();
		
		[DllImport("LanveRel.dll")]
		private static extern IntPtr ConfigLock();
		
		[DllImport("LanveRel.dll")]
		private static extern void ConfigUnlock(IntPtr hLock);
		
		/// <summary>
		/// Loaded when the instance is built; ReloadConfig replaces the whole object, so code
		/// holding an earlier reference keeps the old values.
		/// </summary>
		public ConfigElements configData = new GetConfigData().CElements;
		
		/// <summary>
		/// XML 节点的属性读取函数, 当属性为空时,返回 ""
		/// </summary>
		/// <param name="node">当前节点</param>
		/// <returns>属性值</returns>
		public static String isNullAttributes(XmlNode node)
		{
			if (node == null)
				return "";

			return node.Value;
		}

		/// <summary>
		/// XML 节点的属性读取函数, 当属性为空时,返回 0
		/// </summary>
		/// <param name="node">当前节点</param>
		/// <returns>属性值</returns>
		public static Int32 intNullAttributes(XmlNode node)
		{
			if (node == null)
				return 0;

			// A node whose Value is null gives 0, since Convert.ToInt32 of a null string returns
			// 0; text that is not a whole number throws instead.
			return Convert.ToInt32(node.Value);
		}
		
		private static ConfigData instance = null;
		/// <summary>
		/// Set by the save loop after its own successful save and read by the update loop, which
		/// then skips one reload.
		/// </summary>
		private bool bOwnRefresh = false;
		/// <summary>
		/// Set to ask for a save; the save loop checks it once a second.
		/// </summary>
		public bool ChangeFlg = false;
		/// <summary>
		/// Builds the instance on the first call; later calls return that same object.
		/// </summary>
		public static ConfigData GetInstance()
		{
			if (instance == null)
			{
				instance = new ConfigData();
			}
			return instance;
		}

		public void ReloadConfig()
		{
			configData = new GetConfigData().CElements;
		}

		public void StartUpdateConfig()
		{
			// Both threads are background threads, so they don't keep the process alive, and
			// neither loop ends on its own. Each call starts a further pair of loops.
			Thread t = new Thread(UpdateConfigThread);
			t.IsBackground = true;
			t.Start();
			t = new Thread(SaveConfigThread);
			t.IsBackground = true;
			t.Start();
		}

		private void SaveConfigThread()
		{
			while (true) {
				if (ChangeFlg)
				{
					Debugger.Log(0, null, "LanveRel!----config save----");
					// Cleared before saving, so a change made during the save is written by the
					// next one. Several changes made within one second are written in a single save.
					ChangeFlg = false;
					if (SaveConfig() == 1) {
						bOwnRefresh = true;
						NotifyConfigChanged();
					} else {
						// A failed save is tried again a second later.
						ChangeFlg = true;
					}
				}
				Thread.Sleep(1000);
			}
		}
		
		private void UpdateConfigThread()
		{
			while (true) {
				// Called on every pass with no pause, so the loop's pace rests entirely on when
				// this call returns.
				ConfigChanged();
				if (!bOwnRefresh) {
					Debugger.Log(0, null, "LanveRel!----config changed----");
					ReloadConfig();
				}
				
				// Cleared after every wake-up, so one save suppresses only a single reload.
				bOwnRefresh = false;
			}
		}

		/// <summary>
		/// 本地化设置 XML 文档
		/// </summary>
		public int SaveConfig()
		{
			return SaveConfig(configData);
		}
		
		/// <summary>
		/// Returns 1 once the file is written and 0 if any step throws, the lock calls included;
		/// the exception is only logged.
		/// </summary>
		public int SaveConfig(ConfigElements elements)
		{
			int res = 0;

			try {
				XmlDocument doc = new XmlDocument();
				XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
				doc.AppendChild(dec);
				XmlElement root = doc.CreateElement("data");
				doc.AppendChild(root);
				XmlElement child = doc.CreateElement("eye");

				child.SetAttribute("use", elements.eyeUse.ToString());
				child.SetAttribute("sleep", elements.eyeSleep.ToString());
				child.SetAttribute("on", elements.eyeOn);
				root.AppendChild(child);

				child = doc.CreateElement("capture");
				child.SetAttribute("interval", elements.captureInterval.ToString());
				child.SetAttribute("clear", elements.captureClear.ToString());
				child.SetAttribute("on", elements.captureOn);
				root.AppendChild(child);

				child = doc.CreateElement("web");
				child.SetAttribute("sensitivity", elements.Sensitivity.ToString());
				child.SetAttribute("on", elements.webOn);
				root.AppendChild(child);


				XmlElement webban = doc.CreateElement("webban");
				XmlElement child2;
				
				webban.SetAttribute("on", elements.webbanOn.ToString());
				root.AppendChild(webban);
				
				// The black and white lists, like xdir below, are left out of the file entirely
				// when empty, while game items sit directly under the game element.
				if (elements.webBlack.Count > 0)
				{
					child2 = doc.CreateElement("black");
					webban.AppendChild(child2);
					
					foreach (string black in elements.webBlack)
					{
						child = doc.CreateElement("item");
						child.SetAttribute("keywords", black);
						child2.AppendChild(child);
					}
				}
				
				if (elements.webWhite.Count > 0)
				{
					child2 = doc.CreateElement("white");
					webban.AppendChild(child2);
					
					foreach (string item in elements.webWhite)
					{
						child = doc.CreateElement("item");
						child.SetAttribute("keywords", item);
						child2.AppendChild(child);
					}
				}

				child = doc.CreateElement("chat");
				child.SetAttribute("on", elements.chatOn);
				child.SetAttribute("time", elements.chatTime.ToString());
				root.AppendChild(child);

				child = doc.CreateElement("net");
				child.SetAttribute("on", elements.netOn);
				child.SetAttribute("time1", elements.netTime1.ToString());
				child.SetAttribute("time2", elements.netTime2.ToString());
				root.AppendChild(child);

				XmlElement game = doc.CreateElement("game");
				game.SetAttribute("on", elements.gameOn);
				game.SetAttribute("time1", elements.gameTime1.ToString());
				game.SetAttribute("time2", elements.gameTime2.ToString());
				root.AppendChild(game);

				if (elements.gameList.Count > 0)
				{
					foreach (string item in elements.gameList)
					{
						child = doc.CreateElement("item");
						child.SetAttribute("image", item);
						game.AppendChild(child);
					}
				}

				child = doc.CreateElement("config");
				child.SetAttribute("parentmode", elements.ParentMode.ToString());
				child.SetAttribute("tray", elements.Tray.ToString());
				child.SetAttribute("notice", elements.SetNotice.ToString());
				root.AppendChild(child);
				
				if (elements.fileList.Count > 0)
				{
					child = doc.CreateElement("xdir");
					root.AppendChild(child);
					
					foreach (var item in elements.fileList)
					{
						child2 = doc.CreateElement("item");
						child2.SetAttribute("path", item.Description);
						child.AppendChild(child2);
					}
				}
				
				

				// For a startup path of C:\App this gives C:\App\data\data.db and the folder
				// C:\App\data, which is created if absent.
				String configFilePath = String.Format("{0}\\data\\data.db", Application.StartupPath);
				String dir = Path.GetDirectoryName(configFilePath);
				if (!Directory.Exists(dir)) {
					Directory.CreateDirectory(dir);
				}

				// The native lock is held only around the write itself, and the finally block
				// releases it even when Save throws.
				IntPtr hLock = ConfigLock();
				try {
					doc.Save(configFilePath);
				} finally {
					ConfigUnlock(hLock);
				}
				res = 1;
			} catch (Exception ex) {
				Debugger.Log(0, null, ex.Message);
				Debugger.Log(0, null, "SaveConfig crashed");
			}
			return res;
		}
	}
}

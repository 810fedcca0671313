/*
 * Translates a Windows Forms window into the language named by LanguageCode, and can also write a
 * window's texts and positions out to a file. ChangeLanguage picks one of three resource sets and
 * walks the control tree through GetControl. GetControl hands menu strips, list views, context
 * menus and status strips to their own helpers, looks every other control up by the key
 * FormName_ControlName, and recurses into children. ResStr fetches one string by key for message
 * boxes. ReadControltoText and ReadControlLocationToText go the other way, writing current texts
 * or locations through AppendLine, which appends each line to a file beside the program.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NetFx3Setup
{
    /// <summary>
    /// 界面文本（简体中文、繁体中文、英语）
    /// </summary>
    public class LanguageOperation
    {
        /// <summary>
        /// 界面语言代码，默认为简体中文
        /// </summary>
        public static string LanguageCode = "zh-Hans";
        /// <summary>
        /// 改变界面语言
        /// </summary>
        /// <param name="F">Form实例</param>
        /// <param name="Controls">Controls集合</param>
        public static void ChangeLanguage(Form F, Control.ControlCollection Controls)
        {
            // Any failure, such as a missing entry for the form's own name, ends the whole call
            // quietly. Because GetControl runs before the title is set, the controls may already
            // be translated while the title keeps its old text.
            try
            {
                // The three checks compare against distinct values, so at most one branch runs.
                if (LanguageCode == "zh-Hant")
                {
                    System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(NetFx3Setup.Properties.zh_Hant));
                    GetControl(F.Name, Controls, rm);
                    // The window title uses the bare form name as its key, for example "SetupCab",
                    // while controls use "SetupCab_" followed by their own name.
                    F.Text = rm.GetObject(F.Name).ToString();
                }
                if (LanguageCode == "zh-Hans")
                {
                    System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(NetFx3Setup.Properties.zh_Hans));
                    GetControl(F.Name, Controls, rm);
                    F.Text = rm.GetObject(F.Name).ToString();
                }
                if (LanguageCode == "en")
                {
                    System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(NetFx3Setup.Properties.en));
                    GetControl(F.Name, Controls, rm);
                    F.Text = rm.GetObject(F.Name).ToString();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 获得控件集合
        /// </summary>
        /// <param name="FormName">Form名称</param>
        /// <param name="ctc">Controls集合</param>
        /// <param name="rm">资源文件</param>
        private static void GetControl(string FormName, Control.ControlCollection ctc, System.Resources.ResourceManager rm)
        {
            // Each branch owns its own recursion: strips and list views translate their items
            // themselves, and only the generic branch descends into child controls.
            foreach (Control ctr in ctc)
            {
                if (ctr is MenuStrip)
                {
                    GetMenuStrip(FormName, ctr, rm);
                }
                else if (ctr is ListView)
                {
                    GetListView(FormName, ctr, rm);
                }
                else if (ctr is ContextMenuStrip)
                {
                    GetContextMenuStrip(FormName, ctr, rm);
                }
                else if (ctr is StatusStrip)
                {
                    GetStatusStrip(FormName, ctr, rm);
                }
                else
                {
                    try
                    {
                        // For a form named SetupCab and a control named label1 the key is
                        // "SetupCab_label1". A missing entry makes the ToString call fail, the
                        // failure is caught, and the control keeps its current text.
                        string str = rm.GetObject(FormName + "_" + ctr.Name).ToString();
                        ctr.Text = str;
                    }
                    catch
                    {
                    }
                    // Children are visited even when the parent's own key was missing, so
                    // containers without an entry still get their contents translated.
                    if (ctr.HasChildren)
                    {
                        GetControl(FormName, ctr.Controls, rm);
                    }
                }
            }
        }
        /// <summary>
        /// 获得MenuStrip控件
        /// </summary>
        /// <param name="FormName">Form名称</param>
        /// <param name="control">控件</param>
        /// <param name="rm">资源文件</param>
        private static void GetMenuStrip(string FormName, Control control, System.Resources.ResourceManager rm)
        {
            MenuStrip ms = (MenuStrip)control;
            // OfType skips items that are not ToolStripMenuItem, such as separators, so they are
            // never touched here.
            foreach (ToolStripMenuItem tsi in ms.Items.OfType<ToolStripMenuItem>())
            {
                try
                {
                    // Submenus are translated before the item itself, so a missing key for the top
                    // item does not stop its dropdown from being done.
                    if (tsi.DropDown != null)
                    {
                        GetSubStrip(FormName, tsi, rm);
                    }
                    tsi.Text = rm.GetObject(FormName + "_" + tsi.Name).ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 获得StatusStrip控件
        /// </summary>
        /// <param name="FormName">Form名称</param>
        /// <param name="control">控件</param>
        /// <param name="rm">资源文件</param>
        public static void GetStatusStrip(string FormName, Control control, System.Resources.ResourceManager rm)
        {
            StatusStrip stripMenu = (StatusStrip)control;
            // Every status strip item is a ToolStripItem, so labels are translated as well as
            // buttons.
            foreach (ToolStripItem Menu in stripMenu.Items)
            {
                try
                {
                    Menu.Text = rm.GetObject(FormName + "_" + Menu.Name).ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 获得ContextMenuStrip控件
        /// </summary>
        /// <param name="FormName">Form名称</param>
        /// <param name="control">控件</param>
        /// <param name="rm">资源文件</param>
        public static void GetContextMenuStrip(string FormName, Control control, System.Resources.ResourceManager rm)
        {
            ContextMenuStrip stripMenu = (ContextMenuStrip)control;
            // Items are cast one by one inside the try, so a separator or other non-menu item
            // fails the cast and is skipped without stopping the loop.
            foreach (object item in stripMenu.Items)
            {
                ToolStripMenuItem Menu = null;
                try
                {
                    Menu = (ToolStripMenuItem)item;
                    if (Menu.DropDown != null)
                    {
                        GetSubStrip(FormName, Menu, rm);
                    }
                    Menu.Text = rm.GetObject(FormName + "_" + Menu.Name).ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 获得ToolStripMenuItem控件的下拉菜单选项
        /// </summary>
        /// <param name="FormName">Form名称</param>
        /// <param name="item">一个ToolStrip控件项</param>
        /// <param name="rm">资源文件</param>
        private static void GetSubStrip(string FormName, ToolStripMenuItem item, System.Resources.ResourceManager rm)
        {
            // Recurses through nested dropdowns to any depth, using the same FormName_ItemName key
            // at every level. A non-menu entry fails the cast and is skipped.
            foreach (object Unit in item.DropDownItems)
            {
                try
                {
                    ToolStripMenuItem strip = (ToolStripMenuItem)Unit;
                    if (strip.DropDown != null)
                    {
                        GetSubStrip(FormName, strip, rm);
                    }
                    strip.Text = rm.GetObject(FormName + "_" + strip.Name).ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 获得ListView控件的列标题
        /// </summary>
        /// <param name="FormName">Form名称</param>
        /// <param name="control">控件</param>
        /// <param name="rm">资源文件</param>
        private static void GetListView(string FormName, Control control, System.Resources.ResourceManager rm)
        {
            ListView lv = (ListView)control;
            foreach (ColumnHeader ch in lv.Columns)
            {
                try
                {
                    // Column headers are looked up by their Name property, not by their position
                    // in the list.
                    ch.Text = rm.GetObject(FormName + "_" + ch.Name).ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 获取文件字符
        /// </summary>
        /// <param name="res">字符代码</param>
        /// <returns>语言字符串</returns>
        public static string ResStr(string res)
        {
            // A fresh ResourceManager is built on every call from the current LanguageCode. If the
            // code matches none of the three, rm stays null and the lookup below fails into the
            // catch.
            System.Resources.ResourceManager rm = null;
            if (LanguageCode == "zh-Hant")
            {
                rm = new System.Resources.ResourceManager(typeof(NetFx3Setup.Properties.zh_Hant));
            }
            if (LanguageCode == "zh-Hans")
            {
                rm = new System.Resources.ResourceManager(typeof(NetFx3Setup.Properties.zh_Hans));
            }
            if (LanguageCode == "en")
            {
                rm = new System.Resources.ResourceManager(typeof(NetFx3Setup.Properties.en));
            }
            try
            {
                return rm.GetObject(res).ToString();
            }
            catch
            {
                // Callers get an empty string, never null, for a missing key or an unmatched
                // language, so the result can go straight into a message box.
                return "";
            }
        }

        /// <summary>
        /// 读取Form控制信息到文本
        /// </summary>
        /// <param name="ctc">控制集合</param>
        /// <param name="Prefix">前缀</param>
        public static void ReadControltoText(Control.ControlCollection ctc, string Prefix)
        {
            // Writes lines made of prefix, name, four spaces and text. With a prefix such as
            // "SetupCab_", the names match the keys GetControl looks up. Controls with empty text
            // are left out.
            foreach (Control ctr in ctc)
            {
                if (ctr is MenuStrip)
                {
                    MenuStrip ms = (MenuStrip)ctr;
                    // Menu strips are walked to a fixed depth of three levels: top items, their
                    // dropdown items, and one level below those.
                    foreach (ToolStripMenuItem tsi in ms.Items.OfType<ToolStripMenuItem>())
                    {
                        try
                        {
                            if (tsi.Text != "") AppendLine(Prefix + tsi.Name + "    " + tsi.Text);
                        }
                        catch
                        {
                        }
                        if (tsi.DropDown != null)
                        {
                            foreach (ToolStripMenuItem tsimenu in tsi.DropDownItems.OfType<ToolStripMenuItem>())
                            {
                                try
                                {
                                    if (tsimenu.Text != "") AppendLine(Prefix + tsimenu.Name + "    " + tsimenu.Text);
                                }
                                catch
                                {
                                }
                                if (tsimenu.DropDown != null)
                                {
                                    foreach (ToolStripMenuItem strip in tsimenu.DropDownItems.OfType<ToolStripMenuItem>())
                                    {
                                        try
                                        {
                                            if (strip.Text != "") AppendLine(Prefix + strip.Name + "    " + strip.Text);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (ctr is ListView)
                {
                    ListView lv = (ListView)ctr;
                    foreach (ColumnHeader ch in lv.Columns)
                    {
                        try
                        {
                            if (ch.Text != "") AppendLine(Prefix + ch.Name + "    " + ch.Text);
                        }
                        catch
                        {
                        }
                    }
                }
                else if (ctr is ContextMenuStrip)
                {
                    ContextMenuStrip stripMenu = (ContextMenuStrip)ctr;
                    // Context menu items are written two levels deep. A non-menu item fails the
                    // cast, which skips that item and its dropdown.
                    foreach (object item in stripMenu.Items)
                    {
                        ToolStripMenuItem Menu = null;
                        try
                        {
                            Menu = (ToolStripMenuItem)item;
                            if (Menu.Text != "") AppendLine(Prefix + Menu.Name + "    " + Menu.Text);
                            foreach (object Unit in Menu.DropDownItems)
                            {
                                try
                                {
                                    ToolStripMenuItem strip = (ToolStripMenuItem)Unit;
                                    if (strip.Text != "") AppendLine(Prefix + strip.Name + "    " + strip.Text);
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    try
                    {
                        if (ctr.Text != "") AppendLine(Prefix + ctr.Name + "    " + ctr.Text);
                    }
                    catch
                    {
                    }
                    if (ctr.HasChildren)
                    {
                        // As in GetControl, only the generic branch recurses into child controls.
                        ReadControltoText(ctr.Controls, Prefix);
                    }
                }
            }
        }
        /// <summary>
        /// 读取Form控制信息xy到文本
        /// </summary>
        /// <param name="ctc">控制集合</param>
        public static void ReadControlLocationToText(Control.ControlCollection ctc)
        {
            foreach (Control ctr in ctc)
            {
                try
                {
                    // Each line is a C# assignment such as "this.label1.Location = new
                    // System.Drawing.Point(164, 6);". A line is written for every control at every
                    // depth, including controls with no text.
                    AppendLine("this." + ctr.Name + ".Location = new System.Drawing.Point(" + ctr.Location.X + ", " + ctr.Location.Y + ");");
                }
                catch
                {
                }
                if (ctr.HasChildren)
                {
                    ReadControlLocationToText(ctr.Controls);
                }
            }
        }
        /// <summary>
        /// 追加写入文本文件
        /// </summary>
        /// <param name="str">字符串</param>
        public static void AppendLine(string str)
        {
            // The file sits in the program's startup folder. It is opened, appended to in UTF-8
            // and closed again for each line, so every line is on disk as soon as the call
            // returns.
            string SaveFileName = Application.StartupPath + "\\FormContr.txt";
            StreamWriter sw = new StreamWriter(SaveFileName, true, System.Text.Encoding.UTF8);
           
            sw.WriteLine(str);
            sw.Flush();
            sw.Close();
        }

    }
}

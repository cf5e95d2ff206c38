/*
 * Collects enum member names with remarks, then writes a JavaScript class file and a matching
 * TypeScript declaration file for them. btnAdd_Click checks each member and records it in both
 * lbEnums and map. btnSave_Click checks the class name and remark and asks for a folder,
 * remembering the last choice in lastPath. SaveToFolder then builds both texts from map and writes
 * them through SaveTo. btnRestore_Click clears the inputs and empties lbEnums and map together, so
 * each member is either in both or in neither.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace EnumGenerator
{
    public partial class FrmMain : Form
    {
        //用来存枚举名和注释的对应关系:Key值：枚举名，Value值：枚举注释
        Dictionary<String, String> map = new Dictionary<String, String>();
        /// <summary>
        /// Stays empty until the first folder choice is confirmed, and is then used to preselect
        /// that folder on the next save.
        /// </summary>
        String lastPath = String.Empty;
        public FrmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 添加按钮点击事件回调函数：在添加的时候做检查，确保枚举名和注释不为空，且收集枚举名和注释的关系
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //为空检查
            if (String.IsNullOrWhiteSpace(txtEnumName.Text))
            {
                MessageBox.Show("枚举名不能为空","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
            if (String.IsNullOrWhiteSpace(txtEnumRemark.Text))
            {
                MessageBox.Show("枚举注释不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Duplicates are rejected before anything is added, so lbEnums and map always hold the
            // same names; the check is case-sensitive, so "Sent" and "sent" are both allowed.
            if (map.ContainsKey(txtEnumName.Text))
            {
                MessageBox.Show("枚举名已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            lbEnums.Items.Add(txtEnumName.Text);
            map.Add(txtEnumName.Text, txtEnumRemark.Text);

            // Clears the inputs only after a successful add, so a rejected entry stays in place
            // for correction.
            txtEnumName.Text = "";
            txtEnumRemark.Text = "";
        }

        /// <summary>
        /// 保存按钮点击事件回调函数
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //为空检查
             if (String.IsNullOrWhiteSpace(txtClassName.Text))
             {
                 MessageBox.Show("类名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                 return;
             }
             if (String.IsNullOrWhiteSpace(txtClassRemark.Text))
             {
                 MessageBox.Show("类注释不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                 return;
             }

             using (FolderBrowserDialog f = new FolderBrowserDialog())
             {
                 f.Description = "请选择要保存到的文件夹";
                 f.ShowNewFolderButton = true;
                 if (!String.IsNullOrEmpty(lastPath))
                 {
                     f.SelectedPath = lastPath;
                 }
                 // Cancelling leaves lastPath unchanged and writes nothing.
                 if (f.ShowDialog() == DialogResult.OK)
                 {
                     lastPath = f.SelectedPath;
                     SaveToFolder(f.SelectedPath);
                 }
             }
        }

        /// <summary>
        /// 保存到选定的文件夹中
        /// </summary>
        private void SaveToFolder(String path)
        {
            String js = "";
            String ts = "";
            // Yes gives an import path two folders up, and No gives one folder up. The path is
            // relative to the saved files.
            if (MessageBox.Show("这是框架下的子文件夹吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                js += "import Enum from '../../Core/Enum.js';\r\n\r\n";
                ts += "import Enum from '../../Core/Enum.js';\r\n\r\n";
            }
            else
            {
                js += "import Enum from '../Core/Enum.js';\r\n\r\n";
                ts += "import Enum from '../Core/Enum.js';\r\n\r\n";
            }

            ts += "/**\r\n" + " * " + txtClassRemark.Text + "\r\n" + " * @public\r\n" + " * @enum\r\n" + " * @extends Enum\r\n" + " */\r\n";
            ts += "declare class " + txtClassName.Text+" extends Enum {\r\n";

            js += "class " + txtClassName.Text + " extends Enum {\r\n";

            // Gathers the module-level constants that back each getter; these go only into the .js
            // text, after the class body.
            String ex = "";
            foreach (String key in map.Keys)
            {
                String value = map[key];

                // For key "ToBeSent" and class "Status" this gives "const TO_BE_SENT = new
                // Status('ToBeSent');".
                ex += "const " + UnderscoreName(key) + " = new " + txtClassName.Text + "('"+key+"');\r\n";

                ts += "    /**\r\n     * "+value+"\r\n"+
"     * @returns {" + txtClassName.Text+ "}\r\n     */\r\n    static get "+key+"(): " + txtClassName.Text;
            

                js += "    static get " + key + "() {\r\n        return " +UnderscoreName(key)+";\r\n    }";
                // The member that matches the last list item gets a single line break and every
                // other member gets a blank line after it. With no members the loop never runs, so
                // the list is never indexed.
                if (key == this.lbEnums.Items[this.lbEnums.Items.Count - 1].ToString())
                {
                    ts += "\r\n";
                    js += "\r\n";
                }
                else
                {
                    ts += "\r\n\r\n";
                    js += "\r\n\r\n";
                }
            }

            ts += "}\r\n\r\nexport default "+txtClassName.Text+";";
            js += "}\r\n\r\n"+ex+"\r\nexport default " + txtClassName.Text + ";";
            // Folder D and class "Status" give D\Status.js and D\Status.d.ts; files that already
            // exist are replaced.
            SaveTo(path + @"\" + txtClassName.Text + ".js", js);
            SaveTo(path + @"\" + txtClassName.Text + ".d.ts", ts);
        }
        private void SaveTo(String path, String txt)
        {
            // Passing false opens the file for overwrite instead of append.
            using (StreamWriter s = new StreamWriter(path, false))
            {
                s.Write(txt);
                s.Flush();
                s.Close();
            }
        }
        public static string UnderscoreName(string name)
        {
            // Puts an underscore before each capital except a first character and upper-cases
            // the result, e.g. "ToBeSent" gives "To_Be_Sent", then "TO_BE_SENT"; "status" becomes
            // "STATUS".
            return Regex.Replace(name, "(?!^)[A-Z]", match => "_" + match.Value).ToUpper();
        }

        /// <summary>
        /// Resets all four inputs and empties the list and map together; lastPath is kept for the
        /// next save.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            txtClassName.Text = String.Empty;
            txtClassRemark.Text = String.Empty;
            txtEnumName.Text = String.Empty;
            txtEnumRemark.Text = String.Empty;
            lbEnums.Items.Clear();
            map.Clear();
        }
    }
}

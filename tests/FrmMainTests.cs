/*
 * Drives a shown FrmMain through reflection on its private controls, fields and SaveToFolder
 * method, answers any dialogs it opens from a timer, and checks its list, its name-to-comment map
 * and the .js and .d.ts files it writes. Each test gets a fresh form and an empty temporary
 * folder, made in the constructor and removed in Dispose. Type and Click find controls by field
 * name, so a renamed control makes these tests fail at run time, not at compile time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EnumGenerator.Tests
{
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test has its own form and its own
        /// randomly named folder under the temp path.
        /// </summary>
        FrmMain frm = new FrmMain();
        String dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FrmMainTests()
        {
            Directory.CreateDirectory(dir);
            // Showing the form makes its buttons visible, which PerformClick needs before it
            // raises Click.
            frm.Show();
        }

        public void Dispose()
        {
            frm.Dispose();
            // The delete is recursive because saves leave the generated files inside the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// 执行 action，其间弹出的对话框依次用 answers 回答，多出来的取消；返回弹出的对话框个数
        /// </summary>
        int Answer(Action action, params DialogResult[] answers)
        {
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            // A modal dialog runs its own message loop, so this Windows Forms timer keeps ticking
            // on the UI thread while action is blocked inside one.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // answered.Add is false for a form already seen, so a dialog that stays
                        // open over several ticks is answered only once; setting DialogResult on a
                        // modal form closes it.
                        if (f != frm && answered.Add(f))
                        {
                            // Answers go to dialogs in the order they appear: with OK, No given
                            // for three dialogs, they get OK, No and then Cancel.
                            f.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                action();
            }
            // The count includes dialogs closed with the Cancel fallback, so tests can assert how
            // many dialogs appeared.
            return answered.Count;
        }

        FieldInfo Field(String name)
        {
            return typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        T Get<T>(String name)
        {
            return (T)Field(name).GetValue(frm);
        }

        void Type(String box, String text)
        {
            Get<TextBox>(box).Text = text;
        }

        void Click(String button)
        {
            Get<Button>(button).PerformClick();
        }

        void Add(String name, String remark)
        {
            Type("txtEnumName", name);
            Type("txtEnumRemark", remark);
            // No answers are passed, so any refusal dialog here is closed with Cancel.
            Answer(() => Click("btnAdd"));
        }

        void SaveToFolder(String path)
        {
            // Calls the private method directly, so only the dialogs shown inside it need answers.
            typeof(FrmMain).GetMethod("SaveToFolder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new Object[] { path });
        }

        IEnumerable<String> Items()
        {
            return Get<ListBox>("lbEnums").Items.Cast<String>();
        }

        String Read(String file)
        {
            return File.ReadAllText(Path.Combine(dir, file));
        }

        [Fact]
        public void AddPutsTheMemberIntoTheListAndEmptiesTheFields()
        {
            Add("ToBeSent", "待发送");
            Assert.Equal(new[] { "ToBeSent" }, Items());
            Assert.Equal("待发送", Get<Dictionary<String, String>>("map")["ToBeSent"]);
            Assert.Equal("", Get<TextBox>("txtEnumName").Text);
            Assert.Equal("", Get<TextBox>("txtEnumRemark").Text);
        }

        [Fact]
        public void AddRefusesAnEmptyNameAnEmptyCommentAndAKnownName()
        {
            Add("ToBeSent", "待发送");
            // Three refused inputs: a whitespace-only name, an empty comment, and a name already
            // in the list.
            foreach (String[] entry in new[] { new[] { " ", "状态" }, new[] { "status", "" }, new[] { "ToBeSent", "重复" } })
            {
                Type("txtEnumName", entry[0]);
                Type("txtEnumRemark", entry[1]);
                Assert.Equal(1, Answer(() => Click("btnAdd"), DialogResult.OK));
                Assert.Equal(new[] { "ToBeSent" }, Items());
            }
            // The map still holds only the first comment, so the duplicate did not overwrite it.
            Assert.Equal("待发送", Get<Dictionary<String, String>>("map").Single().Value);
        }

        [Fact]
        public void SaveWritesTheClassAndItsTypingIntoTheOfferedFolder()
        {
            Type("txtClassName", "OrderState");
            Type("txtClassRemark", "订单状态");
            Add("ToBeSent", "待发送");
            Add("status", "状态");
            // The existing file is longer than the output, and the whole content is compared
            // below, so the save must replace the file, not write over its start.
            File.WriteAllText(Path.Combine(dir, "OrderState.js"), new String('x', 1000));
            // The first dialog, answered OK, takes the folder set here; the second, answered No,
            // gives the '../Core/Enum.js' import.
            Field("lastPath").SetValue(frm, dir);
            Assert.Equal(2, Answer(() => Click("btnSave"), DialogResult.OK, DialogResult.No));
            // Getters keep the order the members were added and return constants in upper snake
            // case, so ToBeSent becomes TO_BE_SENT; lines end in CRLF with no final newline.
            Assert.Equal(String.Join("\r\n",
                "import Enum from '../Core/Enum.js';",
                "",
                "class OrderState extends Enum {",
                "    static get ToBeSent() {",
                "        return TO_BE_SENT;",
                "    }",
                "",
                "    static get status() {",
                "        return STATUS;",
                "    }",
                "}",
                "",
                "const TO_BE_SENT = new OrderState('ToBeSent');",
                "const STATUS = new OrderState('status');",
                "",
                "export default OrderState;"), Read("OrderState.js"));
            // The class comment and each member's comment become JSDoc blocks in the declaration
            // file.
            Assert.Equal(String.Join("\r\n",
                "import Enum from '../Core/Enum.js';",
                "",
                "/**",
                " * 订单状态",
                " * @public",
                " * @enum",
                " * @extends Enum",
                " */",
                "declare class OrderState extends Enum {",
                "    /**",
                "     * 待发送",
                "     * @returns {OrderState}",
                "     */",
                "    static get ToBeSent(): OrderState",
                "",
                "    /**",
                "     * 状态",
                "     * @returns {OrderState}",
                "     */",
                "    static get status(): OrderState",
                "}",
                "",
                "export default OrderState;"), Read("OrderState.d.ts"));
        }

        [Fact]
        public void SaveRefusesAMissingClassNameOrClassComment()
        {
            Add("status", "状态");
            Field("lastPath").SetValue(frm, dir);
            Type("txtClassRemark", "订单状态");
            // With an empty class name only one dialog appears, so the second OK is never used.
            Assert.Equal(1, Answer(() => Click("btnSave"), DialogResult.OK, DialogResult.OK));
            Type("txtClassName", "OrderState");
            // A whitespace-only class comment is refused like an empty one.
            Type("txtClassRemark", " ");
            Assert.Equal(1, Answer(() => Click("btnSave"), DialogResult.OK, DialogResult.OK));
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void TheFrameworkSubfolderAnswerPicksTheImportPath()
        {
            Type("txtClassName", "OrderState");
            Type("txtClassRemark", "订单状态");
            Add("status", "状态");
            // Yes adds one more '../' to the import in both files; the second save overwrites them
            // with the No answer.
            Answer(() => SaveToFolder(dir), DialogResult.Yes);
            Assert.StartsWith("import Enum from '../../Core/Enum.js';\r\n", Read("OrderState.js"));
            Assert.StartsWith("import Enum from '../../Core/Enum.js';\r\n", Read("OrderState.d.ts"));
            Answer(() => SaveToFolder(dir), DialogResult.No);
            Assert.StartsWith("import Enum from '../Core/Enum.js';\r\n", Read("OrderState.js"));
            Assert.StartsWith("import Enum from '../Core/Enum.js';\r\n", Read("OrderState.d.ts"));
        }

        [Fact]
        public void RestoreEmptiesTheFormSoANameCanBeAddedAgain()
        {
            Type("txtClassName", "OrderState");
            Type("txtClassRemark", "订单状态");
            Add("status", "状态");
            Type("txtEnumName", "ToBeSent");
            Type("txtEnumRemark", "待发送");
            Click("btnRestore");
            foreach (String box in new[] { "txtClassName", "txtClassRemark", "txtEnumName", "txtEnumRemark" })
            {
                Assert.Equal("", Get<TextBox>(box).Text);
            }
            Assert.Empty(Items());
            // This succeeds only if restore also emptied the map, since a known name is refused.
            Add("status", "状态");
            Assert.Equal(new[] { "status" }, Items());
        }
    }
}

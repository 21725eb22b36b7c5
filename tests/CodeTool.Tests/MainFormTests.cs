/*
 * Exercises mainForm end to end by setting its radio buttons, text boxes and parameter grid,
 * clicking its buttons, and checking the generated text and the files written to disk. xUnit
 * builds a new instance for each test, so each test gets a freshly shown form and its own empty
 * temporary folder as the working directory. Save writes into that working directory, so the tests
 * check files with relative paths such as "Add.cpp". Dispose puts the old directory back before
 * deleting the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms crashes or hangs the test host with forms on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CodeTool.Tests
{
    /// <summary>
    /// Drives the real mainForm through its controls, as a user does.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Expected Generate output for FillFunction: a gets "= 0" from its default, b gets no
        /// default, and the third grid row has no name and does not appear.
        /// </summary>
        const string FuncText =
            "/**\n" +
            "*   足し算\n" +
            "*   @param  [in]    int   a   = 0   一つ目\n" +
            "*   @param  [out]    int   b   二つ目\n" +
            "*   @return   合計\n" +
            "**/\n" +
            "int Add(\n" +
            "    int a ,//   一つ目\n" +
            "    int b //   二つ目\n" +
            ");\n";

        const string ClassHeader =
            "/**\n" +
            "*    @class Foo\n" +
            "*    @brief  説明\n" +
            "**/\n" +
            "class Foo\n" +
            "{\n" +
            "private:\n" +
            "public:\n" +
            " Foo(void);    /**< コンストラクタ */\n" +
            " ~Foo(void);    /**< デストラクタ */\n" +
            "};";

        /// <summary>
        /// Expected .cpp that Save writes beside Foo.h in class mode.
        /// </summary>
        const string ClassSource =
            "#include \"stdafx.h\"\n" +
            "#include \"Foo.h\"\n\n" +
            "Foo::Foo(void){};\n" +
            "Foo::~Foo(void){};\n";

        readonly mainForm form = new mainForm();
        /// <summary>
        /// A random name per instance keeps tests from seeing each other's files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory
        /// before the constructor switches to the temporary folder.
        /// </summary>
        readonly string startFolder = Directory.GetCurrentDirectory();

        public MainFormTests()
        {
            form.Show();
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            // Restored first, so the folder being deleted is no longer the current directory.
            Directory.SetCurrentDirectory(startFolder);
            Directory.Delete(folder, true);
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; Single throws when no control or more than one
            // control has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        void FillFunction()
        {
            Find<RadioButton>("TypeFuncRb").Checked = true;
            Find<TextBox>("NameTb").Text = "Add";
            Find<TextBox>("ExplanationTb").Text = "足し算";
            Find<TextBox>("FuncRetTypeTb").Text = "int";
            Find<TextBox>("FuncRetExplanationTb").Text = "合計";
            DataGridView grid = Find<DataGridView>("FuncParamDgv");
            grid.Rows.Add("int", "a", "[in]", "0", "一つ目");
            grid.Rows.Add("int", "b", "[out]", null, "二つ目");
            // A row with no parameter name, used to check that Generate leaves it out.
            grid.Rows.Add("char", null, "[in]", null, "名前なし");
        }

        void FillClass()
        {
            Find<RadioButton>("TypeClassRb").Checked = true;
            Find<TextBox>("NameTb").Text = "Foo";
            Find<TextBox>("ExplanationTb").Text = "説明";
        }

        /// <summary>
        /// Clicks Save and closes the message box it shows; returns the box's captions.
        /// </summary>
        List<string> ClickSave()
        {
            var captions = new List<string>();
            // A Windows Forms timer only ticks while a message loop runs, which during
            // PerformClick is the modal message box's loop; if Save shows no box, no tick fires
            // and the list comes back empty.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every open form other than the main one is taken as the message box; ToList
                    // copies the collection first because Close removes forms from it.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                Click("SaveB");
            }
            return captions;
        }

        static string Read(string path)
        {
            return Encoding.GetEncoding("shift_jis").GetString(File.ReadAllBytes(path));
        }

        [Fact]
        public void ChoosingTheTypeRelabelsAndLocksTheFunctionSettings()
        {
            DataGridView grid = Find<DataGridView>("FuncParamDgv");
            grid.Rows.Add("int", "a", "[in]", "0", "x");

            Find<RadioButton>("TypeClassRb").Checked = true;
            Assert.Equal("クラス名：", Find<Label>("Namelbl").Text);
            Assert.Equal("クラスの説明：", Find<Label>("ExplanationLbl").Text);
            Assert.False(Find<GroupBox>("FuncDataGb").Enabled);
            // Column 1 is the name column; class mode greys the name cell of an existing row, and
            // function mode resets it to Color.Empty.
            Assert.Equal(Color.LightGray, grid[1, 0].Style.BackColor);

            Find<RadioButton>("TypeFuncRb").Checked = true;
            Assert.Equal("関数名：", Find<Label>("Namelbl").Text);
            Assert.Equal("関数の説明：", Find<Label>("ExplanationLbl").Text);
            Assert.True(Find<GroupBox>("FuncDataGb").Enabled);
            Assert.Equal(Color.Empty, grid[1, 0].Style.BackColor);
        }

        [Fact]
        public void GenerateWritesTheFunctionCommentAndDeclaration()
        {
            FillFunction();
            Click("GenerateB");
            Assert.Equal(FuncText, Find<RichTextBox>("CodeRtb").Text);
        }

        [Fact]
        public void GenerateWritesTheClassHeader()
        {
            FillClass();
            Click("GenerateB");
            Assert.Equal(ClassHeader, Find<RichTextBox>("CodeRtb").Text);
        }

        [Fact]
        public void SaveWritesShiftJisFilesForEachType()
        {
            FillFunction();
            Click("GenerateB");
            Assert.Equal(new[] { "Save" }, ClickSave());
            // At this point the folder holds only the function's file.
            Assert.Equal(new[] { "Add.cpp" }, Directory.GetFiles(".").Select(Path.GetFileName));
            Assert.Equal(FuncText, Read("Add.cpp"));

            // The same form and folder are reused, so the earlier grid rows remain while class
            // mode writes Foo.h and Foo.cpp beside Add.cpp.
            FillClass();
            Click("GenerateB");
            Assert.Equal(new[] { "Save" }, ClickSave());
            Assert.Equal(ClassHeader, Read("Foo.h"));
            Assert.Equal(ClassSource, Read("Foo.cpp"));
        }

        [Fact]
        public void SaveWritesTheFilesOfTheModeThatGenerated()
        {
            FillFunction();
            Click("GenerateB");
            // Switching the mode after Generate must not change which files Save writes.
            Find<RadioButton>("TypeClassRb").Checked = true;
            ClickSave();
            Assert.Equal(new[] { "Add.cpp" }, Directory.GetFiles(".").Select(Path.GetFileName));
            Assert.Equal(FuncText, Read("Add.cpp"));

            FillClass();
            Click("GenerateB");
            Find<RadioButton>("TypeFuncRb").Checked = true;
            ClickSave();
            Assert.Equal(ClassHeader, Read("Foo.h"));
            Assert.Equal(ClassSource, Read("Foo.cpp"));
        }

        [Fact]
        public void SaveBeforeGenerateShowsAnErrorAndWritesNothing()
        {
            FillFunction();
            Assert.Equal(new[] { "エラー" }, ClickSave());
            // The error box comes up, and no file is created.
            Assert.Empty(Directory.GetFiles("."));
        }
    }
}

/*
 * Drives the editor's Form1 through its tab pages and buttons and calls GlobalFunction and
 * GlobalValue directly, then checks the static tables, list boxes and files that result. Each test
 * gets a fresh shown form and its own temp directory, and builds pictures there with MakeImage
 * when it needs real files. Working files are saved, the tables are emptied by constructing
 * another Form1, and the file is loaded back to prove a round trip.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Editor;
using Xunit;

// The tests share GlobalValue's static tables, which each new Form1 empties.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EditorTests : IDisposable
{
    /// <summary>
    /// Constructing this form empties the shared tables, so every test starts from zero entries.
    /// </summary>
    readonly Form1 objForm = new Form1();
    /// <summary>
    /// A fresh GUID folder per test instance keeps files from different tests apart.
    /// </summary>
    readonly string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Only used to reach the instance Add and Remove methods, which act on GlobalValue's static
    /// arrays.
    /// </summary>
    readonly GlobalValue objGlobalValue = new GlobalValue();

    public EditorTests()
    {
        // Shown before any step, so the tests work on the live form's controls.
        objForm.Show();
        Directory.CreateDirectory(strDir);
    }

    public void Dispose() => objForm.Dispose();

    /// <summary>
    /// Searches nested controls too; a misspelt name makes the [0] index throw rather than return
    /// null.
    /// </summary>
    T Find<T>(string strName) where T : Control => (T)objForm.Controls.Find(strName, true)[0];
    void Page(int nPage) => Find<TabControl>("tabControl1").SelectedIndex = nPage;
    /// <summary>
    /// Setting Text stands in for typing into the box.
    /// </summary>
    void Type(string strName, string strText) => Find<Control>(strName).Text = strText;
    void Click(string strName) => Find<Button>(strName).PerformClick();

    /// <summary>
    /// Writes a blank 4x3 picture in the given encoding, whatever extension the name carries, so
    /// "a.png" really holds PNG data.
    /// </summary>
    string MakeImage(string strName, ImageFormat objFormat)
    {
        using (Bitmap objBitmap = new Bitmap(4, 3))
        {
            objBitmap.Save(Path.Combine(strDir, strName), objFormat);
        }
        return Path.Combine(strDir, strName);
    }

    [Fact]
    public void HelpTextFollowsThePageShown()
    {
        string[] strHelpTexts = { Define.DEFAULT_HELPTEXT_QUESTIONMODE, Define.DEFAULT_HELPTEXT_IMAGEMODE, Define.DEFAULT_HELPTEXT_CATEGORYMODE, Define.DEFAULT_HELPTEXT_NGWORDMODE };
        Assert.Equal(strHelpTexts[0], Find<TextBox>("txtHelp").Text);
        // Walking from page 3 down means the first step is a real switch away from page 0.
        for (int i = 3; i >= 0; i--)
        {
            Page(i);
            Assert.Equal(strHelpTexts[i], Find<TextBox>("txtHelp").Text);
        }
    }

    [Fact]
    public void ChkVersionWritesTheVersionFile()
    {
        string strOldDir = Environment.CurrentDirectory;
        // The version file is written to the current directory, which is process-wide, so it is
        // redirected to the temp folder and restored in finally.
        Environment.CurrentDirectory = strDir;
        try
        {
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "chkVersion" } });
            Assert.Equal(new[] { "Ver10" }, File.ReadAllLines("EVersion.txt"));
        }
        finally
        {
            Environment.CurrentDirectory = strOldDir;
        }
    }

    [Fact]
    public void QuestionsAreAddedChangedAndRemovedOnTheQuestionPage()
    {
        GlobalFunction.ImageDataAdd(1, "pic", "/pic.bmp", 255, 255, 255);
        // Adds one category so the category combo has an entry at index 1.
        Page(2);
        Click("btnCategoryAdd");
        Page(0);
        Type("txtQuestionString", "first");
        Find<ComboBox>("cmbImage").SelectedIndex = 0;
        Find<ComboBox>("cmbCategory").SelectedIndex = 1;
        Find<CheckBox>("chkAutoFlag").Checked = true;
        Find<NumericUpDown>("numSelectNo").Value = 3;
        Find<NumericUpDown>("numAnswerNo").Value = 2;
        for (int i = 1; i <= 4; i++)
        {
            Type("txtSelectString0" + i, "s" + i);
            Type("txtInputString0" + i, "I" + i);
        }
        Click("btnQuestionAdd");
        Click("btnQuestionAdd");
        Find<ListBox>("lstQuestion").SelectedIndex = 1;
        // The stored text is expected to come back with "\r\n", and the list shows only the first
        // line, "two".
        Type("txtQuestionString", "two\nlines");
        Click("btnQuestionChange");
        Find<ListBox>("lstQuestion").SelectedIndex = 0;
        // Removing entry 0 leaves the changed copy packed into slot 0 with nNo 1 and no neighbours
        // (-1, -1).
        Click("btnQuestionRemove");

        QuestionData q = GlobalValue.objQuestionDatas[0];
        Assert.Equal(new object[] { 1, "two\r\nlines", true, 0, 1, true, 3, 2, 0, 1, -1, -1, "s1", "s2", "s3", "s4", "I1", "I2", "I3", "I4", "two" },
            new object[] { GlobalValue.nNowQuestionDataNo, q.strQuestionString, q.bUsed, q.nImageNo, q.nCategoryNo, q.bAutoFlag, q.nSelectNo, q.nAnswerNo, q.nIndexNo, q.nNo, q.nPrevNo, q.nNextNo,
                q.strSelectString01, q.strSelectString02, q.strSelectString03, q.strSelectString04, q.strInputString01, q.strInputString02, q.strInputString03, q.strInputString04, Find<ListBox>("lstQuestion").Items[0] });
    }

    [Fact]
    public void CategoriesAndNGWordsAreAddedAndRemovedOnTheirPages()
    {
        Page(2);
        foreach (string strName in new[] { "A", "B", "C" })
        {
            Type("txtCategoryName", strName);
            Click("btnCategoryAdd");
        }
        Find<ListBox>("lstCategory").SelectedIndex = 0;
        // Removing A leaves B at slot 0 and C at slot 1; C keeps nNo 2 from when it was added.
        Click("btnCategoryRemove");
        Page(3);
        // Index 1 picks C, yet the expected nCategoryNo is 1, the combo position, not C's nNo of
        // 2.
        Find<ComboBox>("cmbNGCategory").SelectedIndex = 1;
        Type("txtNGSelectString", "sel");
        foreach (string strInput in new[] { "X", "Y" })
        {
            Type("txtNGInputString", strInput);
            Click("btnNGWordAdd");
        }
        Find<ListBox>("lstNGWord").SelectedIndex = 0;
        Click("btnNGWordRemove");

        CategoryData c = GlobalValue.objCategoryDatas[1];
        NGWordData n = GlobalValue.objNGWordDatas[0];
        // The list entry joins category, input and selection with two spaces between them.
        Assert.Equal(new object[] { 2, "C", 1, 2, 1, "C", "Y", "sel", 1, -1, "C  Y  sel" },
            new object[] { GlobalValue.nNowCategoryDataNo, c.strItemName, c.nIndexNo, c.nNo, GlobalValue.nNowNGWordDataNo, n.strCategoryName, n.strInputString, n.strSelectString, n.nCategoryNo, n.nNextNo, Find<ListBox>("lstNGWord").Items[0] });
    }

    [Fact]
    public void RemovingTheMiddleEntryKeepsTheTablePackedAndLinked()
    {
        for (int i = 0; i < 3; i++)
        {
            objGlobalValue.CategoryDataAdd();
            GlobalValue.objCategoryDatas[i].strItemName = "c" + i;
        }
        // Slot 2 moves down to slot 1 and keeps nNo 2, while links are rebuilt on slot positions
        // (0 -> 1, end -1) and slot 2 is marked unused.
        objGlobalValue.CategoryDataRemove(1);

        CategoryData[] c = GlobalValue.objCategoryDatas;
        Assert.Equal(new object[] { 2, "c0", 0, 1, -1, 1, "c2", 1, 2, 0, -1, false },
            new object[] { GlobalValue.nNowCategoryDataNo, c[0].strItemName, c[0].nIndexNo, c[0].nNo, c[0].nPrevNo, c[0].nNextNo, c[1].strItemName, c[1].nIndexNo, c[1].nNo, c[1].nPrevNo, c[1].nNextNo, c[2].bUsed });
    }

    [Fact]
    public void KeyFilterCapitalisesLettersDropsSymbolsAndLetsBackspaceThrough()
    {
        // 'q' should turn into 'Q' and pass, '-' should be swallowed, and backspace should pass
        // unchanged.
        KeyPressEventArgs[] e = { new KeyPressEventArgs('q'), new KeyPressEventArgs('-'), new KeyPressEventArgs('\b') };
        foreach (KeyPressEventArgs objKey in e)
        {
            GlobalFunction.txtInputStringKeyPressEvents(null, objKey);
        }
        Assert.Equal(new object[] { 'Q', false, true, false }, new object[] { e[0].KeyChar, e[0].Handled, e[1].Handled, e[2].Handled });
    }

    [Fact]
    public void SavedWorkingFileLoadsBackIntoTheSameTables()
    {
        objGlobalValue.CategoryDataAdd();
        // Commas in names and CRLF in the question test that separators inside values survive the
        // round trip.
        GlobalValue.objCategoryDatas[0].strItemName = "c,at";
        objGlobalValue.NGWordDataAdd();
        GlobalValue.objNGWordDatas[0].strInputString = "IN";
        objGlobalValue.QuestionDataAdd();
        GlobalValue.objQuestionDatas[0].strQuestionString = "line1\r\nline2";
        GlobalValue.objQuestionDatas[0].nCategoryNo = 1;
        GlobalValue.objQuestionDatas[0].strSelectString03 = "th,ree";
        QuestionData objQuestion = GlobalValue.objQuestionDatas[0];
        CategoryData objCategory = GlobalValue.objCategoryDatas[0];

        Assert.Equal(0, GlobalFunction.SaveQuestionFileData(Path.Combine(strDir, "work.txt"), 0));
        // Saving must not change the in-memory text it writes out.
        Assert.Equal("line1\r\nline2", GlobalValue.objQuestionDatas[0].strQuestionString);
        // A throwaway form empties the tables before the reload.
        new Form1().Dispose();
        Assert.Equal(0, GlobalFunction.LoadQuestionFileData(Path.Combine(strDir, "work.txt")));

        Assert.Equal(objQuestion, GlobalValue.objQuestionDatas[0]);
        Assert.Equal(objCategory, GlobalValue.objCategoryDatas[0]);
        Assert.Equal(new object[] { 1, 0, 1, 1, 0, "IN" }, new object[] { GlobalValue.nNowQuestionDataNo, GlobalValue.nNowImageDataNo, GlobalValue.nNowCategoryDataNo,
            GlobalValue.nNowNGWordDataNo, GlobalValue.objNGWordDatas[0].nCategoryNo, GlobalValue.objNGWordDatas[0].strInputString });
    }

    [Fact]
    public void MalformedWorkingFilesAreRefusedAndChangeNothing()
    {
        // The marker differs from the "****STRUCT DATA NUMBER****" line used in the second file.
        File.WriteAllLines(Path.Combine(strDir, "header.txt"), new[] { "****STRUCT DATA****", "0,0,0,0" });
        // The count line announces one category, but the single row under its heading is one the
        // loader rejects.
        File.WriteAllLines(Path.Combine(strDir, "row.txt"), new[] { "****STRUCT DATA NUMBER****", "0,0,1,0", "****QUESTION DATAS****", "****IMAGE DATAS****", "****CATEGORY DATAS****", "True,0,-1,1,-1" });
        objGlobalValue.CategoryDataAdd();
        CategoryData[] objCategories = GlobalValue.objCategoryDatas;

        Assert.Equal(-1, GlobalFunction.LoadQuestionFileData(Path.Combine(strDir, "header.txt")));
        Assert.Equal(-1, GlobalFunction.LoadQuestionFileData(Path.Combine(strDir, "row.txt")));
        // A failed load must keep the same array instance and count, not a half-filled
        // replacement.
        Assert.Same(objCategories, GlobalValue.objCategoryDatas);
        Assert.Equal(1, GlobalValue.nNowCategoryDataNo);
    }

    [Fact]
    public void PicturesAreRegisteredChangedRemovedAndSavedInListOrder()
    {
        Page(1);
        foreach (string strName in new[] { "A", "B", "C" })
        {
            Type("txtImageFilePath", MakeImage(strName + ".bmp", ImageFormat.Bmp));
            Type("txtImageItemName", strName);
            Click("btnImageAdd");
        }
        Find<ListBox>("lstImage").SelectedIndex = 0;
        // Removing A leaves B at index 0, which is then renamed B2 with colour key red 10.
        Click("btnImageRemove");
        Find<ListBox>("lstImage").SelectedIndex = 0;
        Type("txtImageItemName", "B2");
        Find<NumericUpDown>("numColorKeyR").Value = 10;
        Click("btnImageChange");
        GlobalFunction.SaveQuestionFileData(Path.Combine(strDir, "work.txt"), 0);
        new Form1().Dispose();

        Assert.Equal(0, GlobalFunction.LoadQuestionFileData(Path.Combine(strDir, "work.txt")));
        Assert.Equal(new object[] { 2, "B2", 10, "C" },
            new object[] { GlobalValue.nNowImageDataNo, GlobalFunction.GetImageData(0).strItemName, GlobalFunction.GetImageData(0).nColorKeyR, GlobalFunction.GetImageData(1).strItemName });
        // A picture added after the reload is appended at slot 2 and linked from slot 1.
        GlobalFunction.ImageDataAdd(4, "D", Path.Combine(strDir, "A.bmp"), 255, 255, 255);
        Assert.Equal(new object[] { "D", 2, 1 }, new object[] { GlobalFunction.GetImageData(2).strItemName, GlobalFunction.GetImageData(1).nNextNo, GlobalFunction.GetImageData(2).nPrevNo });
    }

    [Fact]
    public void ExportCopiesPicturesBesideTheFile()
    {
        GlobalFunction.ImageDataAdd(1, "A", MakeImage("a.bmp", ImageFormat.Bmp), 255, 255, 255);
        Directory.CreateDirectory(Path.Combine(strDir, "out"));

        Assert.Equal(0, GlobalFunction.SaveQuestionFileData(Path.Combine(strDir, "out", "set.txt"), 1));
        Assert.True(File.Exists(Path.Combine(strDir, "out", "set.txt_Images", "a.bmp")));
        Assert.Contains(",set.txt_Images\\a.bmp,A", File.ReadAllText(Path.Combine(strDir, "out", "set.txt")));
    }

    [Fact]
    public void OnlyBitmapFilesPassTheBitmapCheck()
    {
        Assert.Equal(1, GlobalFunction.ChkBitmapFile(MakeImage("a.bmp", ImageFormat.Bmp)));
        Assert.Equal(-1, GlobalFunction.ChkBitmapFile(MakeImage("a.png", ImageFormat.Png)));
        // A missing file gives -1, the same as a non-bitmap.
        Assert.Equal(-1, GlobalFunction.ChkBitmapFile(Path.Combine(strDir, "none.bmp")));
    }
}

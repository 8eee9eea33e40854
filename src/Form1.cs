/*
 * Edits quiz data on four tabs: questions, images, categories and NG words. Each handler copies
 * control values into the static arrays on GlobalValue (images go through GlobalFunction), then
 * calls ListDataUpdate, which rebuilds every list and combo box from those arrays. Each array is
 * valid only up to its nNow…DataNo count, and list row i always shows array slot i, so a list's
 * SelectedIndex is used directly as the array index. Adds call an objGlobalValue method first and
 * then fill slot count − 1, the last used slot. The File menu loads, saves or exports all of this
 * through GlobalFunction.
 */
using System;
using System.Windows.Forms;

namespace Editor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 問題・カテゴリ・NGワードデータの追加・削除処理
        /// </summary>
        private GlobalValue objGlobalValue = new GlobalValue();

        /// <summary>
        /// InitializeComponent must run first, because the KeyPress hookups, the help text and
        /// ListDataUpdate below all use the controls it creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // The arrays have fixed sizes from Define, and the zeroed counts below leave every
            // list empty at start.
            GlobalValue.objQuestionDatas = new QuestionData[Define.MAX_QUESTION_NO];
            GlobalValue.objCategoryDatas = new CategoryData[Define.MAX_CATEGORY_NO];
            GlobalValue.objNGWordDatas = new NGWordData[Define.MAX_NGWORD_NO];
            GlobalFunction.ImageDataInit();
            GlobalValue.nNowQuestionDataNo = 0;
            GlobalValue.nNowImageDataNo = 0;
            GlobalValue.nNowCategoryDataNo = 0;
            GlobalValue.nNowNGWordDataNo = 0;

            // The four answer input boxes and the NG input box share one KeyPress handler, so
            // their typing rules stay the same.
            txtInputString01.KeyPress += GlobalFunction.txtInputStringKeyPressEvents;
            txtInputString02.KeyPress += GlobalFunction.txtInputStringKeyPressEvents;
            txtInputString03.KeyPress += GlobalFunction.txtInputStringKeyPressEvents;
            txtInputString04.KeyPress += GlobalFunction.txtInputStringKeyPressEvents;
            txtNGInputString.KeyPress += GlobalFunction.txtInputStringKeyPressEvents;

            // Shows the question tab's help text because tab index 0 is selected at start; later
            // tab changes update it in tabControl1_SelectedIndexChanged.
            txtHelp.Text = Define.DEFAULT_HELPTEXT_QUESTIONMODE;
            // Runs once at start so cmbCategory holds its "なし" entry and can select index 0 before
            // any data is loaded.
            ListDataUpdate();
        }

        /// <summary>
        /// 画面切り替え時のヘルプ表示処理
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The array order must match the tab order (0 question, 1 image, 2 category, 3 NG
            // word), since SelectedIndex indexes it directly.
            string[] strHelpTexts = { Define.DEFAULT_HELPTEXT_QUESTIONMODE, Define.DEFAULT_HELPTEXT_IMAGEMODE, Define.DEFAULT_HELPTEXT_CATEGORYMODE, Define.DEFAULT_HELPTEXT_NGWORDMODE };

            txtHelp.Text = strHelpTexts[tabControl1.SelectedIndex];
        }

        /// <summary>
        /// 一覧表示更新処理
        /// </summary>
        private void ListDataUpdate()
        {
            // Saves the current combo selections before the lists are rebuilt, because Items.Clear
            // resets SelectedIndex to -1.
            int i;
            int nImageNo = cmbImage.SelectedIndex;
            int nCategoryNo = cmbCategory.SelectedIndex;
            int nNGCategoryNo = cmbNGCategory.SelectedIndex;
            ImageData objImageData;

            lstQuestion.Items.Clear();
            for (i = 0; i < GlobalValue.nNowQuestionDataNo; i++)
            {
                // Only the text before the first '\r' is listed, e.g. "Q1\r\nline2" shows as "Q1",
                // which fits the "\r\n" joining in QuestionDataSet.
                lstQuestion.Items.Add(GlobalValue.objQuestionDatas[i].strQuestionString.Split('\r')[0]);
            }

            lstImage.Items.Clear();
            cmbImage.Items.Clear();
            for (i = 0; i < GlobalValue.nNowImageDataNo; i++)
            {
                // lstImage and cmbImage are filled in the same loop, so combo index i is image
                // index i; a question's nImageNo depends on this match.
                objImageData = GlobalFunction.GetImageData(i);
                lstImage.Items.Add(objImageData.nNo.ToString("00") + "  " + objImageData.strItemName + "  " + objImageData.strFilePath);
                cmbImage.Items.Add(objImageData.strItemName);
            }

            lstCategory.Items.Clear();
            cmbCategory.Items.Clear();
            cmbNGCategory.Items.Clear();
            // "なし" takes index 0 in cmbCategory only, so cmbCategory index k+1 is category k.
            // cmbNGCategory has no such entry, so its index is the category index itself.
            cmbCategory.Items.Add("なし");
            for (i = 0; i < GlobalValue.nNowCategoryDataNo; i++)
            {
                lstCategory.Items.Add(GlobalValue.objCategoryDatas[i].strItemName);
                cmbCategory.Items.Add(GlobalValue.objCategoryDatas[i].strItemName);
                cmbNGCategory.Items.Add(GlobalValue.objCategoryDatas[i].strItemName);
            }

            // 読み込んだNGワードのカテゴリ名はDUMMYのため、カテゴリデータから表示する
            lstNGWord.Items.Clear();
            for (i = 0; i < GlobalValue.nNowNGWordDataNo; i++)
            {
                // nCategoryNo indexes objCategoryDatas directly, matching the cmbNGCategory
                // indexing used in btnNGWordAdd_Click.
                lstNGWord.Items.Add(GlobalValue.objCategoryDatas[GlobalValue.objNGWordDatas[i].nCategoryNo].strItemName + "  " + GlobalValue.objNGWordDatas[i].strInputString + "  " + GlobalValue.objNGWordDatas[i].strSelectString);
            }

            // 選択中の項目が残っていれば選び直す
            cmbImage.SelectedIndex = Math.Min(nImageNo, cmbImage.Items.Count - 1);
            // The outer Max keeps "なし" selected when nothing was selected, e.g. -1 gives
            // max(min(-1, n), 0) = 0. After a removal a too-large index is pulled back to the last
            // item.
            cmbCategory.SelectedIndex = Math.Max(Math.Min(nCategoryNo, cmbCategory.Items.Count - 1), 0);
            // This stays -1 when there was no selection or no categories, because Count - 1 is
            // then -1.
            cmbNGCategory.SelectedIndex = Math.Min(nNGCategoryNo, cmbNGCategory.Items.Count - 1);
        }

        /// <summary>
        /// 作業ファイル読み込み
        /// </summary>
        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog objOFD = new OpenFileDialog();

            if (objOFD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // A -1 result means the load failed; then the remembered file name and the lists stay
            // as they were.
            if (GlobalFunction.LoadQuestionFileData(objOFD.FileName) == -1)
            {
                MessageBox.Show("作業ファイル\n" + objOFD.FileName + "\nを読み込めませんでした。");
                return;
            }
            // The loaded path becomes the default name in the Save dialog.
            GlobalValue.strSaveFileName = objOFD.FileName;
            ListDataUpdate();
        }

        /// <summary>
        /// 作業ファイル保存
        /// </summary>
        private void menuFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog objSFD = new SaveFileDialog();

            // Pre-fills the dialog with the last loaded or saved work file.
            objSFD.FileName = GlobalValue.strSaveFileName;
            if (objSFD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            GlobalValue.strSaveFileName = objSFD.FileName;
            // Work-file save passes 0, while export passes 1 to the same writer.
            GlobalFunction.SaveQuestionFileData(objSFD.FileName, 0);
        }

        /// <summary>
        /// 書き出し
        /// </summary>
        private void menuFileExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog objSFD = new SaveFileDialog();

            if (objSFD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Export leaves strSaveFileName unchanged, so the next Save still defaults to the work
            // file.
            GlobalFunction.SaveQuestionFileData(objSFD.FileName, 1);
        }

        /// <summary>
        /// 入力エリアの内容を問題データに設定
        /// </summary>
        /// <param name="nIndexNo">インデックス番号</param>
        private void QuestionDataSet(int nIndexNo)
        {
            // Mono のテキストボックスは改行を "\n" で返すため、"\r\n" でつなぎ直す
            GlobalValue.objQuestionDatas[nIndexNo].strQuestionString = String.Join("\r\n", txtQuestionString.Lines);
            // Stores combo positions, not ids: -1 when no image is chosen, and 0 for the "なし"
            // category.
            GlobalValue.objQuestionDatas[nIndexNo].nImageNo = cmbImage.SelectedIndex;
            GlobalValue.objQuestionDatas[nIndexNo].nCategoryNo = cmbCategory.SelectedIndex;
            GlobalValue.objQuestionDatas[nIndexNo].bAutoFlag = chkAutoFlag.Checked;
            // Each count keeps its own designer range (2–4 choices, answer 1–4); the two are not
            // compared here.
            GlobalValue.objQuestionDatas[nIndexNo].nSelectNo = (int)numSelectNo.Value;
            GlobalValue.objQuestionDatas[nIndexNo].nAnswerNo = (int)numAnswerNo.Value;
            GlobalValue.objQuestionDatas[nIndexNo].strSelectString01 = txtSelectString01.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strSelectString02 = txtSelectString02.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strSelectString03 = txtSelectString03.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strSelectString04 = txtSelectString04.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strInputString01 = txtInputString01.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strInputString02 = txtInputString02.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strInputString03 = txtInputString03.Text;
            GlobalValue.objQuestionDatas[nIndexNo].strInputString04 = txtInputString04.Text;
            // Refreshes the lists so the question's first line shows at once after an add or
            // change.
            ListDataUpdate();
        }

        /// <summary>
        /// The add call must come first, so that slot count − 1 is the new question that
        /// QuestionDataSet fills.
        /// </summary>
        private void btnQuestionAdd_Click(object sender, EventArgs e)
        {
            objGlobalValue.QuestionDataAdd();
            QuestionDataSet(GlobalValue.nNowQuestionDataNo - 1);
        }

        private void btnQuestionChange_Click(object sender, EventArgs e)
        {
            // Does nothing when no question row is selected.
            if (lstQuestion.SelectedIndex >= 0)
            {
                QuestionDataSet(lstQuestion.SelectedIndex);
            }
        }

        private void btnQuestionRemove_Click(object sender, EventArgs e)
        {
            if (lstQuestion.SelectedIndex >= 0)
            {
                objGlobalValue.QuestionDataRemove(lstQuestion.SelectedIndex);
                ListDataUpdate();
            }
        }

        /// <summary>
        /// 選択した問題を入力エリアに表示
        /// </summary>
        private void lstQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            QuestionData objQuestionData;

            if (lstQuestion.SelectedIndex < 0)
            {
                return;
            }
            objQuestionData = GlobalValue.objQuestionDatas[lstQuestion.SelectedIndex];
            txtQuestionString.Text = objQuestionData.strQuestionString;
            // A stored image index beyond the current images shows no image, e.g. 5 with 3 images
            // gives -1. A category out of range falls back to "なし".
            cmbImage.SelectedIndex = (objQuestionData.nImageNo < cmbImage.Items.Count) ? objQuestionData.nImageNo : -1;
            cmbCategory.SelectedIndex = (objQuestionData.nCategoryNo < cmbCategory.Items.Count) ? objQuestionData.nCategoryNo : 0;
            chkAutoFlag.Checked = objQuestionData.bAutoFlag;
            // Stored counts must lie within the designer ranges, or setting NumericUpDown.Value
            // throws.
            numSelectNo.Value = objQuestionData.nSelectNo;
            numAnswerNo.Value = objQuestionData.nAnswerNo;
            txtSelectString01.Text = objQuestionData.strSelectString01;
            txtSelectString02.Text = objQuestionData.strSelectString02;
            txtSelectString03.Text = objQuestionData.strSelectString03;
            txtSelectString04.Text = objQuestionData.strSelectString04;
            txtInputString01.Text = objQuestionData.strInputString01;
            txtInputString02.Text = objQuestionData.strInputString02;
            txtInputString03.Text = objQuestionData.strInputString03;
            txtInputString04.Text = objQuestionData.strInputString04;
        }

        private void btnImageFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog objOFD = new OpenFileDialog();

            // The filter only narrows the dialog; the path box can still be typed into, so
            // ImageFileCheck checks the file again.
            objOFD.Filter = "BMPファイル(*.bmp)|*.bmp";
            if (objOFD.ShowDialog() == DialogResult.OK)
            {
                txtImageFilePath.Text = objOFD.FileName;
            }
        }

        /// <summary>
        /// 画像ファイル判定（BMP以外はメッセージを表示）
        /// </summary>
        /// <returns>1：BMP／−１：BMP以外</returns>
        private int ImageFileCheck()
        {
            // Anything but 1 from ChkBitmapFile counts as not BMP, shows the message and returns
            // -1.
            if (GlobalFunction.ChkBitmapFile(txtImageFilePath.Text) != 1)
            {
                MessageBox.Show("BMPファイル以外は登録できません。");
                return (-1);
            }
            return (1);
        }

        private void btnImageAdd_Click(object sender, EventArgs e)
        {
            if (ImageFileCheck() == 1)
            {
                // The image number (0–99) from numImageNo is stored apart from the list position,
                // which Change and Remove use as the index.
                GlobalFunction.ImageDataAdd((int)numImageNo.Value, txtImageItemName.Text, txtImageFilePath.Text, (int)numColorKeyR.Value, (int)numColorKeyG.Value, (int)numColorKeyB.Value);
                ListDataUpdate();
            }
        }

        private void btnImageChange_Click(object sender, EventArgs e)
        {
            if (lstImage.SelectedIndex >= 0 && ImageFileCheck() == 1)
            {
                // SetImageData gets the list index and no number, so this call leaves the image
                // number as it was.
                GlobalFunction.SetImageData(lstImage.SelectedIndex, txtImageItemName.Text, txtImageFilePath.Text, (int)numColorKeyR.Value, (int)numColorKeyG.Value, (int)numColorKeyB.Value);
                ListDataUpdate();
            }
        }

        private void btnImageRemove_Click(object sender, EventArgs e)
        {
            if (lstImage.SelectedIndex >= 0)
            {
                GlobalFunction.ImageDataRemove(lstImage.SelectedIndex);
                ListDataUpdate();
            }
        }

        /// <summary>
        /// 選択した画像を入力欄に表示
        /// </summary>
        private void lstImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageData objImageData;

            if (lstImage.SelectedIndex < 0)
            {
                return;
            }
            objImageData = GlobalFunction.GetImageData(lstImage.SelectedIndex);
            txtImageFilePath.Text = objImageData.strFilePath;
            txtImageItemName.Text = objImageData.strItemName;
            // The stored number must be 0–99 and the colour keys 0–255, or these assignments
            // throw.
            numImageNo.Value = objImageData.nNo;
            numColorKeyR.Value = objImageData.nColorKeyR;
            numColorKeyG.Value = objImageData.nColorKeyG;
            numColorKeyB.Value = objImageData.nColorKeyB;
        }

        private void btnCategoryAdd_Click(object sender, EventArgs e)
        {
            objGlobalValue.CategoryDataAdd();
            // Names slot count − 1, which the add call just before has made the last used slot.
            GlobalValue.objCategoryDatas[GlobalValue.nNowCategoryDataNo - 1].strItemName = txtCategoryName.Text;
            ListDataUpdate();
        }

        private void btnCategoryRemove_Click(object sender, EventArgs e)
        {
            if (lstCategory.SelectedIndex >= 0)
            {
                objGlobalValue.CategoryDataRemove(lstCategory.SelectedIndex);
                ListDataUpdate();
            }
        }

        private void btnNGWordAdd_Click(object sender, EventArgs e)
        {
            int i;

            // Without a selected category nothing is added; this is also the case when no
            // categories exist.
            if (cmbNGCategory.SelectedIndex < 0)
            {
                return;
            }
            objGlobalValue.NGWordDataAdd();
            i = GlobalValue.nNowNGWordDataNo - 1;
            // The combo index is the category array index itself, since cmbNGCategory has no "なし"
            // entry.
            GlobalValue.objNGWordDatas[i].nCategoryNo = cmbNGCategory.SelectedIndex;
            // The name is saved too, but the list rebuild reads the name through nCategoryNo.
            GlobalValue.objNGWordDatas[i].strCategoryName = cmbNGCategory.Text;
            GlobalValue.objNGWordDatas[i].strInputString = txtNGInputString.Text;
            GlobalValue.objNGWordDatas[i].strSelectString = txtNGSelectString.Text;
            ListDataUpdate();
        }

        private void btnNGWordRemove_Click(object sender, EventArgs e)
        {
            if (lstNGWord.SelectedIndex >= 0)
            {
                // Removes by list row, which is the same as the array slot.
                objGlobalValue.NGWordDataRemove(lstNGWord.SelectedIndex);
                ListDataUpdate();
            }
        }
    }
}

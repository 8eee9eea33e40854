using System.Drawing;
using System.Windows.Forms;

namespace Editor
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.menuFile = new ToolStripMenuItem();
            this.menuFileOpen = new ToolStripMenuItem();
            this.menuFileSave = new ToolStripMenuItem();
            this.menuFileExport = new ToolStripMenuItem();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.lblQuestionString = new Label();
            this.txtQuestionString = new TextBox();
            this.lblImage = new Label();
            this.cmbImage = new ComboBox();
            this.lblCategory = new Label();
            this.cmbCategory = new ComboBox();
            this.chkAutoFlag = new CheckBox();
            this.lblSelectNo = new Label();
            this.numSelectNo = new NumericUpDown();
            this.lblAnswerNo = new Label();
            this.numAnswerNo = new NumericUpDown();
            this.lblSelectString = new Label();
            this.lblInputString = new Label();
            this.txtSelectString01 = new TextBox();
            this.txtInputString01 = new TextBox();
            this.txtSelectString02 = new TextBox();
            this.txtInputString02 = new TextBox();
            this.txtSelectString03 = new TextBox();
            this.txtInputString03 = new TextBox();
            this.txtSelectString04 = new TextBox();
            this.txtInputString04 = new TextBox();
            this.btnQuestionAdd = new Button();
            this.btnQuestionChange = new Button();
            this.btnQuestionRemove = new Button();
            this.lblQuestionList = new Label();
            this.lstQuestion = new ListBox();
            this.lblImageFilePath = new Label();
            this.txtImageFilePath = new TextBox();
            this.btnImageFileOpen = new Button();
            this.lblImageItemName = new Label();
            this.txtImageItemName = new TextBox();
            this.lblImageNo = new Label();
            this.numImageNo = new NumericUpDown();
            this.lblColorKey = new Label();
            this.numColorKeyR = new NumericUpDown();
            this.numColorKeyG = new NumericUpDown();
            this.numColorKeyB = new NumericUpDown();
            this.btnImageAdd = new Button();
            this.btnImageChange = new Button();
            this.btnImageRemove = new Button();
            this.lstImage = new ListBox();
            this.lblCategoryName = new Label();
            this.txtCategoryName = new TextBox();
            this.btnCategoryAdd = new Button();
            this.btnCategoryRemove = new Button();
            this.lstCategory = new ListBox();
            this.lblNGCategory = new Label();
            this.cmbNGCategory = new ComboBox();
            this.lblNGInputString = new Label();
            this.txtNGInputString = new TextBox();
            this.lblNGSelectString = new Label();
            this.txtNGSelectString = new TextBox();
            this.btnNGWordAdd = new Button();
            this.btnNGWordRemove = new Button();
            this.lstNGWord = new ListBox();
            this.txtHelp = new TextBox();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuFile});
            this.menuStrip1.Name = "menuStrip1";
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuFileOpen,
            this.menuFileSave,
            this.menuFileExport});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "ファイル";
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.Text = "開く";
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.Text = "保存";
            this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
            this.menuFileExport.Name = "menuFileExport";
            this.menuFileExport.Text = "書き出し";
            this.menuFileExport.Click += new System.EventHandler(this.menuFileExport_Click);
            this.tabControl1.Controls.AddRange(new Control[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3,
            this.tabPage4});
            this.tabControl1.Location = new Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new Size(774, 408);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.AddRange(new Control[] {
            this.lblQuestionString,
            this.txtQuestionString,
            this.lblImage,
            this.cmbImage,
            this.lblCategory,
            this.cmbCategory,
            this.chkAutoFlag,
            this.lblSelectNo,
            this.numSelectNo,
            this.lblAnswerNo,
            this.numAnswerNo,
            this.lblSelectString,
            this.lblInputString,
            this.txtSelectString01,
            this.txtInputString01,
            this.txtSelectString02,
            this.txtInputString02,
            this.txtSelectString03,
            this.txtInputString03,
            this.txtSelectString04,
            this.txtInputString04,
            this.btnQuestionAdd,
            this.btnQuestionChange,
            this.btnQuestionRemove,
            this.lblQuestionList,
            this.lstQuestion});
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "問題生成";
            this.tabPage2.Controls.AddRange(new Control[] {
            this.lblImageFilePath,
            this.txtImageFilePath,
            this.btnImageFileOpen,
            this.lblImageItemName,
            this.txtImageItemName,
            this.lblImageNo,
            this.numImageNo,
            this.lblColorKey,
            this.numColorKeyR,
            this.numColorKeyG,
            this.numColorKeyB,
            this.btnImageAdd,
            this.btnImageChange,
            this.btnImageRemove,
            this.lstImage});
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "画像登録";
            this.tabPage3.Controls.AddRange(new Control[] {
            this.lblCategoryName,
            this.txtCategoryName,
            this.btnCategoryAdd,
            this.btnCategoryRemove,
            this.lstCategory});
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "カテゴリ登録";
            this.tabPage4.Controls.AddRange(new Control[] {
            this.lblNGCategory,
            this.cmbNGCategory,
            this.lblNGInputString,
            this.txtNGInputString,
            this.lblNGSelectString,
            this.txtNGSelectString,
            this.btnNGWordAdd,
            this.btnNGWordRemove,
            this.lstNGWord});
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "NGワード登録";
            this.lblQuestionString.AutoSize = true;
            this.lblQuestionString.Location = new Point(6, 9);
            this.lblQuestionString.Name = "lblQuestionString";
            this.lblQuestionString.Text = "問題文";
            this.txtQuestionString.Location = new Point(80, 6);
            this.txtQuestionString.Multiline = true;
            this.txtQuestionString.Name = "txtQuestionString";
            this.txtQuestionString.ScrollBars = ScrollBars.Vertical;
            this.txtQuestionString.Size = new Size(296, 80);
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new Point(6, 98);
            this.lblImage.Name = "lblImage";
            this.lblImage.Text = "画像";
            this.cmbImage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImage.Location = new Point(80, 95);
            this.cmbImage.Name = "cmbImage";
            this.cmbImage.Size = new Size(150, 20);
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new Point(6, 124);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Text = "カテゴリ";
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new Point(80, 121);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new Size(150, 20);
            this.chkAutoFlag.AutoSize = true;
            this.chkAutoFlag.Location = new Point(240, 123);
            this.chkAutoFlag.Name = "chkAutoFlag";
            this.chkAutoFlag.Text = "自動生成";
            this.lblSelectNo.AutoSize = true;
            this.lblSelectNo.Location = new Point(6, 150);
            this.lblSelectNo.Name = "lblSelectNo";
            this.lblSelectNo.Text = "選択肢数";
            this.numSelectNo.Location = new Point(80, 148);
            this.numSelectNo.Maximum = 4;
            this.numSelectNo.Minimum = 2;
            this.numSelectNo.Name = "numSelectNo";
            this.numSelectNo.Size = new Size(50, 19);
            this.numSelectNo.Value = 4;
            this.lblAnswerNo.AutoSize = true;
            this.lblAnswerNo.Location = new Point(150, 150);
            this.lblAnswerNo.Name = "lblAnswerNo";
            this.lblAnswerNo.Text = "正解";
            this.numAnswerNo.Location = new Point(200, 148);
            this.numAnswerNo.Maximum = 4;
            this.numAnswerNo.Minimum = 1;
            this.numAnswerNo.Name = "numAnswerNo";
            this.numAnswerNo.Size = new Size(50, 19);
            this.numAnswerNo.Value = 1;
            this.lblSelectString.AutoSize = true;
            this.lblSelectString.Location = new Point(80, 176);
            this.lblSelectString.Name = "lblSelectString";
            this.lblSelectString.Text = "選択文字列";
            this.lblInputString.AutoSize = true;
            this.lblInputString.Location = new Point(240, 176);
            this.lblInputString.Name = "lblInputString";
            this.lblInputString.Text = "入力文字列";
            this.txtSelectString01.Location = new Point(80, 194);
            this.txtSelectString01.Name = "txtSelectString01";
            this.txtSelectString01.Size = new Size(150, 19);
            this.txtInputString01.Location = new Point(240, 194);
            this.txtInputString01.Name = "txtInputString01";
            this.txtInputString01.Size = new Size(136, 19);
            this.txtSelectString02.Location = new Point(80, 220);
            this.txtSelectString02.Name = "txtSelectString02";
            this.txtSelectString02.Size = new Size(150, 19);
            this.txtInputString02.Location = new Point(240, 220);
            this.txtInputString02.Name = "txtInputString02";
            this.txtInputString02.Size = new Size(136, 19);
            this.txtSelectString03.Location = new Point(80, 246);
            this.txtSelectString03.Name = "txtSelectString03";
            this.txtSelectString03.Size = new Size(150, 19);
            this.txtInputString03.Location = new Point(240, 246);
            this.txtInputString03.Name = "txtInputString03";
            this.txtInputString03.Size = new Size(136, 19);
            this.txtSelectString04.Location = new Point(80, 272);
            this.txtSelectString04.Name = "txtSelectString04";
            this.txtSelectString04.Size = new Size(150, 19);
            this.txtInputString04.Location = new Point(240, 272);
            this.txtInputString04.Name = "txtInputString04";
            this.txtInputString04.Size = new Size(136, 19);
            this.btnQuestionAdd.Location = new Point(80, 302);
            this.btnQuestionAdd.Name = "btnQuestionAdd";
            this.btnQuestionAdd.Size = new Size(75, 23);
            this.btnQuestionAdd.Text = "追加";
            this.btnQuestionAdd.Click += new System.EventHandler(this.btnQuestionAdd_Click);
            this.btnQuestionChange.Location = new Point(161, 302);
            this.btnQuestionChange.Name = "btnQuestionChange";
            this.btnQuestionChange.Size = new Size(75, 23);
            this.btnQuestionChange.Text = "変更";
            this.btnQuestionChange.Click += new System.EventHandler(this.btnQuestionChange_Click);
            this.btnQuestionRemove.Location = new Point(242, 302);
            this.btnQuestionRemove.Name = "btnQuestionRemove";
            this.btnQuestionRemove.Size = new Size(75, 23);
            this.btnQuestionRemove.Text = "削除";
            this.btnQuestionRemove.Click += new System.EventHandler(this.btnQuestionRemove_Click);
            this.lblQuestionList.AutoSize = true;
            this.lblQuestionList.Location = new Point(390, 9);
            this.lblQuestionList.Name = "lblQuestionList";
            this.lblQuestionList.Text = "問題一覧";
            this.lstQuestion.Location = new Point(390, 24);
            this.lstQuestion.Name = "lstQuestion";
            this.lstQuestion.Size = new Size(370, 352);
            this.lstQuestion.SelectedIndexChanged += new System.EventHandler(this.lstQuestion_SelectedIndexChanged);
            this.lblImageFilePath.AutoSize = true;
            this.lblImageFilePath.Location = new Point(6, 9);
            this.lblImageFilePath.Name = "lblImageFilePath";
            this.lblImageFilePath.Text = "ファイル";
            this.txtImageFilePath.Location = new Point(80, 6);
            this.txtImageFilePath.Name = "txtImageFilePath";
            this.txtImageFilePath.Size = new Size(380, 19);
            this.btnImageFileOpen.Location = new Point(466, 4);
            this.btnImageFileOpen.Name = "btnImageFileOpen";
            this.btnImageFileOpen.Size = new Size(75, 23);
            this.btnImageFileOpen.Text = "参照";
            this.btnImageFileOpen.Click += new System.EventHandler(this.btnImageFileOpen_Click);
            this.lblImageItemName.AutoSize = true;
            this.lblImageItemName.Location = new Point(6, 35);
            this.lblImageItemName.Name = "lblImageItemName";
            this.lblImageItemName.Text = "名称";
            this.txtImageItemName.Location = new Point(80, 32);
            this.txtImageItemName.Name = "txtImageItemName";
            this.txtImageItemName.Size = new Size(200, 19);
            this.lblImageNo.AutoSize = true;
            this.lblImageNo.Location = new Point(6, 61);
            this.lblImageNo.Name = "lblImageNo";
            this.lblImageNo.Text = "番号";
            this.numImageNo.Location = new Point(80, 59);
            this.numImageNo.Maximum = 99;
            this.numImageNo.Name = "numImageNo";
            this.numImageNo.Size = new Size(50, 19);
            this.numImageNo.Value = 0;
            this.lblColorKey.AutoSize = true;
            this.lblColorKey.Location = new Point(6, 87);
            this.lblColorKey.Name = "lblColorKey";
            this.lblColorKey.Text = "抜き色 RGB";
            this.numColorKeyR.Location = new Point(80, 85);
            this.numColorKeyR.Maximum = 255;
            this.numColorKeyR.Name = "numColorKeyR";
            this.numColorKeyR.Size = new Size(50, 19);
            this.numColorKeyR.Value = 255;
            this.numColorKeyG.Location = new Point(136, 85);
            this.numColorKeyG.Maximum = 255;
            this.numColorKeyG.Name = "numColorKeyG";
            this.numColorKeyG.Size = new Size(50, 19);
            this.numColorKeyG.Value = 255;
            this.numColorKeyB.Location = new Point(192, 85);
            this.numColorKeyB.Maximum = 255;
            this.numColorKeyB.Name = "numColorKeyB";
            this.numColorKeyB.Size = new Size(50, 19);
            this.numColorKeyB.Value = 255;
            this.btnImageAdd.Location = new Point(80, 113);
            this.btnImageAdd.Name = "btnImageAdd";
            this.btnImageAdd.Size = new Size(75, 23);
            this.btnImageAdd.Text = "追加";
            this.btnImageAdd.Click += new System.EventHandler(this.btnImageAdd_Click);
            this.btnImageChange.Location = new Point(161, 113);
            this.btnImageChange.Name = "btnImageChange";
            this.btnImageChange.Size = new Size(75, 23);
            this.btnImageChange.Text = "変更";
            this.btnImageChange.Click += new System.EventHandler(this.btnImageChange_Click);
            this.btnImageRemove.Location = new Point(242, 113);
            this.btnImageRemove.Name = "btnImageRemove";
            this.btnImageRemove.Size = new Size(75, 23);
            this.btnImageRemove.Text = "削除";
            this.btnImageRemove.Click += new System.EventHandler(this.btnImageRemove_Click);
            this.lstImage.Location = new Point(6, 144);
            this.lstImage.Name = "lstImage";
            this.lstImage.Size = new Size(754, 232);
            this.lstImage.SelectedIndexChanged += new System.EventHandler(this.lstImage_SelectedIndexChanged);
            this.lblCategoryName.AutoSize = true;
            this.lblCategoryName.Location = new Point(6, 9);
            this.lblCategoryName.Name = "lblCategoryName";
            this.lblCategoryName.Text = "カテゴリ名";
            this.txtCategoryName.Location = new Point(80, 6);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new Size(200, 19);
            this.btnCategoryAdd.Location = new Point(286, 4);
            this.btnCategoryAdd.Name = "btnCategoryAdd";
            this.btnCategoryAdd.Size = new Size(75, 23);
            this.btnCategoryAdd.Text = "追加";
            this.btnCategoryAdd.Click += new System.EventHandler(this.btnCategoryAdd_Click);
            this.btnCategoryRemove.Location = new Point(367, 4);
            this.btnCategoryRemove.Name = "btnCategoryRemove";
            this.btnCategoryRemove.Size = new Size(75, 23);
            this.btnCategoryRemove.Text = "削除";
            this.btnCategoryRemove.Click += new System.EventHandler(this.btnCategoryRemove_Click);
            this.lstCategory.Location = new Point(6, 32);
            this.lstCategory.Name = "lstCategory";
            this.lstCategory.Size = new Size(436, 344);
            this.lblNGCategory.AutoSize = true;
            this.lblNGCategory.Location = new Point(6, 9);
            this.lblNGCategory.Name = "lblNGCategory";
            this.lblNGCategory.Text = "カテゴリ";
            this.cmbNGCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNGCategory.Location = new Point(80, 6);
            this.cmbNGCategory.Name = "cmbNGCategory";
            this.cmbNGCategory.Size = new Size(150, 20);
            this.lblNGInputString.AutoSize = true;
            this.lblNGInputString.Location = new Point(6, 35);
            this.lblNGInputString.Name = "lblNGInputString";
            this.lblNGInputString.Text = "入力文字列";
            this.txtNGInputString.Location = new Point(80, 32);
            this.txtNGInputString.Name = "txtNGInputString";
            this.txtNGInputString.Size = new Size(150, 19);
            this.lblNGSelectString.AutoSize = true;
            this.lblNGSelectString.Location = new Point(6, 61);
            this.lblNGSelectString.Name = "lblNGSelectString";
            this.lblNGSelectString.Text = "選択文字列";
            this.txtNGSelectString.Location = new Point(80, 58);
            this.txtNGSelectString.Name = "txtNGSelectString";
            this.txtNGSelectString.Size = new Size(150, 19);
            this.btnNGWordAdd.Location = new Point(80, 84);
            this.btnNGWordAdd.Name = "btnNGWordAdd";
            this.btnNGWordAdd.Size = new Size(75, 23);
            this.btnNGWordAdd.Text = "追加";
            this.btnNGWordAdd.Click += new System.EventHandler(this.btnNGWordAdd_Click);
            this.btnNGWordRemove.Location = new Point(161, 84);
            this.btnNGWordRemove.Name = "btnNGWordRemove";
            this.btnNGWordRemove.Size = new Size(75, 23);
            this.btnNGWordRemove.Text = "削除";
            this.btnNGWordRemove.Click += new System.EventHandler(this.btnNGWordRemove_Click);
            this.lstNGWord.Location = new Point(6, 115);
            this.lstNGWord.Name = "lstNGWord";
            this.lstNGWord.Size = new Size(754, 261);
            this.txtHelp.Location = new Point(12, 441);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.TabStop = false;
            this.txtHelp.Size = new Size(774, 48);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(798, 501);
            this.Controls.AddRange(new Control[] {
            this.txtHelp,
            this.tabControl1,
            this.menuStrip1});
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Editor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuFileOpen;
        private ToolStripMenuItem menuFileSave;
        private ToolStripMenuItem menuFileExport;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Label lblQuestionString;
        private TextBox txtQuestionString;
        private Label lblImage;
        private ComboBox cmbImage;
        private Label lblCategory;
        private ComboBox cmbCategory;
        private CheckBox chkAutoFlag;
        private Label lblSelectNo;
        private NumericUpDown numSelectNo;
        private Label lblAnswerNo;
        private NumericUpDown numAnswerNo;
        private Label lblSelectString;
        private Label lblInputString;
        private TextBox txtSelectString01;
        private TextBox txtInputString01;
        private TextBox txtSelectString02;
        private TextBox txtInputString02;
        private TextBox txtSelectString03;
        private TextBox txtInputString03;
        private TextBox txtSelectString04;
        private TextBox txtInputString04;
        private Button btnQuestionAdd;
        private Button btnQuestionChange;
        private Button btnQuestionRemove;
        private Label lblQuestionList;
        private ListBox lstQuestion;
        private Label lblImageFilePath;
        private TextBox txtImageFilePath;
        private Button btnImageFileOpen;
        private Label lblImageItemName;
        private TextBox txtImageItemName;
        private Label lblImageNo;
        private NumericUpDown numImageNo;
        private Label lblColorKey;
        private NumericUpDown numColorKeyR;
        private NumericUpDown numColorKeyG;
        private NumericUpDown numColorKeyB;
        private Button btnImageAdd;
        private Button btnImageChange;
        private Button btnImageRemove;
        private ListBox lstImage;
        private Label lblCategoryName;
        private TextBox txtCategoryName;
        private Button btnCategoryAdd;
        private Button btnCategoryRemove;
        private ListBox lstCategory;
        private Label lblNGCategory;
        private ComboBox cmbNGCategory;
        private Label lblNGInputString;
        private TextBox txtNGInputString;
        private Label lblNGSelectString;
        private TextBox txtNGSelectString;
        private Button btnNGWordAdd;
        private Button btnNGWordRemove;
        private ListBox lstNGWord;
        private TextBox txtHelp;
    }
}

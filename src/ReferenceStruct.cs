/*
 * Declares four plain value-type records for categories, images, NG-dictionary grid rows and
 * questions, each holding only public fields and no methods. Being structs, they are copied on
 * assignment, so changing a copy leaves the original unchanged.
 */
namespace Editor
{
    #region 構造体宣言
    //カテゴリ用
    public struct CategoryData
    {
        /// <summary>
        /// A default instance has every int at zero, bUsed false and the string null.
        /// </summary>
        public int nNo;
        public string strItemName;
        public bool bUsed;
        public int nPrevNo;
        public int nNextNo;
        public int nIndexNo;
    }
    //画像用
    public struct ImageData
    {
        public int nNo;
        public string strItemName;
        public string strFilePath;
        public bool bUsed;
        public int nPrevNo;
        public int nNextNo;
        public int nIndexNo;
        /// <summary>
        /// The three color key channels are separate ints, and the struct enforces no range on
        /// them.
        /// </summary>
        public int nColorKeyR;
        public int nColorKeyG;
        public int nColorKeyB;
        
    }
    //NG辞書Grid専用
    public struct NGWordData
    {
        public int nNo;
        public int nCategoryNo;
        public string strCategoryName;
        public string strInputString;
        public string strSelectString;
        public bool bUsed;
        public int nPrevNo;
        public int nNextNo;
        public int nIndexNo;
    }
    //問題作成用
    public struct QuestionData
    {
        public int nNo;
        public int nImageNo;
        public int nCategoryNo;
        public int nSelectNo;
        public bool bAutoFlag;
        public int nAnswerNo;
        public string strQuestionString;
        /// <summary>
        /// The four select and four input strings are fixed separate fields, so each question holds
        /// exactly four of each.
        /// </summary>
        public string strSelectString01;
        public string strSelectString02;
        public string strSelectString03;
        public string strSelectString04;
        public string strInputString01;
        public string strInputString02;
        public string strInputString03;
        public string strInputString04;
        public bool bUsed;
        public int nPrevNo;
        public int nNextNo;
        public int nIndexNo;
    }

    #endregion
}

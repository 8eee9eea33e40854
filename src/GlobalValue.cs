/*
 * Keeps the editor's shared state in static fields: four fixed-capacity arrays with their entry
 * counts, and several path strings. Its instance methods add and remove question, category and
 * NG-word entries, and they read and write only these static fields. Those three lists are kept
 * dense: after each add or remove, slot i holds nIndexNo i, nNo i+1, nPrevNo i-1 and nNextNo i+1,
 * with -1 at the tail. The arrays must be allocated before any of these methods runs. Pictures use
 * the linked slot layout kept by GlobalFunction instead.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Editor
{
	public class GlobalValue
    {
        /// <summary>
        /// LoadQuestionFileData replaces these arrays whole. Entries past each count are not part
        /// of any list.
        /// </summary>
        public static QuestionData[] objQuestionDatas;
        public static ImageData[] objImageDatas;
        public static CategoryData[] objCategoryDatas;
        public static NGWordData[] objNGWordDatas;

        /// <summary>
        /// This is the number of questions in use, which is also the slot the next add writes to.
        /// </summary>
        public static int nNowQuestionDataNo;
        /// <summary>
        /// For pictures this is the number of used slots, and a save writes that many pictures in
        /// list order.
        /// </summary>
        public static int nNowImageDataNo;
        public static int nNowCategoryDataNo;
        public static int nNowNGWordDataNo;

        public static string strAppPath;
        public static string strQuestionAppPath;
        public static string strImageAppPath;
        public static string strCategoryAppPath;
        public static string strNGWordAppPath;
        public static string strSaveFileName;




        /// <summary>
        /// 問題データ設定対象追加処理
        /// </summary>
        /// <returns></returns>
        public int QuestionDataAdd()
        {
            // The new entry goes into the slot at the current count. Nothing checks the capacity,
            // so a 1025th entry throws IndexOutOfRangeException.
            int i = GlobalValue.nNowQuestionDataNo;

            // 最後のデータの後ろに空のデータを追加し、前後リンクでつなぐ
            GlobalValue.objQuestionDatas[i].bUsed = true;
            GlobalValue.objQuestionDatas[i].strQuestionString = "";
            GlobalValue.objQuestionDatas[i].strSelectString01 = "";
            GlobalValue.objQuestionDatas[i].strSelectString02 = "";
            GlobalValue.objQuestionDatas[i].strSelectString03 = "";
            GlobalValue.objQuestionDatas[i].strSelectString04 = "";
            GlobalValue.objQuestionDatas[i].strInputString01 = "";
            GlobalValue.objQuestionDatas[i].strInputString02 = "";
            GlobalValue.objQuestionDatas[i].strInputString03 = "";
            GlobalValue.objQuestionDatas[i].strInputString04 = "";
            GlobalValue.objQuestionDatas[i].nIndexNo = i;
            // nNo is the 1-based number. The third entry, i = 2, gets index 2, nNo 3 and prev 1.
            GlobalValue.objQuestionDatas[i].nNo = i + 1;
            GlobalValue.objQuestionDatas[i].nPrevNo = i - 1;
            GlobalValue.objQuestionDatas[i].nNextNo = -1;
            // The first entry has no predecessor to link to.
            if (i > 0)
            {
                GlobalValue.objQuestionDatas[i - 1].nNextNo = i;
            }
            GlobalValue.nNowQuestionDataNo++;

            return (0);
        }


        /// <summary>
        /// 問題データ設定対象削除処理
        /// </summary>
        /// <param name="nIndexNo">インデックス番号</param>
        /// <returns></returns>
        public int QuestionDataRemove(int nIndexNo)
        {
            int i;

            // 後ろのデータを前に詰め、番号と前後リンクを振り直す
            for (i = nIndexNo; i < GlobalValue.nNowQuestionDataNo - 1; i++)
            {
                // nIndexNo must lie in 0 to count-1. With four entries, removing 1 moves slots 2
                // and 3 down to 1 and 2 and renumbers them.
                GlobalValue.objQuestionDatas[i] = GlobalValue.objQuestionDatas[i + 1];
                GlobalValue.objQuestionDatas[i].nIndexNo = i;
                GlobalValue.objQuestionDatas[i].nNo = i + 1;
                GlobalValue.objQuestionDatas[i].nPrevNo = i - 1;
                // Each moved slot gets next i+1, and the new tail is set back to -1 after the
                // loop.
                GlobalValue.objQuestionDatas[i].nNextNo = i + 1;
            }
            GlobalValue.nNowQuestionDataNo--;
            // The vacated last slot is reset to a default entry, so bUsed goes back to false and
            // no old text stays behind.
            GlobalValue.objQuestionDatas[GlobalValue.nNowQuestionDataNo] = new QuestionData();
            // Removing the only entry leaves no tail to fix.
            if (GlobalValue.nNowQuestionDataNo > 0)
            {
                GlobalValue.objQuestionDatas[GlobalValue.nNowQuestionDataNo - 1].nNextNo = -1;
            }

            return (0);
        }


        /// <summary>
        /// カテゴリデータ設定対象追加処理
        /// </summary>
        /// <returns></returns>
        public int CategoryDataAdd()
        {
            // Categories follow the same dense layout as questions, with only a name to clear.
            int i = GlobalValue.nNowCategoryDataNo;

            // 最後のデータの後ろに空のデータを追加し、前後リンクでつなぐ
            GlobalValue.objCategoryDatas[i].bUsed = true;
            GlobalValue.objCategoryDatas[i].strItemName = "";
            GlobalValue.objCategoryDatas[i].nIndexNo = i;
            GlobalValue.objCategoryDatas[i].nNo = i + 1;
            GlobalValue.objCategoryDatas[i].nPrevNo = i - 1;
            GlobalValue.objCategoryDatas[i].nNextNo = -1;
            if (i > 0)
            {
                GlobalValue.objCategoryDatas[i - 1].nNextNo = i;
            }
            GlobalValue.nNowCategoryDataNo++;

            return (0);
        }


        /// <summary>
        /// カテゴリデータ設定対象削除処理
        /// </summary>
        /// <param name="nIndexNo">インデックス番号</param>
        /// <returns></returns>
        public int CategoryDataRemove(int nIndexNo)
        {
            int i;

            // 後ろのデータを前に詰め、番号と前後リンクを振り直す
            for (i = nIndexNo; i < GlobalValue.nNowCategoryDataNo - 1; i++)
            {
                // Later categories shift down exactly as questions do.
                GlobalValue.objCategoryDatas[i] = GlobalValue.objCategoryDatas[i + 1];
                GlobalValue.objCategoryDatas[i].nIndexNo = i;
                GlobalValue.objCategoryDatas[i].nNo = i + 1;
                GlobalValue.objCategoryDatas[i].nPrevNo = i - 1;
                GlobalValue.objCategoryDatas[i].nNextNo = i + 1;
            }
            GlobalValue.nNowCategoryDataNo--;
            // The vacated last category slot is reset to a default entry.
            GlobalValue.objCategoryDatas[GlobalValue.nNowCategoryDataNo] = new CategoryData();
            if (GlobalValue.nNowCategoryDataNo > 0)
            {
                GlobalValue.objCategoryDatas[GlobalValue.nNowCategoryDataNo - 1].nNextNo = -1;
            }

            return (0);
        }


        /// <summary>
        /// NGワードデータ設定対象追加処理
        /// </summary>
        /// <returns></returns>
        public int NGWordDataAdd()
        {
            // NG words follow the same dense layout.
            int i = GlobalValue.nNowNGWordDataNo;

            // 最後のデータの後ろに空のデータを追加し、前後リンクでつなぐ
            GlobalValue.objNGWordDatas[i].bUsed = true;
            // The save writes DUMMY in place of strCategoryName, so this empty name is not stored
            // in the file.
            GlobalValue.objNGWordDatas[i].strCategoryName = "";
            GlobalValue.objNGWordDatas[i].strInputString = "";
            GlobalValue.objNGWordDatas[i].strSelectString = "";
            GlobalValue.objNGWordDatas[i].nIndexNo = i;
            GlobalValue.objNGWordDatas[i].nNo = i + 1;
            GlobalValue.objNGWordDatas[i].nPrevNo = i - 1;
            GlobalValue.objNGWordDatas[i].nNextNo = -1;
            if (i > 0)
            {
                GlobalValue.objNGWordDatas[i - 1].nNextNo = i;
            }
            GlobalValue.nNowNGWordDataNo++;

            return (0);
        }


        /// <summary>
        /// NGワードデータ設定対象削除処理
        /// </summary>
        /// <param name="nIndexNo">インデックス番号</param>
        /// <returns></returns>
        public int NGWordDataRemove(int nIndexNo)
        {
            int i;

            // 後ろのデータを前に詰め、番号と前後リンクを振り直す
            for (i = nIndexNo; i < GlobalValue.nNowNGWordDataNo - 1; i++)
            {
                // Later NG words shift down and are renumbered as questions are.
                GlobalValue.objNGWordDatas[i] = GlobalValue.objNGWordDatas[i + 1];
                GlobalValue.objNGWordDatas[i].nIndexNo = i;
                GlobalValue.objNGWordDatas[i].nNo = i + 1;
                GlobalValue.objNGWordDatas[i].nPrevNo = i - 1;
                GlobalValue.objNGWordDatas[i].nNextNo = i + 1;
            }
            GlobalValue.nNowNGWordDataNo--;
            GlobalValue.objNGWordDatas[GlobalValue.nNowNGWordDataNo] = new NGWordData();
            if (GlobalValue.nNowNGWordDataNo > 0)
            {
                GlobalValue.objNGWordDatas[GlobalValue.nNowNGWordDataNo - 1].nNextNo = -1;
            }

            return (0);
        }

    }
}

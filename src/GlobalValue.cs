using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Editor
{
	public class GlobalValue
    {
        /// <summary>
        /// These tables are fixed-size arrays, 1024 slots each; only the first nNow…DataNo entries
        /// are valid for question, category and NG word data.
        /// </summary>
        public static QuestionData[] objQuestionDatas;
        public static ImageData[] objImageDatas;
        public static CategoryData[] objCategoryDatas;
        public static NGWordData[] objNGWordDatas;

        /// <summary>
        /// These counts decide how many rows a save writes and a load reads for each section.
        /// </summary>
        public static int nNowQuestionDataNo;
        /// <summary>
        /// For pictures this is the number of used slots, while a save writes slots from 0 up to
        /// this count.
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

            return (0);
        }


        /// <summary>
        /// 問題データ設定対象削除処理
        /// </summary>
        /// <returns></returns>
        public int QuestionDataRemove()
        {

            return (0);
        }


        /// <summary>
        /// カテゴリデータ設定対象追加処理
        /// </summary>
        /// <returns></returns>
        public int CategoryDataAdd()
        {


            return (0);
        }


        /// <summary>
        /// カテゴリデータ設定対象削除処理
        /// </summary>
        /// <returns></returns>
        public int CategoryDataRemove()
        {

            return (0);
        }


        /// <summary>
        /// NGワードデータ設定対象追加処理
        /// </summary>
        /// <returns></returns>
        public int NGWordDataAdd()
        {

            return (0);
        }


        /// <summary>
        /// NGワードデータ設定対象削除処理
        /// </summary>
        /// <returns></returns>
        public int NGWordDataRemove()
        {

            return (0);
        }

    }
}

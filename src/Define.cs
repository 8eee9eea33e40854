/*
 * Holds the editor's fixed limits and help texts as constants. The 1024 values give the slot
 * counts of the four data arrays that GlobalFunction allocates, so no list can hold more entries
 * than that.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Editor
{
	public class Define
    {
        public const int MAX_QUESTION_NO = 1024;
        public const int MAX_IMAGEDATA_NO = 1024;
        public const int MAX_NGWORD_NO = 1024;
        public const int MAX_CATEGORY_NO = 1024;
        public const int MAX_CREATEQUESTION_NO = 25;
        public const int MAX_CREATEITEM_NO = 200;
        public const string STRING = "STRING";


        /// <summary>
        /// Help texts, one for each editing mode.
        /// </summary>
        public const string DEFAULT_HELPTEXT_QUESTIONMODE = "問題生成画面では、問題の生成を行います。画面左部の入力エリアを使って問題一覧への登録・編集を行います。";
        public const string DEFAULT_HELPTEXT_IMAGEMODE = "画像登録画面では、問題生成時に利用する画像を登録します。縦横比３：４の画像を登録ください。";
        public const string DEFAULT_HELPTEXT_CATEGORYMODE = "カテゴリ登録画面では、問題の種別を表すカテゴリを登録します。";
        public const string DEFAULT_HELPTEXT_NGWORDMODE = "NGワード登録画面では、問題の選択肢自動生成に利用するNGワードを登録します。";


        public Define()
        {

        }
    }
}

/*
 * Static helpers over the shared data in GlobalValue: saving and loading the editor's four-section
 * text file, keeping the picture list, checking bitmap files and filtering key presses. Save and
 * load use the same row layouts and field counts, and both turn commas inside text fields into
 * vertical tabs and back. Picture entries are found by nIndexNo, which is their position in list
 * order. ImageDataAdd and ImageDataRemove keep that position running from 0 and keep the
 * nPrevNo/nNextNo links through the array. The save writes pictures by that index.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;

namespace Editor
{
	public class GlobalFunction
	{
        /// <summary>
        /// バージョンファイル生成
        /// </summary>
        public static void VersionFileCreate()
        {
            // The path is relative, so the file lands in the current working directory, and an
            // existing file is overwritten.
            StreamWriter objSW = new StreamWriter("EVersion.txt", false, Encoding.Default);
            objSW.WriteLine("Ver10");
            objSW.Close();
        }

        /// <summary>
        /// テキストボックス入力時の制御処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void txtInputStringKeyPressEvents(object sender, KeyPressEventArgs e)
		{
			// 0x8 is backspace and is let through so that deleting still works. Any other
			// character outside ASCII letters and digits, control characters included, is marked
			// Handled so the box drops it.
			if(e.KeyChar != 0x8)
			{
				if((e.KeyChar < 'a' || e.KeyChar > 'z')
					&& (e.KeyChar < 'A' || e.KeyChar > 'Z')
					&& (e.KeyChar < '0' || e.KeyChar > '9'))
				{
					e.Handled = true;
				}
			}
			// Changing KeyChar here means the box receives the uppercase letter: 'a' - 'A' is 32,
			// so 'q' (113) becomes 'Q' (81).
			if(e.KeyChar >= 'a' && e.KeyChar <= 'z')
			{
				e.KeyChar -= (char)('a' - 'A');
			}
		}
        /// <summary>
        /// 問題ファイルデータ保存処理
        /// </summary>
        /// <param name="strSaveFileName">保存ファイル名</param>
        /// <param name="nFileFlag">フラグ</param>
        /// <returns>0：正常終了／−１：異常終了</returns>
        public static int SaveQuestionFileData(string strSaveFileName, int nFileFlag)
        {
            int i, j;
            int nFlag = 0;
            StreamWriter objSW;
            string strBuffer;
            string[] strBufferSplit;
            string strBufferSaveFilePath, strBufferImagePath, strImagePath;
            ImageData objImageData;

            // A question's nCategoryNo of 0 means no category. Otherwise it is compared with an NG
            // word's nCategoryNo plus one, so a question in category 3 needs an NG word with
            // nCategoryNo 2. nFlag 2 marks a search still open and 1 a match found.
            nFlag = 0;
            for (i = 0; i < GlobalValue.nNowQuestionDataNo; i++)
            {
                //カテゴリが設定されている場合は関係カテゴリにNGワードが設定されているか確認 
                if (GlobalValue.objQuestionDatas[i].nCategoryNo != 0)
                {
                    nFlag = 2;
                    for (j = 0; j < GlobalValue.nNowNGWordDataNo; j++)
                    {
                        if (GlobalValue.objQuestionDatas[i].nCategoryNo == (GlobalValue.objNGWordDatas[j].nCategoryNo + 1))
                        {
                            nFlag = 1;

                        }
                    }
                    if (nFlag == 2)
                    {
                        // The first question without a matching NG word stops the scan with nFlag
                        // left at 2.
                        break;
                    }
                }
            }
            if (nFlag == 2)
            {
                MessageBox.Show("問題データにNGワード未登録のカテゴリがあります。\nデータ保存を中断します。");
                // Nothing has been written at this point, and the return value is the same 0 that
                // a finished save gives.
                return (0);
            }



            // The writer replaces any existing file and uses Encoding.Default, the same encoding
            // LoadQuestionFileData reads with.
            objSW = new StreamWriter(strSaveFileName, false, Encoding.Default);

            // Everything before the last backslash or slash is the folder of the save file, kept
            // with a trailing backslash.
            strBufferSplit = strSaveFileName.Split('\\', '/');
            strBufferSaveFilePath = "";
            for (i = 0; i < strBufferSplit.Length - 1; i++)
            {
                strBufferSaveFilePath += strBufferSplit[i] + "\\";
            }
            strBufferSplit = strSaveFileName.Split('\\', '/');
            // The picture folder name is the whole file name plus "_Images", extension included.
            // For example, "C:\q\set.txt" gives the folder part "C:\q\" and the name
            // "set.txt_Images".
            strBufferImagePath = strBufferSplit[strBufferSplit.Length - 1] + "_Images";

            strBuffer = "****STRUCT DATA NUMBER****";
            objSW.WriteLine(strBuffer);

            // The counts are written in question, picture, category, NG-word order. The loader
            // needs exactly these four fields and reads that many rows in each section.
            strBuffer = GlobalValue.nNowQuestionDataNo.ToString() + "," + GlobalValue.nNowImageDataNo.ToString() + "," + GlobalValue.nNowCategoryDataNo.ToString() + "," + GlobalValue.nNowNGWordDataNo.ToString();
            objSW.WriteLine(strBuffer);

            strBuffer = "****QUESTION DATAS****";
            objSW.WriteLine(strBuffer);

            // Each question row has 19 fields, in the order LoadQuestionFileData parses them.
            for (i = 0; i < GlobalValue.nNowQuestionDataNo; i++)
            {
                // Line breaks become tabs in the written row only, so that each question fits on
                // one line; the loader turns tabs back into line breaks.
                // Fields are joined by commas, so a comma inside a text field is written as a
                // vertical tab, which the loader turns back into a comma.
                strBuffer = GlobalValue.objQuestionDatas[i].bUsed.ToString() + "," + GlobalValue.objQuestionDatas[i].nAnswerNo.ToString() + "," + GlobalValue.objQuestionDatas[i].bAutoFlag.ToString() + "," +
                            GlobalValue.objQuestionDatas[i].nCategoryNo.ToString() + "," + GlobalValue.objQuestionDatas[i].nImageNo.ToString() + "," + GlobalValue.objQuestionDatas[i].nIndexNo.ToString() + "," +
                            GlobalValue.objQuestionDatas[i].nNextNo.ToString() + "," + GlobalValue.objQuestionDatas[i].nNo.ToString() + "," + GlobalValue.objQuestionDatas[i].nPrevNo.ToString() + "," +
                            GlobalValue.objQuestionDatas[i].nSelectNo.ToString() + "," + GlobalValue.objQuestionDatas[i].strInputString01.Replace(",", "\v") + "," + GlobalValue.objQuestionDatas[i].strInputString02.Replace(",", "\v") + "," +
                            GlobalValue.objQuestionDatas[i].strInputString03.Replace(",", "\v") + "," + GlobalValue.objQuestionDatas[i].strInputString04.Replace(",", "\v") + "," + GlobalValue.objQuestionDatas[i].strQuestionString.Replace("\r\n", "\t").Replace(",", "\v") + "," +
                            GlobalValue.objQuestionDatas[i].strSelectString01.Replace(",", "\v") + "," + GlobalValue.objQuestionDatas[i].strSelectString02.Replace(",", "\v") + "," + GlobalValue.objQuestionDatas[i].strSelectString03.Replace(",", "\v") + "," +
                            GlobalValue.objQuestionDatas[i].strSelectString04.Replace(",", "\v");
                // With nFileFlag 1, each row gets a twentieth field, "0". LoadQuestionFileData
                // accepts exactly 19 fields, so only files saved with another flag value can be
                // read back there. Flag 1 also copies the pictures.
                if (nFileFlag == 1)
                {
                    strBuffer += ",0";
                }
                objSW.WriteLine(strBuffer);
            }

            strBuffer = "****IMAGE DATAS****";
            objSW.WriteLine(strBuffer);

            // The folder is made only when there is a picture to copy. CreateDirectory also
            // creates any missing parent folders.
            if (GlobalValue.nNowImageDataNo > 0 && nFileFlag == 1)
            {
                if (System.IO.Directory.Exists(strBufferSaveFilePath + strBufferImagePath) == false)
                {
                    System.IO.Directory.CreateDirectory(strBufferSaveFilePath + strBufferImagePath);
                }
            }

            for (i = 0; i < GlobalValue.nNowImageDataNo; i++)
            {
                // Pictures are written in list order, index 0 up, with links to the neighbouring
                // rows, which are the slots that the loader puts them in.
                objImageData = GetImageData(i);
                // With three pictures, row 0 gets prev -1 and next 1, row 1 gets 0 and 2, and row
                // 2 gets 1 and -1.
                objImageData.nPrevNo = i - 1;
                objImageData.nNextNo = (i + 1 < GlobalValue.nNowImageDataNo) ? i + 1 : -1;
                if (nFileFlag == 1)
                {
                    strBufferSplit = objImageData.strFilePath.Split('\\', '/');
                    // Only the last path part is kept, the picture's file name.
                    strImagePath = strBufferSplit[strBufferSplit.Length - 1];

                    strBufferSplit = strSaveFileName.Split('\\', '/');
                    strBufferImagePath = strBufferSplit[strBufferSplit.Length - 1] + "_Images";

                    // The row stores the path relative to the save file's folder, such as
                    // "set.txt_Images\cat.bmp". The copy goes to that folder plus this path and
                    // overwrites any file of the same name.
                    strImagePath = strBufferImagePath + "\\" + strImagePath;
                    // A picture that is no longer there stops the export, as it stops a load.
                    if (System.IO.File.Exists(objImageData.strFilePath) == false)
                    {
                        // The rows already written stay in the file, which then has no later
                        // sections.
                        objSW.Close();
                        MessageBox.Show("画像ファイル\n" + objImageData.strFilePath + "\nが見つかりませんでした。書き出しを中断します。");
                        return (-1);
                    }
                    System.IO.File.Copy(objImageData.strFilePath, strBufferSaveFilePath + strImagePath, true);
                }
                else
                {
                    // Without flag 1, the row keeps the picture's own path, and that is the path
                    // the loader checks for existence.
                    strImagePath = objImageData.strFilePath;

                }

                // A picture row has 10 fields. Path and name are escaped like the question texts.
                strBuffer = objImageData.bUsed.ToString() + "," + objImageData.nColorKeyR.ToString() + "," + objImageData.nColorKeyG.ToString() + "," +
                            objImageData.nColorKeyB.ToString() + "," + objImageData.nIndexNo.ToString() + "," + objImageData.nNextNo.ToString() + "," +
                            objImageData.nNo.ToString() + "," + objImageData.nPrevNo.ToString() + "," + strImagePath.Replace(",", "\v") + "," + objImageData.strItemName.Replace(",", "\v");
                objSW.WriteLine(strBuffer);


            }



            strBuffer = "****CATEGORY DATAS****";
            objSW.WriteLine(strBuffer);

            for (i = 0; i < GlobalValue.nNowCategoryDataNo; i++)
            {
                // A category row has 6 fields.
                strBuffer = GlobalValue.objCategoryDatas[i].bUsed.ToString() + "," + GlobalValue.objCategoryDatas[i].nIndexNo.ToString() + "," + GlobalValue.objCategoryDatas[i].nNextNo.ToString() + "," +
                            GlobalValue.objCategoryDatas[i].nNo.ToString() + "," + GlobalValue.objCategoryDatas[i].nPrevNo.ToString() + "," + GlobalValue.objCategoryDatas[i].strItemName.Replace(",", "\v");
                objSW.WriteLine(strBuffer);
            }




            strBuffer = "****NGWORD DATAS****";
            objSW.WriteLine(strBuffer);

            for (i = 0; i < GlobalValue.nNowNGWordDataNo; i++)
            {
                // An NG-word row has 9 fields. The seventh is always the literal DUMMY, in the
                // place the loader reads as strCategoryName, so the in-memory strCategoryName is
                // never stored.
                strBuffer = GlobalValue.objNGWordDatas[i].bUsed.ToString() + "," + GlobalValue.objNGWordDatas[i].nCategoryNo.ToString() + "," + GlobalValue.objNGWordDatas[i].nIndexNo.ToString() + "," +
                            GlobalValue.objNGWordDatas[i].nNextNo.ToString() + "," + GlobalValue.objNGWordDatas[i].nNo.ToString() + "," + GlobalValue.objNGWordDatas[i].nPrevNo.ToString() + ",DUMMY," +
                            GlobalValue.objNGWordDatas[i].strInputString.Replace(",", "\v") + "," + GlobalValue.objNGWordDatas[i].strSelectString.Replace(",", "\v");
                objSW.WriteLine(strBuffer);
            }

            objSW.Close();

            return (0);
        }
        /// <summary>
        /// 問題ファイルデータ読み込み処理
        /// </summary>
        /// <param name="strLoadFileName">読み込みファイル名</param>
        /// <returns>0：正常終了／−１：異常終了</returns>
        public static int LoadQuestionFileData(string strLoadFileName)
        {
            int i;
            // The file is read whole and closed at once, so an early return or a parse error
            // leaves it unlocked.
            StreamReader objSR = new StreamReader(new MemoryStream(File.ReadAllBytes(strLoadFileName)), Encoding.Default, false);
            string strBuffer;
            string[] strBufferSplit;
            int nQuestionDataNum, nImageDataNum, nCategoryDataNum, nNGWordDataNum;
            QuestionData[] objQuestionDatas;
            ImageData[] objImageDatas;
            CategoryData[] objCategoryDatas;
            NGWordData[] objNGWordDatas;

            // Each section opens with a fixed marker line, and any mismatch returns -1.
            strBuffer = objSR.ReadLine();
            if (strBuffer != "****STRUCT DATA NUMBER****")
            {
                return (-1);
            }

            strBuffer = objSR.ReadLine();
            strBufferSplit = strBuffer.Split(',');
            if (strBufferSplit.Length != 4)
            {
                return (-1);
            }
            // int.Parse throws FormatException on a non-number. Nothing here catches it, so it
            // reaches the caller.
            nQuestionDataNum = int.Parse(strBufferSplit[0]);
            nImageDataNum = int.Parse(strBufferSplit[1]);
            nCategoryDataNum = int.Parse(strBufferSplit[2]);
            nNGWordDataNum = int.Parse(strBufferSplit[3]);

            // Rows are loaded into these new local arrays, and the globals are replaced only after
            // the last section. Any early return therefore leaves the editor's current data as it
            // was. A count above 1024 makes the row loop throw IndexOutOfRangeException. Slots
            // past each count keep default values.
            objQuestionDatas = new QuestionData[Define.MAX_QUESTION_NO];
            objImageDatas = new ImageData[Define.MAX_IMAGEDATA_NO];
            objCategoryDatas = new CategoryData[Define.MAX_CATEGORY_NO];
            objNGWordDatas = new NGWordData[Define.MAX_NGWORD_NO];

            strBuffer = objSR.ReadLine();
            if (strBuffer != "****QUESTION DATAS****")
            {
                return (-1);
            }
            for (i = 0; i < nQuestionDataNum; i++)
            {
                strBuffer = objSR.ReadLine();
                strBufferSplit = strBuffer.Split(',');
                // A row must have exactly 19 fields. If the file ends early, ReadLine gives null
                // and Split throws.
                if (strBufferSplit.Length != 19)
                {
                    return (-1);
                }
                objQuestionDatas[i].bUsed = Boolean.Parse(strBufferSplit[0]);
                objQuestionDatas[i].nAnswerNo = int.Parse(strBufferSplit[1]);
                objQuestionDatas[i].bAutoFlag = Boolean.Parse(strBufferSplit[2]);
                objQuestionDatas[i].nCategoryNo = int.Parse(strBufferSplit[3]);
                objQuestionDatas[i].nImageNo = int.Parse(strBufferSplit[4]);
                objQuestionDatas[i].nIndexNo = int.Parse(strBufferSplit[5]);
                objQuestionDatas[i].nNextNo = int.Parse(strBufferSplit[6]);
                objQuestionDatas[i].nNo = int.Parse(strBufferSplit[7]);
                objQuestionDatas[i].nPrevNo = int.Parse(strBufferSplit[8]);
                objQuestionDatas[i].nSelectNo = int.Parse(strBufferSplit[9]);
                objQuestionDatas[i].strInputString01 = strBufferSplit[10].Replace("\v", ",");
                objQuestionDatas[i].strInputString02 = strBufferSplit[11].Replace("\v", ",");
                objQuestionDatas[i].strInputString03 = strBufferSplit[12].Replace("\v", ",");
                objQuestionDatas[i].strInputString04 = strBufferSplit[13].Replace("\v", ",");
                objQuestionDatas[i].strQuestionString = strBufferSplit[14].Replace("\v", ",");
                objQuestionDatas[i].strSelectString01 = strBufferSplit[15].Replace("\v", ",");
                objQuestionDatas[i].strSelectString02 = strBufferSplit[16].Replace("\v", ",");
                objQuestionDatas[i].strSelectString03 = strBufferSplit[17].Replace("\v", ",");
                objQuestionDatas[i].strSelectString04 = strBufferSplit[18].Replace("\v", ",");


                // Tabs become line breaks again only in the question text, matching the save.
                objQuestionDatas[i].strQuestionString = objQuestionDatas[i].strQuestionString.Replace("\t", "\r\n");
            }

            strBuffer = objSR.ReadLine();
            if (strBuffer != "****IMAGE DATAS****")
            {
                return (-1);
            }
            for (i = 0; i < nImageDataNum; i++)
            {
                strBuffer = objSR.ReadLine();
                strBufferSplit = strBuffer.Split(',');
                if (strBufferSplit.Length != 10)
                {
                    return (-1);
                }

                // The comma escape is undone before the existence check so the real path is
                // tested. A relative path, as an export writes, is resolved against the current
                // working directory.
                strBufferSplit[8] = strBufferSplit[8].Replace("\v", ",");
                if (System.IO.File.Exists(strBufferSplit[8]) == false)
                {
                    MessageBox.Show("作業ファイル用イメージ\n" + strBufferSplit[8] + "\nが見つかりませんでした。読み込みを中断します。");
                    // A missing picture stops the load with 0, the same value as success, and
                    // without replacing any global data.
                    return 0;
                }

                objImageDatas[i].bUsed = Boolean.Parse(strBufferSplit[0]);
                objImageDatas[i].nColorKeyR = int.Parse(strBufferSplit[1]);
                objImageDatas[i].nColorKeyG = int.Parse(strBufferSplit[2]);
                objImageDatas[i].nColorKeyB = int.Parse(strBufferSplit[3]);
                objImageDatas[i].nIndexNo = int.Parse(strBufferSplit[4]);
                objImageDatas[i].nNextNo = int.Parse(strBufferSplit[5]);
                objImageDatas[i].nNo = int.Parse(strBufferSplit[6]);
                objImageDatas[i].nPrevNo = int.Parse(strBufferSplit[7]);
                objImageDatas[i].strFilePath = strBufferSplit[8];
                objImageDatas[i].strItemName = strBufferSplit[9].Replace("\v", ",");



            }



            strBuffer = objSR.ReadLine();
            if (strBuffer != "****CATEGORY DATAS****")
            {
                return (-1);
            }
            for (i = 0; i < nCategoryDataNum; i++)
            {
                strBuffer = objSR.ReadLine();
                strBufferSplit = strBuffer.Split(',');
                if (strBufferSplit.Length != 6)
                {
                    return (-1);
                }
                objCategoryDatas[i].bUsed = Boolean.Parse(strBufferSplit[0]);
                objCategoryDatas[i].nIndexNo = int.Parse(strBufferSplit[1]);
                objCategoryDatas[i].nNextNo = int.Parse(strBufferSplit[2]);
                objCategoryDatas[i].nNo = int.Parse(strBufferSplit[3]);
                objCategoryDatas[i].nPrevNo = int.Parse(strBufferSplit[4]);
                objCategoryDatas[i].strItemName = strBufferSplit[5].Replace("\v", ",");
            }



            strBuffer = objSR.ReadLine();
            if (strBuffer != "****NGWORD DATAS****")
            {
                return (-1);
            }

            for (i = 0; i < nNGWordDataNum; i++)
            {
                strBuffer = objSR.ReadLine();
                strBufferSplit = strBuffer.Split(',');
                if (strBufferSplit.Length != 9)
                {
                    return (-1);
                }
                objNGWordDatas[i].bUsed = Boolean.Parse(strBufferSplit[0]);
                objNGWordDatas[i].nCategoryNo = int.Parse(strBufferSplit[1]);
                objNGWordDatas[i].nIndexNo = int.Parse(strBufferSplit[2]);
                objNGWordDatas[i].nNextNo = int.Parse(strBufferSplit[3]);
                objNGWordDatas[i].nNo = int.Parse(strBufferSplit[4]);
                objNGWordDatas[i].nPrevNo = int.Parse(strBufferSplit[5]);
                // This field is taken as it stands, without undoing the comma escape.
                objNGWordDatas[i].strCategoryName = strBufferSplit[6];
                objNGWordDatas[i].strInputString = strBufferSplit[7].Replace("\v", ",");
                objNGWordDatas[i].strSelectString = strBufferSplit[8].Replace("\v", ",");
            }

            objSR.Close();

            // Only at this point does the loaded data become current. The counts become the list
            // lengths, and the picture slots hold the rows in file order with the links as saved.
            GlobalValue.objQuestionDatas = objQuestionDatas;
            GlobalValue.objImageDatas = objImageDatas;
            GlobalValue.objCategoryDatas = objCategoryDatas;
            GlobalValue.objNGWordDatas = objNGWordDatas;
            GlobalValue.nNowQuestionDataNo = nQuestionDataNum;
            GlobalValue.nNowImageDataNo = nImageDataNum;
            GlobalValue.nNowCategoryDataNo = nCategoryDataNum;
            GlobalValue.nNowNGWordDataNo = nNGWordDataNum;


            return (0);
        }
        /// <summary>
        /// アイコン用のビットマップファイル正常判定
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static int ChkBitmapFile(string strFilePath)
        {
            Bitmap objBitmap;
            // These are the decoders installed on the system, each with the GUID of the format it
            // reads.
            ImageCodecInfo[] objArrayICI = ImageCodecInfo.GetImageDecoders();

            try
            {
                // A file that cannot be opened or decoded returns -1.
                objBitmap = new Bitmap(strFilePath);
            }
            catch
            {
                return (-1);
            }

            foreach (ImageCodecInfo ici in objArrayICI)
            {
                // The image's own format GUID is matched to a decoder, and the file is accepted
                // only when that decoder is described as "BMP". The result is 1 for a bitmap and
                // -1 for anything else, never 0.
                if (ici.FormatID == objBitmap.RawFormat.Guid)
                {
                    if (ici.FormatDescription == "BMP")
                    {
                        // Disposing releases the file, which the Bitmap keeps open while it
                        // exists.
                        objBitmap.Dispose();
                        return (1);
                    }
                }
            }
            objBitmap.Dispose();
            return (-1);
        }


        /// <summary>
        /// 画像データ初期化
        /// </summary>
        /// <returns></returns>
        public static int ImageDataInit()
        {
            int i;
            // A new array replaces the old one. Each slot is marked free with index and links at
            // -1 and a white colour key of 255, 255, 255.
            GlobalValue.objImageDatas = new ImageData[Define.MAX_IMAGEDATA_NO];


            for (i = 0; i < Define.MAX_IMAGEDATA_NO; i++)
            {
                GlobalValue.objImageDatas[i].bUsed = false;
                GlobalValue.objImageDatas[i].nNo = 0;
                GlobalValue.objImageDatas[i].nNextNo = -1;
                GlobalValue.objImageDatas[i].nPrevNo = -1;
                GlobalValue.objImageDatas[i].nIndexNo = -1;
                GlobalValue.objImageDatas[i].nColorKeyR = 255;
                GlobalValue.objImageDatas[i].nColorKeyG = 255;
                GlobalValue.objImageDatas[i].nColorKeyB = 255;

            }

            return (0);
        }



        /// <summary>
        /// 画像データ対象追加処理
        /// </summary>
        /// <param name="nNo">画像二桁連番Ｎｏ</param>
        /// <param name="strItemName">画像アイテム名称</param>
        /// <param name="strFilePath">画像ファイルパス</param>
        /// <param name="nColorR">抜き色Ｒ</param>
        /// <param name="nColorG">抜き色Ｇ</param>
        /// <param name="nColorB">抜き色Ｂ</param>
        /// <returns></returns>
        public static int ImageDataAdd(int nNo, string strItemName, string strFilePath, int nColorR, int nColorG, int nColorB)
        {
            int i;
            int tempI = 0;


            // This finds any used slot. If none is found, the list is empty.
            for (i = 0; i < Define.MAX_IMAGEDATA_NO; i++)
            {
                if (GlobalValue.objImageDatas[i].bUsed == true)
                {
                    break;
                }
            }
            // With an empty list, the new picture goes into slot 0 as the only entry, with index
            // 0.
            if (i >= Define.MAX_IMAGEDATA_NO)
            {
                GlobalValue.objImageDatas[0].nNo = nNo;
                GlobalValue.objImageDatas[0].strItemName = strItemName;
                GlobalValue.objImageDatas[0].strFilePath = strFilePath;
                GlobalValue.objImageDatas[0].nColorKeyR = nColorR;
                GlobalValue.objImageDatas[0].nColorKeyG = nColorG;
                GlobalValue.objImageDatas[0].nColorKeyB = nColorB;
                GlobalValue.objImageDatas[0].nPrevNo = -1;
                GlobalValue.objImageDatas[0].nNextNo = -1;
                GlobalValue.objImageDatas[0].bUsed = true;
                GlobalValue.objImageDatas[0].nIndexNo = 0;

                GlobalValue.nNowImageDataNo++;

                return (0);
            }


            // The walk follows nNextNo from the used slot found above until it reaches the entry
            // whose next is -1, the tail. Starting from any used slot gets there, because the next
            // links only lead forward.
            for (; ; )
            {
                if (GlobalValue.objImageDatas[i].nNextNo == -1)
                {
                    tempI = i;
                    break;
                }

                i = GlobalValue.objImageDatas[i].nNextNo;
            }

            // The new entry takes the first free slot in array order, which can lie before the
            // tail. Array order and list order can therefore differ.
            for (i = 0; i < Define.MAX_IMAGEDATA_NO; i++)
            {
                if (GlobalValue.objImageDatas[i].bUsed == false)
                {
                    break;
                }
            }
            if (i >= Define.MAX_IMAGEDATA_NO)
            {
                // With every slot used, the list stays unchanged and 0 is still returned.
                MessageBox.Show("ImageDataAdd エラー");
                return (0);
            }


            GlobalValue.objImageDatas[i].nNo = nNo;
            GlobalValue.objImageDatas[i].strItemName = strItemName;
            GlobalValue.objImageDatas[i].strFilePath = strFilePath;
            GlobalValue.objImageDatas[i].nColorKeyR = nColorR;
            GlobalValue.objImageDatas[i].nColorKeyG = nColorG;
            GlobalValue.objImageDatas[i].nColorKeyB = nColorB;

            // The entry is linked after the tail, and its index follows the tail's: a tail at
            // index 4 gives the new entry index 5.
            GlobalValue.objImageDatas[tempI].nNextNo = i;
            GlobalValue.objImageDatas[i].nPrevNo = tempI;
            GlobalValue.objImageDatas[i].nNextNo = -1;
            GlobalValue.objImageDatas[i].bUsed = true;
            GlobalValue.objImageDatas[i].nIndexNo = GlobalValue.objImageDatas[tempI].nIndexNo + 1;

            GlobalValue.nNowImageDataNo++;

            return (0);
        }


        /// <summary>
        /// 画像データ削除処理
        /// </summary>
        /// <param name="nIndexNo">インデックス番号</param>
        /// <returns></returns>
        public static int ImageDataRemove(int nIndexNo)
        {
            int i;
            int tempI, tempNextI, tempPrevI;

            // The slot is found by list position, not by array place. A missing or free entry
            // returns -1.
            for (i = 0; i < Define.MAX_IMAGEDATA_NO; i++)
            {
                if (GlobalValue.objImageDatas[i].nIndexNo == nIndexNo)
                {
                    break;
                }
            }
            if (i >= Define.MAX_IMAGEDATA_NO)
            {
                System.Windows.Forms.MessageBox.Show("ImageDataRemove エラー");
                return (-1);
            }
            if (GlobalValue.objImageDatas[i].bUsed == false)
            {
                MessageBox.Show("ImageDataRemove エラー");
                return (-1);
            }
            tempI = i;
            tempPrevI = GlobalValue.objImageDatas[tempI].nPrevNo;
            tempNextI = GlobalValue.objImageDatas[tempI].nNextNo;

            // An only entry has both links at -1 and skips the relinking.
            if (tempPrevI != -1 || tempNextI != -1)
            {
                if (tempPrevI != -1)
                {
                    GlobalValue.objImageDatas[tempPrevI].nNextNo = tempNextI;
                }
                else
                {
                    // When the removed entry was the head, its successor becomes the new head.
                    GlobalValue.objImageDatas[tempNextI].nPrevNo = -1;
                }
                if (tempNextI != -1)
                {
                    GlobalValue.objImageDatas[tempNextI].nPrevNo = tempPrevI;
                    // Every later entry moves down one index, so the indexes stay 0 to count-1,
                    // which the save and GetImageData rely on. For example, removing index 1 from
                    // 0, 1, 2, 3 turns the old 2 and 3 into 1 and 2.
                    for (; ; )
                    {
                        GlobalValue.objImageDatas[tempNextI].nIndexNo--;
                        if (GlobalValue.objImageDatas[tempNextI].nNextNo == -1)
                        {
                            break;
                        }
                        tempNextI = GlobalValue.objImageDatas[tempNextI].nNextNo;
                    }
                }
                else
                {
                    GlobalValue.objImageDatas[tempPrevI].nNextNo = -1;
                }
            }


            // Clearing bUsed lets ImageDataAdd reuse the slot, and index -1 keeps lookups by index
            // from finding it. The slot's own links are left as they were.
            GlobalValue.objImageDatas[tempI].bUsed = false;
            GlobalValue.objImageDatas[tempI].nIndexNo = -1;

            GlobalValue.nNowImageDataNo--;

            return (0);
        }



        /// <summary>
        /// 画像データ取得処理
        /// </summary>
        /// <param name="nIndexNo">画像データインデックスＮｏ</param>
        /// <returns></returns>
        public static ImageData GetImageData(int nIndexNo)
        {
            int i;
            ImageData bufferData = new ImageData();

            // This is a linear scan by list position. When nothing matches, the default ImageData
            // made above is returned.
            for (i = 0; i < Define.MAX_IMAGEDATA_NO; i++)
            {
                if (GlobalValue.objImageDatas[i].nIndexNo == nIndexNo)
                {
                    bufferData = GlobalValue.objImageDatas[i];
                    return (bufferData);
                }
            }

            return (bufferData);
        }


        /// <summary>
        /// 画像データ設定処理
        /// </summary>
        /// <param name="nIndexNo">画像データインデックス番号</param>
        /// <param name="strItemName"></param>
        /// <param name="strFilePath"></param>
        /// <param name="nColorR"></param>
        /// <param name="nColorG"></param>
        /// <param name="nColorB"></param>
        /// <returns></returns>
        public static int SetImageData(int nIndexNo, string strItemName, string strFilePath, int nColorR, int nColorG, int nColorB)
        {
            int i;

            // The entry is looked up by its list index, as GetImageData does.
            for (i = 0; i < Define.MAX_IMAGEDATA_NO; i++)
            {
                if (GlobalValue.objImageDatas[i].nIndexNo == nIndexNo)
                {
                    break;
                }
            }
            // When no slot matches, i ends at 1024 and this line throws IndexOutOfRangeException.
            // Links, index, nNo and bUsed are left as they were.
            GlobalValue.objImageDatas[i].strFilePath = strFilePath;
            GlobalValue.objImageDatas[i].strItemName = strItemName;
            GlobalValue.objImageDatas[i].nColorKeyR = nColorR;
            GlobalValue.objImageDatas[i].nColorKeyG = nColorG;
            GlobalValue.objImageDatas[i].nColorKeyB = nColorB;
            return (0);
        }
    }
}

/*
 * Builds C++ code text from what the user enters in mainForm and saves it to files. A radio change
 * sets TypeIndex to function or class mode, relabels the fields and enables or grays the function
 * controls. Generate runs SetFormData to copy the controls into fields, builds text from those
 * fields, shows it in the read-only box and records the mode in CodeTypeIndex. Save writes the
 * stored text as Shift_JIS: one .cpp file for a function, or a .h and a .cpp file for a class,
 * named from the entered name. FuncParamData holds one grid row and drops rows without a type and
 * a name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

//------------------------------------------------------------------
//    定義
//------------------------------------------------------------------
namespace CodeTool
{
    /// <summary>
    /// Values stored in TypeIndex and CodeTypeIndex; mainForm uses -1 for the state where neither
    /// mode has been chosen.
    /// </summary>
    class DEFINE
    {
        public const int TYPE_INDEX_FUNC = 0;   /**< ラジオボタン判定用 */
        public const int TYPE_INDEX_CLASS = 1;   /**< ラジオボタン判定用 */
    }

    /**
    *   コードの件数は決まっていないと言うことから、
    *   パラメータはDataGridViewで設置するのが良いかなと思った。
    *   だけど、上手いことコードが生成できないので、
    *   クラスでパラメータを保持するパターンにしてみた。
    *   DataGridViewから取得もできるし、ちょっと余計だけど。
    **/
    class FuncParamData
    {
        /// <summary>
        /// One parameter grid row, in column order; a field is null when that cell's Value is null.
        /// </summary>
        public string Type;
        public string Name;
        public string IO;
        public string InitValue;
        public string Comment;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FuncParamData()
        {
            InitMemberVariables();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FuncParamData()
        {
        }

        /// <summary>
        /// メンバ変数の初期化
        /// </summary>
        void InitMemberVariables()
        {
            Type = null;
            Name = null;
            IO = null;
            InitValue = null;
            Comment = null;
        }

        /// <summary>
        /// データが有効かチェック
        /// </summary>
        /// <returns>true=OK, false=NG</returns>
        public bool isValid()
        {
            //TypeとNameがある、IOは大体あり。InitValueとCommentはなくてもOK
            if ((Type != null)
                && (Name != null))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 値のセット
        /// </summary>
        public void SetValues(
            string _type,
            string _name,
            string _io,
            string _initValue,
            string _comment
        )
        {
            Type = _type;
            Name = _name;
            IO = _io;
            InitValue = _initValue;
            Comment = _comment;
        }

    }

}


//------------------------------------------------------------------
//    main form
//------------------------------------------------------------------
namespace CodeTool
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Stays -1 until a radio button raises CheckedChanged; after that the handler only ever
        /// assigns one of the two DEFINE values, so it never returns to -1.
        /// </summary>
        private int TypeIndex;

        //-------------------------------------
        //    各フォームから取得するデータ
        //-------------------------------------
        private string Name;
        private string Explanation;
        private string CodeText;    //コードテキストの保持用
        private string SourceText;  //クラスのソースファイル用テキスト
        private int CodeTypeIndex;  //コードテキストを生成した時の選択状態
        
        //--- 関数限定 ---
        private string FuncRetType;
        /// <summary>
        /// SetFormData refreshes the function-only fields only in function mode, so in class mode
        /// they keep the values from the last function-mode Generate.
        /// </summary>
        private string FuncRetExplanation;
        private List<FuncParamData> FuncParams;


        public mainForm()
        {
            InitializeComponent();
            InitMenberVariables();
        }

        //-----------------------------------------------------
        /// <summary>
        ///  メンバ変数の初期化
        /// </summary>
        void InitMenberVariables()
        {
            TypeIndex = -1; //選択状態は：関数or クラス

            Name = null;
            Explanation = null;
            CodeText = null;
            SourceText = null;
            CodeTypeIndex = -1;

            //--- 関数限定 ---
            FuncRetType = null;     //戻り値の型
            FuncRetExplanation = null;
            // Created once here; SetFormData clears and refills this list instead of replacing it.
            FuncParams = new List<FuncParamData>();
        }

        //-----------------------------------------------------
        /// <summary>
        ///  関数/クラス のラジオボタンイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cmnTypeRb_CheckedChanged(object sender, EventArgs e)
        {
            //ボタン状態を取得
            if (TypeFuncRb.Checked)
            {
                // Both radio buttons share this handler, and a switch fires it twice, once for the
                // button that unchecks and once for the one that checks; reading
                // TypeFuncRb.Checked makes both calls reach the same result.
                this.TypeIndex = DEFINE.TYPE_INDEX_FUNC;
            }else
            {
                this.TypeIndex = DEFINE.TYPE_INDEX_CLASS;
            }

            //テキスト変更
            switch (TypeIndex)
            {
                case DEFINE.TYPE_INDEX_FUNC:
                    Namelbl.Text = "関数名：";
                    ExplanationLbl.Text = "関数の説明：";
                    this.FuncDataGb.Enabled = true;    //関数設定フォームを編集可に
                    break;

                case DEFINE.TYPE_INDEX_CLASS:
                    Namelbl.Text = "クラス名：";
                    ExplanationLbl.Text = "クラスの説明：";
                    this.FuncDataGb.Enabled = false;    //関数設定フォームを編集不可に
                    break;
            }

            // Grays or restores the parameter grid so it matches FuncDataGb being disabled or
            // enabled.
            ChangeFuncParamDgvCellColor(TypeIndex);
        }


        /// <summary>
        ///  DataGridViewのセルの色を変える
        /// </summary>
        /// <param name="_type_index"></param>
        private void ChangeFuncParamDgvCellColor(int _type_index)
        {
            // RowCount includes the blank new-row placeholder the grid shows while adding rows is
            // allowed, so that row is colored too.
            int row_count = FuncParamDgv.RowCount;
            int col_count = FuncParamDgv.ColumnCount;

            //セルはロックされた中ので、背景色を変える際にスタイルを変えておく
            FuncParamDgv.EnableHeadersVisualStyles = false;

            switch(_type_index)
            {
                case DEFINE.TYPE_INDEX_FUNC:
                    // Color.Empty clears the explicit color, so headers and cells fall back to
                    // their inherited default style.
                    FuncParamDgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Empty;
                    FuncParamDgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.Empty;
                    for (int i=0; i<row_count; i++)
                    {
                        for (int j=0; j<col_count; j++)
                        {
                            FuncParamDgv[j, i].Style.BackColor = Color.Empty;
                            FuncParamDgv[j, i].Style.ForeColor = Color.Empty;
                        }
                    }
                    break;

                case DEFINE.TYPE_INDEX_CLASS:
                    FuncParamDgv.ColumnHeadersDefaultCellStyle.BackColor = Color.LightGray;
                    FuncParamDgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.Gray;
                    for (int i = 0; i < row_count; i++)
                    {
                        for (int j = 0; j < col_count; j++)
                        {
                            FuncParamDgv[j, i].Style.BackColor = Color.LightGray;
                            FuncParamDgv[j, i].Style.ForeColor = Color.Gray;
                        }
                    }
                    break;
            }
        }


        //-----------------------------------------------------
        /// <summary>
        ///    ボタンイベント 「Generate」
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GenerateB_Click(object sender, EventArgs e)
        {
            // Order matters: SetFormData fills the fields that GenerateCodeText reads, and
            // CodeTypeIndex records the mode the text was built for, which SaveB_Click uses later.
            SetFormData();
            GenerateCodeText(TypeIndex);
            CodeTypeIndex = TypeIndex;
            // With TypeIndex -1 neither case in GenerateCodeText runs, CodeText stays null and the
            // box shows nothing.
            CodeRtb.Text = CodeText;
        }


        //-----------------------------------------------------
        /// <summary>
        ///    ボタンイベント 「Save」
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveB_Click(object sender, EventArgs e)
        {
            // CodeTypeIndex is -1 only while no text has been generated, so this check also keeps
            // SaveText from being called with -1.
            if (CodeText == null)
            {
                MessageBox.Show("テキストが空です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The mode that generated the text decides how many files are written, even if the
            // radio button was switched after Generate.
            SaveText(CodeTypeIndex);
        }



        //-----------------------------------------------------
        private void SaveText(int _type_index)
        {
            StreamWriter sw;
            string path;    //保存先のパス
            string infoMes;

            switch(_type_index)
            {
                case DEFINE.TYPE_INDEX_FUNC:
                    // Files go to the process's current working directory; with append false
                    // StreamWriter overwrites an existing file. An empty name gives the path
                    // ".cpp".
                    path = Name + ".cpp";
                    sw = new StreamWriter(path, false, Encoding.GetEncoding("shift_jis"));
                    sw.Write(this.CodeText);
                    sw.Close();

                    MessageBox.Show("ファイルを保存しました。\n" + path, "Save", MessageBoxButtons.OK);
                    break;

                case DEFINE.TYPE_INDEX_CLASS:
                    // The header receives CodeText and the source receives SourceText, both under
                    // the same base name, and the message lists both paths.
                    infoMes = "";   //保存先のメッセージ

                    //ヘッダ
                    path = Name + ".h";
                    sw = new StreamWriter(path, false, Encoding.GetEncoding("shift_jis"));
                    sw.Write(CodeText);
                    sw.Close();
                    infoMes = path + "\n";

                    //ソース
                    path = Name + ".cpp";
                    sw = new StreamWriter(path, false, Encoding.GetEncoding("shift_jis"));
                    sw.Write(SourceText);
                    sw.Close();
                    infoMes += path;

                    MessageBox.Show("ファイルを保存しました。\n" + infoMes, "Save", MessageBoxButtons.OK);
                    break;
            }
        }


        /// <summary>
        ///  フォームからデータを取得
        /// </summary>
        void SetFormData()
        {
            // TextBox.Text returns an empty string rather than null, so Name and Explanation are
            // never null after this.
            Name = NameTb.Text;
            Explanation = ExplanationTb.Text;

            //関数限定
            if (TypeIndex == DEFINE.TYPE_INDEX_FUNC)
            {
                FuncRetType = FuncRetTypeTb.Text;
                // Being text-box values, these are never null, so GenerateCodeTextFunc writes the
                // @return line even when the box is blank.
                FuncRetExplanation = FuncRetExplanationTb.Text;

                //パラメータ取得
                FuncParams.Clear();
                // Rows.Count includes the new-row placeholder; its cells hold null, so isValid
                // drops it.
                int row_count = FuncParamDgv.Rows.Count;
                for (int i = 0; i < row_count; i++)
                {
                    DataGridViewRow dgvr = FuncParamDgv.Rows[i];

                    FuncParamData fpd = new FuncParamData();
                    // Cells are read by index, so the designer's column order (type, name, IO,
                    // initial value, comment) must stay as it is. The IO combo's "[in]" is only a
                    // display NullValue, so an untouched IO cell gives null here.
                    fpd.SetValues(
                        (string)dgvr.Cells[0].Value,
                        (string)dgvr.Cells[1].Value,
                        (string)dgvr.Cells[2].Value,
                        (string)dgvr.Cells[3].Value,
                        (string)dgvr.Cells[4].Value
                    );
                    if (fpd.isValid())  //データが十分な状態のパラメータのみセットする
                    {
                        FuncParams.Add(fpd);
                    }
                }
            }
        }



        private void GenerateCodeText(int _type_index)
        {
            switch(_type_index)
            {
                // Function mode leaves SourceText as it was; only class mode sets both fields.
                case DEFINE.TYPE_INDEX_FUNC:
                    
                    //関数
                    CodeText = GenerateCodeTextFunc();
                    break;

                case DEFINE.TYPE_INDEX_CLASS:

                    //クラスヘッダファイル
                    CodeText = GenerateCodeTextClassHeader();

                    //クラスソースファイル
                    SourceText = GenerateCodeTextClassSource();
                    break;
            }
        }


        //-----------------------------------------------------
        //    関数用　ソースコード生成
        //-----------------------------------------------------
        private string GenerateCodeTextFunc()
        {
            // Starting from null works because string concatenation treats null as an empty
            // string.
            string ret_text = null;

            //コメントアウト内
            ret_text += "/**" + "\n";
            ret_text += "*   " + this.Explanation + "\n";

            //パラメータ情報の記述
            int loop = FuncParams.Count;
            for (int i=0; i<loop; i++)
            {
                // A row int, n, [in], 0, count becomes "*   @param  [in]    int   n   = 0
                // count".
                ret_text += "*   @param  " + FuncParams[i].IO + "    ";
                ret_text += FuncParams[i].Type + "   ";    //タイプ
                ret_text += FuncParams[i].Name + "   ";    //引数名
                // An untouched initial-value cell is null, so the "= " part is left out.
                if (FuncParams[i].InitValue != null)
                    ret_text += "= " + FuncParams[i].InitValue + "   ";     //初期値
                ret_text += FuncParams[i].Comment + "\n";    //コメント
            }

            //戻り値情報の記述
            if (FuncRetExplanation != null)
                ret_text += "*   @return   " + FuncRetExplanation + "\n";

            //コメントアウト終わり
            ret_text += "**/" + "\n";

            //--- 関数の定義部分 ---
            ret_text += this.FuncRetType + " ";
            // The return type, a space, the name and "(" form the first line; each parameter then
            // gets its own line.
            ret_text += this.Name + "(\n";

            //パラメータ情報の記述
            for (int i = 0; i < loop; i++)
            {
                ret_text += "    " + FuncParams[i].Type + " ";    //タイプ
                ret_text += FuncParams[i].Name + " ";    //引数名

                // For rows (int a, comment x) and (int b, comment y) the lines are "    int a ,//
                // x" and "    int b //   y": the comma sits before the line comment and is left
                // off the last parameter.
                if(i < loop-1)
                    ret_text += ",";
                
                ret_text += "//   " + FuncParams[i].Comment;    //コメント
                ret_text += "\n";
            }
            // Ends with ");", so the result is a declaration with its doc comment, not a
            // definition.
            ret_text += ");\n";

            return ret_text;
        }


        //-----------------------------------------------------
        //    クラスヘッダファイル生成
        //-----------------------------------------------------
        private string GenerateCodeTextClassHeader()
        {
            string ret_text = null;

            ret_text += "/**" + "\n";
            ret_text += "*    @class " + Name + "\n";
            // Explanation comes from a text box and is never null after SetFormData, so the @brief
            // line is written even when blank.
            if (Explanation != null)
                ret_text += "*    @brief  " + Explanation + "\n";
            ret_text += "**/" + "\n";


            ret_text += "class " + Name + "\n";
            ret_text += "{" + "\n";
            // The private section is left empty; public holds only the constructor and destructor
            // declarations.
            ret_text += "private:" + "\n";
            ret_text += "public:" + "\n";
            ret_text += " " + Name + "(void);    /**< コンストラクタ */" + "\n";
            ret_text += " ~" + Name + "(void);    /**< デストラクタ */" + "\n";
            // The header ends with "};" and no trailing newline.
            ret_text += "};";

            return ret_text;
        }


        //-----------------------------------------------------
        //    クラスソースファイル生成
        //-----------------------------------------------------
        private string GenerateCodeTextClassSource()
        {
            string ret_text = null;

            // Every source stub includes stdafx.h first, as precompiled-header projects expect,
            // then the class's own header.
            ret_text += "#include \"stdafx.h\"\n";
            // This include name matches the ".h" path SaveText uses for the header, since both are
            // built from Name.
            ret_text += "#include \"" + Name + ".h\"\n\n";

            // Both definitions have empty bodies followed by ";", so for the name Foo the first
            // line is "Foo::Foo(void){};".
            ret_text += Name + "::" + Name + "(void){" + "};\n";
            ret_text += Name + "::" + "~" + Name + "(void){" + "};\n";

            return ret_text;
        }


    }//class
}//namespace

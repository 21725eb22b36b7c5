namespace CodeTool
{
    partial class mainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox TypeGb;
        private System.Windows.Forms.RadioButton TypeClassRb;
        private System.Windows.Forms.RadioButton TypeFuncRb;
        private System.Windows.Forms.Label Namelbl;
        private System.Windows.Forms.Label ExplanationLbl;
        private System.Windows.Forms.TextBox NameTb;
        private System.Windows.Forms.TextBox ExplanationTb;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle cIODefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.TypeGb = new System.Windows.Forms.GroupBox();
            this.TypeClassRb = new System.Windows.Forms.RadioButton();
            this.TypeFuncRb = new System.Windows.Forms.RadioButton();
            this.Namelbl = new System.Windows.Forms.Label();
            this.ExplanationLbl = new System.Windows.Forms.Label();
            this.NameTb = new System.Windows.Forms.TextBox();
            this.ExplanationTb = new System.Windows.Forms.TextBox();
            this.CodeRtb = new System.Windows.Forms.RichTextBox();
            this.FuncDataGb = new System.Windows.Forms.GroupBox();
            this.FuncLineLbl = new System.Windows.Forms.Label();
            this.FuncRetLbl = new System.Windows.Forms.Label();
            this.FuncRetExplanationTb = new System.Windows.Forms.TextBox();
            this.FuncRetExplanationLbl = new System.Windows.Forms.Label();
            this.FuncParamLbl = new System.Windows.Forms.Label();
            this.FuncRetTypeTb = new System.Windows.Forms.TextBox();
            this.FuncRetTypeLbl = new System.Windows.Forms.Label();
            this.FuncParamDgv = new System.Windows.Forms.DataGridView();
            this.cDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cInitValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GenerateB = new System.Windows.Forms.Button();
            this.SaveB = new System.Windows.Forms.Button();
            this.TypeGb.SuspendLayout();
            this.FuncDataGb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncParamDgv)).BeginInit();
            this.SuspendLayout();
            // 
            // TypeGb
            // 
            this.TypeGb.Controls.Add(this.TypeClassRb);
            this.TypeGb.Controls.Add(this.TypeFuncRb);
            this.TypeGb.Location = new System.Drawing.Point(13, 13);
            this.TypeGb.Name = "TypeGb";
            this.TypeGb.Size = new System.Drawing.Size(113, 43);
            this.TypeGb.TabIndex = 0;
            this.TypeGb.TabStop = false;
            this.TypeGb.Text = "タイプ指定";
            // 
            // TypeClassRb
            // 
            this.TypeClassRb.AutoSize = true;
            this.TypeClassRb.Location = new System.Drawing.Point(59, 18);
            this.TypeClassRb.Name = "TypeClassRb";
            this.TypeClassRb.Size = new System.Drawing.Size(48, 16);
            this.TypeClassRb.TabIndex = 1;
            this.TypeClassRb.TabStop = true;
            this.TypeClassRb.Text = "クラス";
            this.TypeClassRb.UseVisualStyleBackColor = true;
            this.TypeClassRb.CheckedChanged += new System.EventHandler(this.cmnTypeRb_CheckedChanged);
            // 
            // TypeFuncRb
            // 
            this.TypeFuncRb.AutoSize = true;
            this.TypeFuncRb.Location = new System.Drawing.Point(6, 18);
            this.TypeFuncRb.Name = "TypeFuncRb";
            this.TypeFuncRb.Size = new System.Drawing.Size(47, 16);
            this.TypeFuncRb.TabIndex = 0;
            this.TypeFuncRb.TabStop = true;
            this.TypeFuncRb.Text = "関数";
            this.TypeFuncRb.UseVisualStyleBackColor = true;
            this.TypeFuncRb.CheckedChanged += new System.EventHandler(this.cmnTypeRb_CheckedChanged);
            // 
            // Namelbl
            // 
            this.Namelbl.AutoSize = true;
            this.Namelbl.Location = new System.Drawing.Point(13, 63);
            this.Namelbl.Name = "Namelbl";
            this.Namelbl.Size = new System.Drawing.Size(47, 12);
            this.Namelbl.TabIndex = 1;
            this.Namelbl.Text = "関数名：";
            // 
            // ExplanationLbl
            // 
            this.ExplanationLbl.AutoSize = true;
            this.ExplanationLbl.Location = new System.Drawing.Point(13, 86);
            this.ExplanationLbl.Name = "ExplanationLbl";
            this.ExplanationLbl.Size = new System.Drawing.Size(69, 12);
            this.ExplanationLbl.TabIndex = 2;
            this.ExplanationLbl.Text = "関数の説明：";
            // 
            // NameTb
            // 
            this.NameTb.Location = new System.Drawing.Point(88, 60);
            this.NameTb.Name = "NameTb";
            this.NameTb.Size = new System.Drawing.Size(256, 19);
            this.NameTb.TabIndex = 3;
            // 
            // ExplanationTb
            // 
            this.ExplanationTb.Location = new System.Drawing.Point(88, 83);
            this.ExplanationTb.Name = "ExplanationTb";
            this.ExplanationTb.Size = new System.Drawing.Size(479, 19);
            this.ExplanationTb.TabIndex = 4;
            // 
            // CodeRtb
            // 
            this.CodeRtb.Location = new System.Drawing.Point(12, 327);
            this.CodeRtb.Name = "CodeRtb";
            this.CodeRtb.ReadOnly = true;
            this.CodeRtb.Size = new System.Drawing.Size(555, 269);
            this.CodeRtb.TabIndex = 5;
            this.CodeRtb.Text = "";
            // 
            // FuncDataGb
            // 
            this.FuncDataGb.Controls.Add(this.FuncLineLbl);
            this.FuncDataGb.Controls.Add(this.FuncRetLbl);
            this.FuncDataGb.Controls.Add(this.FuncRetExplanationTb);
            this.FuncDataGb.Controls.Add(this.FuncRetExplanationLbl);
            this.FuncDataGb.Controls.Add(this.FuncParamLbl);
            this.FuncDataGb.Controls.Add(this.FuncRetTypeTb);
            this.FuncDataGb.Controls.Add(this.FuncRetTypeLbl);
            this.FuncDataGb.Controls.Add(this.FuncParamDgv);
            this.FuncDataGb.Location = new System.Drawing.Point(12, 108);
            this.FuncDataGb.Name = "FuncDataGb";
            this.FuncDataGb.Size = new System.Drawing.Size(555, 213);
            this.FuncDataGb.TabIndex = 6;
            this.FuncDataGb.TabStop = false;
            this.FuncDataGb.Text = "関数の設定";
            // 
            // FuncLineLbl
            // 
            this.FuncLineLbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FuncLineLbl.Location = new System.Drawing.Point(15, 64);
            this.FuncLineLbl.Name = "FuncLineLbl";
            this.FuncLineLbl.Size = new System.Drawing.Size(530, 2);
            this.FuncLineLbl.TabIndex = 7;
            // 
            // FuncRetLbl
            // 
            this.FuncRetLbl.AutoSize = true;
            this.FuncRetLbl.Location = new System.Drawing.Point(8, 19);
            this.FuncRetLbl.Name = "FuncRetLbl";
            this.FuncRetLbl.Size = new System.Drawing.Size(43, 12);
            this.FuncRetLbl.TabIndex = 6;
            this.FuncRetLbl.Text = "戻り値：";
            // 
            // FuncRetExplanationTb
            // 
            this.FuncRetExplanationTb.Location = new System.Drawing.Point(256, 36);
            this.FuncRetExplanationTb.Name = "FuncRetExplanationTb";
            this.FuncRetExplanationTb.Size = new System.Drawing.Size(206, 19);
            this.FuncRetExplanationTb.TabIndex = 5;
            // 
            // FuncRetExplanationLbl
            // 
            this.FuncRetExplanationLbl.AutoSize = true;
            this.FuncRetExplanationLbl.Location = new System.Drawing.Point(173, 39);
            this.FuncRetExplanationLbl.Name = "FuncRetExplanationLbl";
            this.FuncRetExplanationLbl.Size = new System.Drawing.Size(77, 12);
            this.FuncRetExplanationLbl.TabIndex = 4;
            this.FuncRetExplanationLbl.Text = "戻り値の説明：";
            // 
            // FuncParamLbl
            // 
            this.FuncParamLbl.AutoSize = true;
            this.FuncParamLbl.Location = new System.Drawing.Point(6, 72);
            this.FuncParamLbl.Name = "FuncParamLbl";
            this.FuncParamLbl.Size = new System.Drawing.Size(35, 12);
            this.FuncParamLbl.TabIndex = 3;
            this.FuncParamLbl.Text = "引数：";
            // 
            // FuncRetTypeTb
            // 
            this.FuncRetTypeTb.Location = new System.Drawing.Point(51, 36);
            this.FuncRetTypeTb.Name = "FuncRetTypeTb";
            this.FuncRetTypeTb.Size = new System.Drawing.Size(100, 19);
            this.FuncRetTypeTb.TabIndex = 2;
            // 
            // FuncRetTypeLbl
            // 
            this.FuncRetTypeLbl.AutoSize = true;
            this.FuncRetTypeLbl.Location = new System.Drawing.Point(22, 39);
            this.FuncRetTypeLbl.Name = "FuncRetTypeLbl";
            this.FuncRetTypeLbl.Size = new System.Drawing.Size(23, 12);
            this.FuncRetTypeLbl.TabIndex = 1;
            this.FuncRetTypeLbl.Text = "型：";
            // 
            // FuncParamDgv
            // 
            this.FuncParamDgv.AllowUserToResizeColumns = false;
            this.FuncParamDgv.AllowUserToResizeRows = false;
            this.FuncParamDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FuncParamDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cDataType,
            this.cName,
            this.cIO,
            this.cInitValue,
            this.cComment});
            this.FuncParamDgv.Location = new System.Drawing.Point(6, 87);
            this.FuncParamDgv.Name = "FuncParamDgv";
            this.FuncParamDgv.RowHeadersVisible = false;
            this.FuncParamDgv.RowTemplate.Height = 21;
            this.FuncParamDgv.Size = new System.Drawing.Size(543, 120);
            this.FuncParamDgv.TabIndex = 0;
            // 
            // cDataType
            // 
            this.cDataType.HeaderText = "型";
            this.cDataType.Name = "cDataType";
            this.cDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cName
            // 
            this.cName.HeaderText = "名前";
            this.cName.Name = "cName";
            this.cName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cIO
            // 
            cIODefaultCellStyle.NullValue = "[in]";
            this.cIO.DefaultCellStyle = cIODefaultCellStyle;
            this.cIO.HeaderText = "IO";
            this.cIO.Items.AddRange(new object[] {
            "[in]",
            "[out]",
            "[in, out]"});
            this.cIO.Name = "cIO";
            this.cIO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cIO.Width = 70;
            // 
            // cInitValue
            // 
            this.cInitValue.HeaderText = "初期値";
            this.cInitValue.Name = "cInitValue";
            this.cInitValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cInitValue.Width = 70;
            // 
            // cComment
            // 
            this.cComment.HeaderText = "コメント";
            this.cComment.Name = "cComment";
            this.cComment.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cComment.Width = 200;
            // 
            // GenerateB
            // 
            this.GenerateB.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GenerateB.Location = new System.Drawing.Point(359, 57);
            this.GenerateB.Name = "GenerateB";
            this.GenerateB.Size = new System.Drawing.Size(97, 24);
            this.GenerateB.TabIndex = 7;
            this.GenerateB.Text = "Generate";
            this.GenerateB.UseVisualStyleBackColor = true;
            this.GenerateB.Click += new System.EventHandler(this.GenerateB_Click);
            // 
            // SaveB
            // 
            this.SaveB.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SaveB.Location = new System.Drawing.Point(462, 57);
            this.SaveB.Name = "SaveB";
            this.SaveB.Size = new System.Drawing.Size(97, 24);
            this.SaveB.TabIndex = 8;
            this.SaveB.Text = "Save";
            this.SaveB.UseVisualStyleBackColor = true;
            this.SaveB.Click += new System.EventHandler(this.SaveB_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 607);
            this.Controls.Add(this.SaveB);
            this.Controls.Add(this.GenerateB);
            this.Controls.Add(this.FuncDataGb);
            this.Controls.Add(this.CodeRtb);
            this.Controls.Add(this.ExplanationTb);
            this.Controls.Add(this.NameTb);
            this.Controls.Add(this.ExplanationLbl);
            this.Controls.Add(this.Namelbl);
            this.Controls.Add(this.TypeGb);
            this.Name = "mainForm";
            this.Text = "Code Tool";
            this.TypeGb.ResumeLayout(false);
            this.TypeGb.PerformLayout();
            this.FuncDataGb.ResumeLayout(false);
            this.FuncDataGb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncParamDgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox CodeRtb;
        private System.Windows.Forms.GroupBox FuncDataGb;
        private System.Windows.Forms.DataGridView FuncParamDgv;
        private System.Windows.Forms.Label FuncParamLbl;
        private System.Windows.Forms.TextBox FuncRetTypeTb;
        private System.Windows.Forms.Label FuncRetTypeLbl;
        private System.Windows.Forms.Button GenerateB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewComboBoxColumn cIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInitValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn cComment;
        private System.Windows.Forms.Label FuncLineLbl;
        private System.Windows.Forms.Label FuncRetLbl;
        private System.Windows.Forms.TextBox FuncRetExplanationTb;
        private System.Windows.Forms.Label FuncRetExplanationLbl;
        private System.Windows.Forms.Button SaveB;
    }
}

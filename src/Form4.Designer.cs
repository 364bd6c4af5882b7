namespace Karitori
{
    partial class Form4
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.textBoxAlertNewSu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAlertUsedSu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAlertAllSu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxAmazonAlertKbn = new System.Windows.Forms.CheckBox();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonUsedFba = new System.Windows.Forms.RadioButton();
            this.radioButtonNewFba = new System.Windows.Forms.RadioButton();
            this.radioButtonAllFba = new System.Windows.Forms.RadioButton();
            this.radioButtonUsed = new System.Windows.Forms.RadioButton();
            this.radioButtonNew = new System.Windows.Forms.RadioButton();
            this.checkBoxMail = new System.Windows.Forms.CheckBox();
            this.textBoxAlertCnt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxMail = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxShipping = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(604, 422);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(523, 422);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 20;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textBoxAlertNewSu
            // 
            this.textBoxAlertNewSu.Location = new System.Drawing.Point(130, 7);
            this.textBoxAlertNewSu.Name = "textBoxAlertNewSu";
            this.textBoxAlertNewSu.Size = new System.Drawing.Size(100, 19);
            this.textBoxAlertNewSu.TabIndex = 23;
            this.textBoxAlertNewSu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAlertNewSu_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "アラート発生新品数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "アラート発生中古数";
            // 
            // textBoxAlertUsedSu
            // 
            this.textBoxAlertUsedSu.Location = new System.Drawing.Point(130, 47);
            this.textBoxAlertUsedSu.Name = "textBoxAlertUsedSu";
            this.textBoxAlertUsedSu.Size = new System.Drawing.Size(100, 19);
            this.textBoxAlertUsedSu.TabIndex = 25;
            this.textBoxAlertUsedSu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAlertUsedSu_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "より少ない";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(236, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "より少ない";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "アラート発生総出品数";
            // 
            // textBoxAlertAllSu
            // 
            this.textBoxAlertAllSu.Location = new System.Drawing.Point(130, 85);
            this.textBoxAlertAllSu.Name = "textBoxAlertAllSu";
            this.textBoxAlertAllSu.Size = new System.Drawing.Size(100, 19);
            this.textBoxAlertAllSu.TabIndex = 29;
            this.textBoxAlertAllSu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAlertAllSu_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(236, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "より少ない";
            // 
            // checkBoxAmazonAlertKbn
            // 
            this.checkBoxAmazonAlertKbn.AutoSize = true;
            this.checkBoxAmazonAlertKbn.Location = new System.Drawing.Point(14, 126);
            this.checkBoxAmazonAlertKbn.Name = "checkBoxAmazonAlertKbn";
            this.checkBoxAmazonAlertKbn.Size = new System.Drawing.Size(276, 16);
            this.checkBoxAmazonAlertKbn.TabIndex = 31;
            this.checkBoxAmazonAlertKbn.Text = "10番手以内にAmazon出品なしの場合アラートを出す";
            this.checkBoxAmazonAlertKbn.UseVisualStyleBackColor = true;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(12, 27);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(94, 16);
            this.radioButtonAll.TabIndex = 32;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全コンディション";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonUsedFba);
            this.groupBox1.Controls.Add(this.radioButtonNewFba);
            this.groupBox1.Controls.Add(this.radioButtonAllFba);
            this.groupBox1.Controls.Add(this.radioButtonUsed);
            this.groupBox1.Controls.Add(this.radioButtonNew);
            this.groupBox1.Controls.Add(this.radioButtonAll);
            this.groupBox1.Location = new System.Drawing.Point(12, 315);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 102);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取得コンディション";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // radioButtonUsedFba
            // 
            this.radioButtonUsedFba.AutoSize = true;
            this.radioButtonUsedFba.Location = new System.Drawing.Point(112, 71);
            this.radioButtonUsedFba.Name = "radioButtonUsedFba";
            this.radioButtonUsedFba.Size = new System.Drawing.Size(112, 16);
            this.radioButtonUsedFba.TabIndex = 37;
            this.radioButtonUsedFba.TabStop = true;
            this.radioButtonUsedFba.Text = "中古のみ&FBAのみ";
            this.radioButtonUsedFba.UseVisualStyleBackColor = true;
            // 
            // radioButtonNewFba
            // 
            this.radioButtonNewFba.AutoSize = true;
            this.radioButtonNewFba.Location = new System.Drawing.Point(112, 49);
            this.radioButtonNewFba.Name = "radioButtonNewFba";
            this.radioButtonNewFba.Size = new System.Drawing.Size(112, 16);
            this.radioButtonNewFba.TabIndex = 36;
            this.radioButtonNewFba.TabStop = true;
            this.radioButtonNewFba.Text = "新品のみ&FBAのみ";
            this.radioButtonNewFba.UseVisualStyleBackColor = true;
            // 
            // radioButtonAllFba
            // 
            this.radioButtonAllFba.AutoSize = true;
            this.radioButtonAllFba.Location = new System.Drawing.Point(112, 27);
            this.radioButtonAllFba.Name = "radioButtonAllFba";
            this.radioButtonAllFba.Size = new System.Drawing.Size(150, 16);
            this.radioButtonAllFba.TabIndex = 35;
            this.radioButtonAllFba.TabStop = true;
            this.radioButtonAllFba.Text = "全コンディション＆FBAのみ";
            this.radioButtonAllFba.UseVisualStyleBackColor = true;
            // 
            // radioButtonUsed
            // 
            this.radioButtonUsed.AutoSize = true;
            this.radioButtonUsed.Location = new System.Drawing.Point(12, 71);
            this.radioButtonUsed.Name = "radioButtonUsed";
            this.radioButtonUsed.Size = new System.Drawing.Size(68, 16);
            this.radioButtonUsed.TabIndex = 34;
            this.radioButtonUsed.TabStop = true;
            this.radioButtonUsed.Text = "中古のみ";
            this.radioButtonUsed.UseVisualStyleBackColor = true;
            // 
            // radioButtonNew
            // 
            this.radioButtonNew.AutoSize = true;
            this.radioButtonNew.Location = new System.Drawing.Point(12, 49);
            this.radioButtonNew.Name = "radioButtonNew";
            this.radioButtonNew.Size = new System.Drawing.Size(68, 16);
            this.radioButtonNew.TabIndex = 33;
            this.radioButtonNew.TabStop = true;
            this.radioButtonNew.Text = "新品のみ";
            this.radioButtonNew.UseVisualStyleBackColor = true;
            // 
            // checkBoxMail
            // 
            this.checkBoxMail.AutoSize = true;
            this.checkBoxMail.Location = new System.Drawing.Point(14, 192);
            this.checkBoxMail.Name = "checkBoxMail";
            this.checkBoxMail.Size = new System.Drawing.Size(165, 16);
            this.checkBoxMail.TabIndex = 38;
            this.checkBoxMail.Text = "メールによりアラートを通知する";
            this.checkBoxMail.UseVisualStyleBackColor = true;
            this.checkBoxMail.CheckedChanged += new System.EventHandler(this.checkBoxMail_CheckedChanged);
            // 
            // textBoxAlertCnt
            // 
            this.textBoxAlertCnt.Location = new System.Drawing.Point(98, 238);
            this.textBoxAlertCnt.Name = "textBoxAlertCnt";
            this.textBoxAlertCnt.Size = new System.Drawing.Size(100, 19);
            this.textBoxAlertCnt.TabIndex = 40;
            this.textBoxAlertCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAlertCnt_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "アラート通知間隔";
            // 
            // textBoxMail
            // 
            this.textBoxMail.Location = new System.Drawing.Point(279, 238);
            this.textBoxMail.Name = "textBoxMail";
            this.textBoxMail.Size = new System.Drawing.Size(385, 19);
            this.textBoxMail.TabIndex = 42;
            this.textBoxMail.Leave += new System.EventHandler(this.textBoxMail_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(204, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "メールアドレス";
            // 
            // checkBoxShipping
            // 
            this.checkBoxShipping.AutoSize = true;
            this.checkBoxShipping.Location = new System.Drawing.Point(14, 160);
            this.checkBoxShipping.Name = "checkBoxShipping";
            this.checkBoxShipping.Size = new System.Drawing.Size(175, 16);
            this.checkBoxShipping.TabIndex = 43;
            this.checkBoxShipping.Text = "比較する価格を送料込みにする";
            this.checkBoxShipping.UseVisualStyleBackColor = true;
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 457);
            this.Controls.Add(this.checkBoxShipping);
            this.Controls.Add(this.textBoxMail);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxAlertCnt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkBoxMail);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxAmazonAlertKbn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxAlertAllSu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxAlertUsedSu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxAlertNewSu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Name = "Form4";
            this.Text = "全体アラート条件";
            this.Load += new System.EventHandler(this.Form4_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TextBox textBoxAlertNewSu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAlertUsedSu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAlertAllSu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxAmazonAlertKbn;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonUsed;
        private System.Windows.Forms.RadioButton radioButtonNew;
        private System.Windows.Forms.RadioButton radioButtonUsedFba;
        private System.Windows.Forms.RadioButton radioButtonNewFba;
        private System.Windows.Forms.RadioButton radioButtonAllFba;
        private System.Windows.Forms.CheckBox checkBoxMail;
        private System.Windows.Forms.TextBox textBoxAlertCnt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxMail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxShipping;
    }
}

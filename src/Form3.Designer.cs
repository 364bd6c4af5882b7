namespace Karitori
{
    partial class Form3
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAsin = new System.Windows.Forms.TextBox();
            this.textBoxNewBuyPrice = new System.Windows.Forms.TextBox();
            this.textBoxUsedBuyPrice = new System.Windows.Forms.TextBox();
            this.textBoxNewFbaSaPrice = new System.Windows.Forms.TextBox();
            this.textBoxUsedFbaSaPrice = new System.Windows.Forms.TextBox();
            this.textBoxKairiSaPrice12 = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.checkBoxNewBuyPrice = new System.Windows.Forms.CheckBox();
            this.checkBoxUsedBuyPrice = new System.Windows.Forms.CheckBox();
            this.checkBoxNewFbaSaPrice = new System.Windows.Forms.CheckBox();
            this.checkBoxUsedFbaSaPrice = new System.Windows.Forms.CheckBox();
            this.checkBoxKairiSaPrice12 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ASIN";
            // 
            // textBoxAsin
            // 
            this.textBoxAsin.Location = new System.Drawing.Point(163, 5);
            this.textBoxAsin.Name = "textBoxAsin";
            this.textBoxAsin.Size = new System.Drawing.Size(100, 19);
            this.textBoxAsin.TabIndex = 9;
            // 
            // textBoxNewBuyPrice
            // 
            this.textBoxNewBuyPrice.Location = new System.Drawing.Point(163, 30);
            this.textBoxNewBuyPrice.Name = "textBoxNewBuyPrice";
            this.textBoxNewBuyPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxNewBuyPrice.TabIndex = 10;
            this.textBoxNewBuyPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNewBuyPrice_KeyPress);
            // 
            // textBoxUsedBuyPrice
            // 
            this.textBoxUsedBuyPrice.Location = new System.Drawing.Point(163, 55);
            this.textBoxUsedBuyPrice.Name = "textBoxUsedBuyPrice";
            this.textBoxUsedBuyPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxUsedBuyPrice.TabIndex = 11;
            this.textBoxUsedBuyPrice.TextChanged += new System.EventHandler(this.textBoxUsedBuyPrice_TextChanged);
            this.textBoxUsedBuyPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUsedBuyPrice_KeyPress);
            // 
            // textBoxNewFbaSaPrice
            // 
            this.textBoxNewFbaSaPrice.Location = new System.Drawing.Point(163, 81);
            this.textBoxNewFbaSaPrice.Name = "textBoxNewFbaSaPrice";
            this.textBoxNewFbaSaPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxNewFbaSaPrice.TabIndex = 12;
            this.textBoxNewFbaSaPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNewFbaSaPrice_KeyPress);
            // 
            // textBoxUsedFbaSaPrice
            // 
            this.textBoxUsedFbaSaPrice.Location = new System.Drawing.Point(163, 106);
            this.textBoxUsedFbaSaPrice.Name = "textBoxUsedFbaSaPrice";
            this.textBoxUsedFbaSaPrice.Size = new System.Drawing.Size(100, 19);
            this.textBoxUsedFbaSaPrice.TabIndex = 13;
            this.textBoxUsedFbaSaPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUsedFbaSaPrice_KeyPress);
            // 
            // textBoxKairiSaPrice12
            // 
            this.textBoxKairiSaPrice12.Location = new System.Drawing.Point(163, 131);
            this.textBoxKairiSaPrice12.Name = "textBoxKairiSaPrice12";
            this.textBoxKairiSaPrice12.Size = new System.Drawing.Size(100, 19);
            this.textBoxKairiSaPrice12.TabIndex = 14;
            this.textBoxKairiSaPrice12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKairiSaPrice12_KeyPress);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(247, 276);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(166, 276);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 18;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // checkBoxNewBuyPrice
            // 
            this.checkBoxNewBuyPrice.AutoSize = true;
            this.checkBoxNewBuyPrice.Location = new System.Drawing.Point(12, 33);
            this.checkBoxNewBuyPrice.Name = "checkBoxNewBuyPrice";
            this.checkBoxNewBuyPrice.Size = new System.Drawing.Size(96, 16);
            this.checkBoxNewBuyPrice.TabIndex = 20;
            this.checkBoxNewBuyPrice.Text = "新品仕入価格";
            this.checkBoxNewBuyPrice.UseVisualStyleBackColor = true;
            this.checkBoxNewBuyPrice.CheckedChanged += new System.EventHandler(this.checkBoxNewBuyPrice_CheckedChanged);
            // 
            // checkBoxUsedBuyPrice
            // 
            this.checkBoxUsedBuyPrice.AutoSize = true;
            this.checkBoxUsedBuyPrice.Location = new System.Drawing.Point(12, 58);
            this.checkBoxUsedBuyPrice.Name = "checkBoxUsedBuyPrice";
            this.checkBoxUsedBuyPrice.Size = new System.Drawing.Size(96, 16);
            this.checkBoxUsedBuyPrice.TabIndex = 21;
            this.checkBoxUsedBuyPrice.Text = "中古仕入価格";
            this.checkBoxUsedBuyPrice.UseVisualStyleBackColor = true;
            this.checkBoxUsedBuyPrice.CheckedChanged += new System.EventHandler(this.checkBoxUsedBuyPrice_CheckedChanged);
            // 
            // checkBoxNewFbaSaPrice
            // 
            this.checkBoxNewFbaSaPrice.AutoSize = true;
            this.checkBoxNewFbaSaPrice.Location = new System.Drawing.Point(12, 83);
            this.checkBoxNewFbaSaPrice.Name = "checkBoxNewFbaSaPrice";
            this.checkBoxNewFbaSaPrice.Size = new System.Drawing.Size(143, 16);
            this.checkBoxNewFbaSaPrice.TabIndex = 22;
            this.checkBoxNewFbaSaPrice.Text = "新品FBA差額仕入価格";
            this.checkBoxNewFbaSaPrice.UseVisualStyleBackColor = true;
            this.checkBoxNewFbaSaPrice.CheckedChanged += new System.EventHandler(this.checkBoxNewFbaSaPrice_CheckedChanged);
            // 
            // checkBoxUsedFbaSaPrice
            // 
            this.checkBoxUsedFbaSaPrice.AutoSize = true;
            this.checkBoxUsedFbaSaPrice.Location = new System.Drawing.Point(12, 108);
            this.checkBoxUsedFbaSaPrice.Name = "checkBoxUsedFbaSaPrice";
            this.checkBoxUsedFbaSaPrice.Size = new System.Drawing.Size(143, 16);
            this.checkBoxUsedFbaSaPrice.TabIndex = 23;
            this.checkBoxUsedFbaSaPrice.Text = "中古FBA差額仕入価格";
            this.checkBoxUsedFbaSaPrice.UseVisualStyleBackColor = true;
            this.checkBoxUsedFbaSaPrice.CheckedChanged += new System.EventHandler(this.checkBoxUsedFbaSaPrice_CheckedChanged);
            // 
            // checkBoxKairiSaPrice12
            // 
            this.checkBoxKairiSaPrice12.AutoSize = true;
            this.checkBoxKairiSaPrice12.Location = new System.Drawing.Point(11, 134);
            this.checkBoxKairiSaPrice12.Name = "checkBoxKairiSaPrice12";
            this.checkBoxKairiSaPrice12.Size = new System.Drawing.Size(144, 16);
            this.checkBoxKairiSaPrice12.TabIndex = 24;
            this.checkBoxKairiSaPrice12.Text = "一番手二番手乖離差額";
            this.checkBoxKairiSaPrice12.UseVisualStyleBackColor = true;
            this.checkBoxKairiSaPrice12.CheckedChanged += new System.EventHandler(this.checkBoxKairiSaPrice12_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(269, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(311, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "新品の最低価格が新品仕入価格を下回ったらアラートを出します";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(269, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(311, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "中古の最低価格が新品仕入価格を下回ったらアラートを出します";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(496, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "新品でFBAとそれ以外の商品の価格差が新品FBA差額仕入価格より広がった場合にアラートを出します";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(269, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(496, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "中古でFBAとそれ以外の商品の価格差が中古FBA差額仕入価格より広がった場合にアラートを出します";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(269, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(434, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "一番手と二番手の価格差が一番手二番手乖離差額より広がった場合にアラートを出します";
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 311);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBoxKairiSaPrice12);
            this.Controls.Add(this.checkBoxUsedFbaSaPrice);
            this.Controls.Add(this.checkBoxNewFbaSaPrice);
            this.Controls.Add(this.checkBoxUsedBuyPrice);
            this.Controls.Add(this.checkBoxNewBuyPrice);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxKairiSaPrice12);
            this.Controls.Add(this.textBoxUsedFbaSaPrice);
            this.Controls.Add(this.textBoxNewFbaSaPrice);
            this.Controls.Add(this.textBoxUsedBuyPrice);
            this.Controls.Add(this.textBoxNewBuyPrice);
            this.Controls.Add(this.textBoxAsin);
            this.Controls.Add(this.label1);
            this.Name = "Form3";
            this.Text = "個別アラート条件";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxAsin;
        private System.Windows.Forms.TextBox textBoxNewBuyPrice;
        private System.Windows.Forms.TextBox textBoxUsedBuyPrice;
        private System.Windows.Forms.TextBox textBoxNewFbaSaPrice;
        private System.Windows.Forms.TextBox textBoxUsedFbaSaPrice;
        private System.Windows.Forms.TextBox textBoxKairiSaPrice12;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.CheckBox checkBoxNewBuyPrice;
        private System.Windows.Forms.CheckBox checkBoxUsedBuyPrice;
        private System.Windows.Forms.CheckBox checkBoxNewFbaSaPrice;
        private System.Windows.Forms.CheckBox checkBoxUsedFbaSaPrice;
        private System.Windows.Forms.CheckBox checkBoxKairiSaPrice12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}

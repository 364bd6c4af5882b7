using System;
using System.Text;
using System.Windows.Forms;

namespace Karitori
{
    public partial class Form3 : Form
    {
        // データベース名
        private const string karitoriMdb = @"\karitori.mdb";

        private string filePath = System.IO.Path.GetDirectoryName(
    System.Reflection.Assembly.GetExecutingAssembly().Location);

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            string[] data = new string[8];

            // アプリケーション終了時に保存される設定値を取得する。
            if (Karitori.Properties.Settings.Default.Asin != "")
            {
                this.textBoxAsin.Text = Karitori.Properties.Settings.Default.Asin;
            }
            else
            {
                this.textBoxAsin.Text = "";
            }

            data = selectkobetuAlert(Karitori.Properties.Settings.Default.Asin);

            if (data[0] != "")
            {
                this.textBoxNewBuyPrice.Text = data[0];
            }
            else
            {
                this.textBoxNewBuyPrice.Text = "0";
            }

            if (data[1] != "")
            {
                this.textBoxUsedBuyPrice.Text = data[1];
            }
            else
            {
                this.textBoxUsedBuyPrice.Text = "0";
            }

            if (data[2] != "")
            {
                this.textBoxNewFbaSaPrice.Text = data[2];
            }
            else
            {
                this.textBoxNewFbaSaPrice.Text = "0";
            }

            if (data[3] != "")
            {
                this.textBoxUsedFbaSaPrice.Text = data[3];
            }
            else
            {
                this.textBoxUsedFbaSaPrice.Text = "0";
            }

            if (data[4] != "")
            {
                this.textBoxKairiSaPrice12.Text = data[4];
            }
            else
            {
                this.textBoxKairiSaPrice12.Text = "0";
            }


            if (data[5] == "1")
            {
                this.checkBoxNewBuyPrice.Checked = true;
            }
            else
            {
                this.checkBoxNewBuyPrice.Checked = false;
            }

            if (data[6] == "1")
            {
                this.checkBoxUsedBuyPrice.Checked = true;
            }
            else
            {
                this.checkBoxUsedBuyPrice.Checked = false;
            }
            if (data[7] == "1")
            {
                this.checkBoxNewFbaSaPrice.Checked = true;
            }
            else
            {
                this.checkBoxNewFbaSaPrice.Checked = false;
            }

            if (data[8] == "1")
            {
                this.checkBoxUsedFbaSaPrice.Checked = true;
            }
            else
            {
                this.checkBoxUsedFbaSaPrice.Checked = false;
            }
            if (data[9] == "1")
            {
                this.checkBoxKairiSaPrice12.Checked = true;
            }
            else
            {
                this.checkBoxKairiSaPrice12.Checked = false;
            }

            visibleCheck();
        }



        public string[] selectkobetuAlert(string wkAsin)
        {
            string[] data = new string[10];

            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection();
            cn.ConnectionString =
            @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb + ";" +
            @"Persist Security Info=False;User ID=Admin;" +
            "Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            try
            {
                cn.Open();

                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT * FROM kobetuAlert WHERE asin = @asin", cn);

                System.Data.OleDb.OleDbParameter wkAsin1 = cmd.Parameters.Add("@asin", System.Data.OleDb.OleDbType.WChar, 10);
                wkAsin1.Value = wkAsin;

                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    dr.Read();
                    data[0] = dr.GetDouble(1).ToString();
                    data[1] = dr.GetDouble(2).ToString();
                    data[2] = dr.GetDouble(3).ToString();
                    data[3] = dr.GetDouble(4).ToString();
                    data[4] = dr.GetDouble(5).ToString();
                    data[5] = dr.GetString(6);
                    data[6] = dr.GetString(7);
                    data[7] = dr.GetString(8);
                    data[8] = dr.GetString(9);
                    data[9] = dr.GetString(10);
                }else
                {
                    for (int i = 0; i < 8; i++)
                    {
                        data[i] = "1000";
                    }
                }

                dr.Close();        // DataReaderを閉じる
                cn.Close();        // 接続を閉じる
            }
            catch (Exception exp)
            {
                // エラー発生
                System.Windows.Forms.MessageBox.Show(exp.Message, "通知 kobetuAlert");
            }
            return data;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            insertkobetuAlert();
        }

        private void insertkobetuAlert()
        {

            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection();
            cn.ConnectionString =
            @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb + ";" +
            @"Persist Security Info=False;User ID=Admin;" +
            "Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            System.Data.OleDb.OleDbCommand cmd2;
            System.Data.OleDb.OleDbCommand cmd3;
            System.Data.OleDb.OleDbCommand cmd4;
            System.Data.OleDb.OleDbCommand cmd5;

            System.Data.OleDb.OleDbDataReader drAsin;

            try
            {
                cn.Open();

                cmd4 = new System.Data.OleDb.OleDbCommand("SELECT asin FROM Asin WHERE asin = @asin", cn);

                System.Data.OleDb.OleDbParameter selAsin = cmd4.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                selAsin.Value = this.textBoxAsin.Text;

                drAsin = cmd4.ExecuteReader();

                if (drAsin.HasRows)
                {
                }
                else
                {
                    cmd5 = new System.Data.OleDb.OleDbCommand("INSERT INTO Asin VALUES(@asin,'20000101')", cn);
                    System.Data.OleDb.OleDbParameter insAsin = cmd5.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                    insAsin.Value = this.textBoxAsin.Text;
                    cmd5.ExecuteNonQuery();
                }

                cmd2 = new System.Data.OleDb.OleDbCommand("DELETE FROM kobetuAlert WHERE asin = @asin", cn);

                System.Data.OleDb.OleDbParameter delAsin = cmd2.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                delAsin.Value = this.textBoxAsin.Text;



                cmd3 = new System.Data.OleDb.OleDbCommand("INSERT INTO kobetuAlert VALUES(@asin,@newBuyPrice,@usedBuyPrice,@newFbaSaPrice,@usedFbaSaPrice,@kairiSaPrice12,@newBuyPriceFlg,@usedBuyPriceFlg,@newFbaSaPriceFlg,@usedFbaSaPriceFlg,@kairiSaPrice12Flg)", cn);

                System.Data.OleDb.OleDbParameter ins1 = cmd3.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                ins1.Value = this.textBoxAsin.Text;

                System.Data.OleDb.OleDbParameter ins2 = cmd3.Parameters.Add("@newBuyPrice", System.Data.OleDb.OleDbType.Double);
                ins2.Value = double.Parse(this.textBoxNewBuyPrice.Text);

                System.Data.OleDb.OleDbParameter ins3 = cmd3.Parameters.Add("@usedBuyPrice", System.Data.OleDb.OleDbType.Double);
                ins3.Value = double.Parse(this.textBoxUsedBuyPrice.Text);

                System.Data.OleDb.OleDbParameter ins4 = cmd3.Parameters.Add("@newFbaSaPrice", System.Data.OleDb.OleDbType.Double);
                ins4.Value = double.Parse(this.textBoxNewFbaSaPrice.Text);

                System.Data.OleDb.OleDbParameter ins5 = cmd3.Parameters.Add("@usedFbaSaPrice", System.Data.OleDb.OleDbType.Double);
                ins5.Value = double.Parse(this.textBoxUsedFbaSaPrice.Text);


                System.Data.OleDb.OleDbParameter ins6 = cmd3.Parameters.Add("@kairiSaPrice12", System.Data.OleDb.OleDbType.Double);
                ins6.Value = double.Parse(this.textBoxKairiSaPrice12.Text);

                System.Data.OleDb.OleDbParameter ins7 = cmd3.Parameters.Add("@newBuyPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxNewBuyPrice.Checked)
                {
                    ins7.Value = "1";
                }
                else
                {
                    ins7.Value = "0";
                }

                System.Data.OleDb.OleDbParameter ins8 = cmd3.Parameters.Add("@usedBuyPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxUsedBuyPrice.Checked)
                {
                    ins8.Value = "1";
                }
                else
                {
                    ins8.Value = "0";
                }

                System.Data.OleDb.OleDbParameter ins9 = cmd3.Parameters.Add("@newFbaSaPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxNewFbaSaPrice.Checked)
                {
                    ins9.Value = "1";
                }
                else
                {
                    ins9.Value = "0";
                }

                System.Data.OleDb.OleDbParameter ins10 = cmd3.Parameters.Add("@usedFbaSaPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxUsedFbaSaPrice.Checked)
                {
                    ins10.Value = "1";
                }
                else
                {
                    ins10.Value = "0";
                }
                
                System.Data.OleDb.OleDbParameter ins11 = cmd3.Parameters.Add("@kairiSaPrice12Flg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxKairiSaPrice12.Checked)
                {
                    ins11.Value = "1";
                }
                else
                {
                    ins11.Value = "0";
                }

                cmd2.ExecuteNonQuery();
                cmd3.ExecuteNonQuery();

                cn.Close();

                MessageBox.Show("個別アラート条件を登録しました");

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "通知 addAsin");
            }
        }

        private void textBoxNewBuyPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxUsedBuyPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxNewFbaSaPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxUsedFbaSaPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxKairiSaPrice12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxSameKairiSaPrice12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxKairiSaRate12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxSameKairiSaRate12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 8) == false)
                e.Handled = true;
        }

        private void textBoxUsedBuyPrice_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxNewBuyPrice_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }

        private void visibleCheck()
        {

            if (this.checkBoxNewBuyPrice.Checked)
            {
                this.textBoxNewBuyPrice.Visible = true;
            }
            else
            {
                this.textBoxNewBuyPrice.Visible = false;
            }

            if (this.checkBoxUsedBuyPrice.Checked)
            {
                this.textBoxUsedBuyPrice.Visible = true;
            }
            else
            {
                this.textBoxUsedBuyPrice.Visible = false;
            }

            if (this.checkBoxNewFbaSaPrice.Checked)
            {
                this.textBoxNewFbaSaPrice.Visible = true;
            }
            else
            {
                this.textBoxNewFbaSaPrice.Visible = false;
            }

            if (this.checkBoxUsedFbaSaPrice.Checked)
            {
                this.textBoxUsedFbaSaPrice.Visible = true;
            }
            else
            {
                this.textBoxUsedFbaSaPrice.Visible = false;
            }

            if (this.checkBoxKairiSaPrice12.Checked)
            {
                this.textBoxKairiSaPrice12.Visible = true;
            }
            else
            {
                this.textBoxKairiSaPrice12.Visible = false;
            }

        }

        private void checkBoxUsedBuyPrice_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }

        private void checkBoxNewFbaSaPrice_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }

        private void checkBoxUsedFbaSaPrice_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }

        private void checkBoxKairiSaPrice12_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }


     }
}

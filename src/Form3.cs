/*
 * Edits the per-ASIN alert conditions held in the kobetuAlert table of the karitori.mdb Access
 * database in the program's folder. On load, the ASIN comes from the saved application settings
 * and selectkobetuAlert reads that ASIN's row into a ten-string array: five amounts and five
 * "1"/"0" flags. The amounts fill the text boxes and the flags set the check boxes, and
 * visibleCheck shows each amount box only while its check box is ticked. On OK, insertkobetuAlert
 * makes sure the ASIN exists in the Asin table, then deletes and re-inserts that ASIN's
 * kobetuAlert row from the form's current values.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Karitori
{
    public partial class Form3 : Form
    {
        // データベース名
        private const string karitoriMdb = @"\karitori.mdb";

        /// <summary>
        /// The folder of the running assembly, with no trailing separator; karitoriMdb starts with
        /// a backslash so the two join directly, e.g. "C:\app" + "\karitori.mdb" gives
        /// "C:\app\karitori.mdb".
        /// </summary>
        private string filePath = System.IO.Path.GetDirectoryName(
    System.Reflection.Assembly.GetExecutingAssembly().Location);

        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from the database before it is shown. Setting Checked here raises
        /// CheckedChanged, which calls visibleCheck, but only for boxes whose state actually
        /// changes.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            // アプリケーション終了時に保存される設定値を取得する。
            if (Karitori.Properties.Settings.Default.Asin != "")
            {
                this.textBoxAsin.Text = Karitori.Properties.Settings.Default.Asin;
            }
            else
            {
                this.textBoxAsin.Text = "";
            }

            // Looks up the ASIN from the settings, not the text box. Entries are null if the query
            // fails, and entries 8 and 9 are also null when no row exists.
            string[] data = selectkobetuAlert(Karitori.Properties.Settings.Default.Asin);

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


            // A flag ticks its box only when it is exactly "1". When no row exists, entries 5 to 7
            // are "1000" and 8 and 9 are null, so all five boxes start unticked while the amount
            // boxes show 1000.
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

            // Needed even after the Checked assignments above: if every flag loads as unticked, no
            // CheckedChanged fires, and without this call the amount boxes would stay visible.
            visibleCheck();
        }



        /// <summary>
        /// Returns a ten-entry array: entries 0 to 4 are the five amounts from columns 1 to 5,
        /// formatted with the current culture, and entries 5 to 9 are the flag strings from columns
        /// 6 to 10. Column 0 is skipped, as it is matched against the ASIN. Errors are shown in a
        /// message box and the partly filled array is still returned.
        /// </summary>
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

                System.Data.OleDb.OleDbParameter asin = cmd.Parameters.Add("@asin", System.Data.OleDb.OleDbType.WChar, 10);
                asin.Value = wkAsin;

                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();

                // Only the first matching row is read. The amount columns must be numeric doubles
                // and the flag columns text, or the typed getters throw and the catch below
                // reports it.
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
                    // Fills entries 0 to 7 with "1000". Entries 8 and 9 stay null, which the load
                    // code treats as unticked.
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
            // Also reached after an exception. If the connection failed to open, every entry is
            // null.
            return data;
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this handler returns,
        /// whether or not the save succeeded.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            insertkobetuAlert();
        }

        /// <summary>
        /// Saves the form as the ASIN's single kobetuAlert row. All five amounts are parsed and
        /// saved even when their boxes are hidden. An empty or unparsable box makes double.Parse
        /// throw, which skips both the delete and the insert, but an Asin row added earlier in this
        /// method stays.
        /// </summary>
        private void insertkobetuAlert()
        {

            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection();
            cn.ConnectionString =
            @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb + ";" +
            @"Persist Security Info=False;User ID=Admin;" +
            "Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            System.Data.OleDb.OleDbCommand cmdDelAlert;
            System.Data.OleDb.OleDbCommand cmdInsAlert;
            System.Data.OleDb.OleDbCommand cmdSelAsin;
            System.Data.OleDb.OleDbCommand cmdInsAsin;

            System.Data.OleDb.OleDbDataReader drAsin;

            try
            {
                cn.Open();

                // Adds the ASIN to the Asin table first if it is not already there.
                cmdSelAsin = new System.Data.OleDb.OleDbCommand("SELECT asin FROM Asin WHERE asin = @asin", cn);

                System.Data.OleDb.OleDbParameter selAsin = cmdSelAsin.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                selAsin.Value = this.textBoxAsin.Text;

                drAsin = cmdSelAsin.ExecuteReader();

                if (drAsin.HasRows)
                {
                }
                else
                {
                    // Inserts the ASIN with a fixed second column value. Because there is no
                    // column list, the values must match the Asin table's column order.
                    cmdInsAsin = new System.Data.OleDb.OleDbCommand("INSERT INTO Asin VALUES(@asin,'20000101')", cn);
                    System.Data.OleDb.OleDbParameter insAsin = cmdInsAsin.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                    insAsin.Value = this.textBoxAsin.Text;
                    cmdInsAsin.ExecuteNonQuery();
                }

                // Delete followed by insert keeps at most one kobetuAlert row per ASIN. The delete
                // is only run at the end, after every insert parameter has been parsed.
                cmdDelAlert = new System.Data.OleDb.OleDbCommand("DELETE FROM kobetuAlert WHERE asin = @asin", cn);

                System.Data.OleDb.OleDbParameter delAsin = cmdDelAlert.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                delAsin.Value = this.textBoxAsin.Text;



                // OleDb binds parameters by position, not by name, so the Add calls below must
                // follow the placeholder order. The placeholders must also match the table's
                // column order, because no column list is given.
                cmdInsAlert = new System.Data.OleDb.OleDbCommand("INSERT INTO kobetuAlert VALUES(@asin,@newBuyPrice,@usedBuyPrice,@newFbaSaPrice,@usedFbaSaPrice,@kairiSaPrice12,@newBuyPriceFlg,@usedBuyPriceFlg,@newFbaSaPriceFlg,@usedFbaSaPriceFlg,@kairiSaPrice12Flg)", cn);

                System.Data.OleDb.OleDbParameter asin = cmdInsAlert.Parameters.Add("@asin", System.Data.OleDb.OleDbType.VarChar, 10);
                asin.Value = this.textBoxAsin.Text;

                System.Data.OleDb.OleDbParameter newBuyPrice = cmdInsAlert.Parameters.Add("@newBuyPrice", System.Data.OleDb.OleDbType.Double);
                // Text boxes accept only digits and backspace, so the text is normally a
                // non-negative whole number such as "1500", which parses to 1500.0.
                newBuyPrice.Value = double.Parse(this.textBoxNewBuyPrice.Text);

                System.Data.OleDb.OleDbParameter usedBuyPrice = cmdInsAlert.Parameters.Add("@usedBuyPrice", System.Data.OleDb.OleDbType.Double);
                usedBuyPrice.Value = double.Parse(this.textBoxUsedBuyPrice.Text);

                System.Data.OleDb.OleDbParameter newFbaSaPrice = cmdInsAlert.Parameters.Add("@newFbaSaPrice", System.Data.OleDb.OleDbType.Double);
                newFbaSaPrice.Value = double.Parse(this.textBoxNewFbaSaPrice.Text);

                System.Data.OleDb.OleDbParameter usedFbaSaPrice = cmdInsAlert.Parameters.Add("@usedFbaSaPrice", System.Data.OleDb.OleDbType.Double);
                usedFbaSaPrice.Value = double.Parse(this.textBoxUsedFbaSaPrice.Text);


                System.Data.OleDb.OleDbParameter kairiSaPrice12 = cmdInsAlert.Parameters.Add("@kairiSaPrice12", System.Data.OleDb.OleDbType.Double);
                kairiSaPrice12.Value = double.Parse(this.textBoxKairiSaPrice12.Text);

                // Each flag is stored as the one-character string "1" when its box is ticked and
                // "0" otherwise, the same form selectkobetuAlert reads back.
                System.Data.OleDb.OleDbParameter newBuyPriceFlg = cmdInsAlert.Parameters.Add("@newBuyPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxNewBuyPrice.Checked)
                {
                    newBuyPriceFlg.Value = "1";
                }
                else
                {
                    newBuyPriceFlg.Value = "0";
                }

                System.Data.OleDb.OleDbParameter usedBuyPriceFlg = cmdInsAlert.Parameters.Add("@usedBuyPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxUsedBuyPrice.Checked)
                {
                    usedBuyPriceFlg.Value = "1";
                }
                else
                {
                    usedBuyPriceFlg.Value = "0";
                }

                System.Data.OleDb.OleDbParameter newFbaSaPriceFlg = cmdInsAlert.Parameters.Add("@newFbaSaPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxNewFbaSaPrice.Checked)
                {
                    newFbaSaPriceFlg.Value = "1";
                }
                else
                {
                    newFbaSaPriceFlg.Value = "0";
                }

                System.Data.OleDb.OleDbParameter usedFbaSaPriceFlg = cmdInsAlert.Parameters.Add("@usedFbaSaPriceFlg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxUsedFbaSaPrice.Checked)
                {
                    usedFbaSaPriceFlg.Value = "1";
                }
                else
                {
                    usedFbaSaPriceFlg.Value = "0";
                }
                
                System.Data.OleDb.OleDbParameter kairiSaPrice12Flg = cmdInsAlert.Parameters.Add("@kairiSaPrice12Flg", System.Data.OleDb.OleDbType.VarChar, 1);
                if (this.checkBoxKairiSaPrice12.Checked)
                {
                    kairiSaPrice12Flg.Value = "1";
                }
                else
                {
                    kairiSaPrice12Flg.Value = "0";
                }

                // The delete runs before the insert so the ASIN's old row is removed first.
                cmdDelAlert.ExecuteNonQuery();
                cmdInsAlert.ExecuteNonQuery();

                cn.Close();

                // Only reached if both commands succeed; any failure goes to the catch and shows
                // the exception message instead.
                MessageBox.Show("個別アラート条件を登録しました");

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "通知 addAsin");
            }
        }

        /// <summary>
        /// Cancels every keystroke except 0 to 9 and backspace by setting Handled, so the box
        /// cannot receive a decimal point or minus sign from typing.
        /// </summary>
        private void textBoxNewBuyPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxUsedBuyPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxNewFbaSaPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxUsedFbaSaPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxKairiSaPrice12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same digits-and-backspace filter as the handlers above.
        /// </summary>
        private void textBoxSameKairiSaPrice12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxKairiSaRate12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxSameKairiSaRate12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b') == false)
                e.Handled = true;
        }

        private void textBoxUsedBuyPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each check box handler re-runs visibleCheck, which updates all five amount boxes rather
        /// than just the one that changed.
        /// </summary>
        private void checkBoxNewBuyPrice_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }

        /// <summary>
        /// Shows each amount text box only while its matching check box is ticked. It only changes
        /// visibility, so a hidden box keeps its value, and that value is still saved by
        /// insertkobetuAlert.
        /// </summary>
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

/*
 * Edits the global alert conditions and mail notification settings kept in a local Access
 * database. On load, selectZentaiAlert and selectMail each read the first row of their table into
 * a string array, and Form4_Load maps those strings onto the controls, falling back to defaults
 * when a value is null or empty. On OK, insertZentaiAlert and insertMail each empty their table
 * and insert one row built from the controls. Both also copy some values into application
 * settings, which buttonOk_Click then saves. Key handlers keep the count boxes numeric, and the
 * mail checkbox controls which inputs are visible.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;

namespace Karitori
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Appended directly to filePath, so it must start with a backslash; every connection
        /// string here opens this file beside the executable.
        /// </summary>
        private const string karitoriMdb = @"\karitori.mdb";
        /// <summary>
        /// Directory of the running assembly, computed once per form instance and shared by all
        /// four database methods.
        /// </summary>
        string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes both tables before saving settings, because each insert method updates
        /// Settings.Default values that Save then persists; the OK button's DialogResult closes a
        /// modal dialog after this returns.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.insertZentaiAlert();
            this.insertMail();
            Karitori.Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Replaces the single ZentaiAlert row with the form's values. All parameters are filled
        /// before the delete runs, so an empty count box makes int.Parse throw first and the table
        /// stays as it was; the exception text is shown instead.
        /// </summary>
        private void insertZentaiAlert()
        {
            OleDbConnection myConnection = new OleDbConnection();

            myConnection.ConnectionString =
                    @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb +
                    @";Persist Security Info=False;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            try
            {
                myConnection.Open();

                OleDbCommand cmDel = new OleDbCommand("DELETE FROM ZentaiAlert", myConnection);

                // OLE DB binds these parameters by position, not by name, and VALUES has no column
                // list, so the order must match the table's columns, the same order
                // selectZentaiAlert reads by index.
                OleDbCommand cm = new OleDbCommand("INSERT INTO ZentaiAlert VALUES(@alertNewSu,@alertUsedSu,@alertAllSu,@amazonAlertKbn,@getCondition,@ShippingFlg)", myConnection);

                OleDbParameter alertNewSu = cm.Parameters.Add("@alertNewSu", OleDbType.Integer);
                alertNewSu.Value = int.Parse(this.textBoxAlertNewSu.Text);

                OleDbParameter alertUsedSu = cm.Parameters.Add("@alertUsedSu", OleDbType.Integer);
                alertUsedSu.Value = int.Parse(this.textBoxAlertUsedSu.Text);

                OleDbParameter alertAllSu = cm.Parameters.Add("@alertAllSu", OleDbType.Integer);
                alertAllSu.Value = int.Parse(this.textBoxAlertAllSu.Text);

                OleDbParameter amazonAlertKbn = cm.Parameters.Add("@amazonAlertKbn", OleDbType.Char, 1);
                if (this.checkBoxAmazonAlertKbn.Checked)
                {
                    amazonAlertKbn.Value = "1";
                }
                else
                {
                    amazonAlertKbn.Value = "0";

                }

                // Two-character code: the first digit is 0, 1 or 2 for all, new or used condition,
                // and the second is 1 when limited to FBA, so the new-and-FBA button gives "11".
                // With no button checked it falls back to "00".
                OleDbParameter getCondition = cm.Parameters.Add("@getCondition", OleDbType.Char, 2);
                if (this.radioButtonAll.Checked)
                {
                    getCondition.Value = "00";
                }
                else if (this.radioButtonNew.Checked)
                {
                    getCondition.Value = "10";
                }
                else if (this.radioButtonUsed.Checked)
                {
                    getCondition.Value = "20";
                }
                else if (this.radioButtonAllFba.Checked)
                {
                    getCondition.Value = "01";
                }
                else if (this.radioButtonNewFba.Checked)
                {
                    getCondition.Value = "11";
                }
                else if (this.radioButtonUsedFba.Checked)
                {
                    getCondition.Value = "21";
                }
                else
                {
                    getCondition.Value = "00";
                }


                // Also copied into the shipping setting, so the Save in buttonOk_Click persists
                // the same choice that goes into the table.
                OleDbParameter shippingFlg = cm.Parameters.Add("@shippingFlg", OleDbType.VarChar, 1);
                if (this.checkBoxShipping.Checked)
                {
                    shippingFlg.Value = "1";
                    Karitori.Properties.Settings.Default.checkBoxShipping = "1";
                }
                else
                {
                    shippingFlg.Value = "0";
                    Karitori.Properties.Settings.Default.checkBoxShipping = "0";

                }

                // The delete runs just before the insert so the table ends up holding only the new
                // row.
                cmDel.ExecuteNonQuery();
                cm.ExecuteNonQuery();
                myConnection.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "通知 insertZentaiAlert");
            }

        }

        /// <summary>
        /// Replaces the single Mail row with the address, interval and on/off flag, copying each
        /// into Settings.Default. The success message is shown only here, so it appears after OK
        /// even when insertZentaiAlert has already shown an error.
        /// </summary>
        private void insertMail()
        {
            OleDbConnection myConnection = new OleDbConnection();

            myConnection.ConnectionString =
                    @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb +
                    @";Persist Security Info=False;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            try
            {
                myConnection.Open();

                OleDbCommand cmDel = new OleDbCommand("DELETE FROM Mail", myConnection);

                OleDbCommand cm = new OleDbCommand("INSERT INTO Mail VALUES(@mail,@cnt,@alertFlg)", myConnection);

                OleDbParameter mail = cm.Parameters.Add("@mail", OleDbType.Char);
                // The address is taken only when the interval box is non-empty; otherwise a single
                // space is stored and the mail setting keeps its previous value.
                if (this.textBoxAlertCnt.Text != "" && this.textBoxAlertCnt.Text != null)
                {
                    mail.Value = this.textBoxMail.Text;
                    Karitori.Properties.Settings.Default.mail = textBoxMail.Text;
                }
                else
                {
                    mail.Value = " ";
                }

                OleDbParameter alertCnt = cm.Parameters.Add("@cnt", OleDbType.Integer);
                // Digits-only input can still overflow int, for example 3000000000, and an empty
                // box cannot be parsed; either case throws here, before the table is touched.
                alertCnt.Value = int.Parse(this.textBoxAlertCnt.Text);
                Karitori.Properties.Settings.Default.cnt = textBoxAlertCnt.Text;

                OleDbParameter alertFlg = cm.Parameters.Add("@alertFlg", OleDbType.Char, 1);
                if (this.checkBoxMail.Checked)
                {
                    alertFlg.Value = "1";
                    Karitori.Properties.Settings.Default.alertFlg = "1";
                }
                else
                {
                    alertFlg.Value = "0";
                    Karitori.Properties.Settings.Default.alertFlg = "0";

                }
                cmDel.ExecuteNonQuery();
                cm.ExecuteNonQuery();
                myConnection.Close();

                MessageBox.Show("全体アラート条件を登録しました");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "通知 addAsin");
            }

        }

        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace; marking any other key Handled stops
        /// it from reaching the text box. The other count boxes use the same check.
        /// </summary>
        private void textBoxAlertNewSu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字キーの入力のみを有効にする
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b')
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBoxAlertUsedSu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字キーの入力のみを有効にする
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b')
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBoxAlertAllSu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字キーの入力のみを有効にする
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b')
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fills the controls from the stored rows. A slot is null when its table is empty or the
        /// read failed. In that case each count falls back to "0", the Amazon alert box defaults to
        /// checked and the condition defaults to all, while the shipping box, address and mail flag
        /// keep their designer state.
        /// </summary>
        private void Form4_Load(object sender, EventArgs e)
        {
            string[] zentai = this.selectZentaiAlert();
            string[] mail = this.selectMail();

            if (zentai[0] != "" && zentai[0] != null)
            {
                this.textBoxAlertNewSu.Text = zentai[0] ;
            }else
            {
                this.textBoxAlertNewSu.Text = "0"  ;
            }

            if (zentai[1] != "" && zentai[1] != null)
            {
                this.textBoxAlertUsedSu.Text = zentai[1];
            }else
            {
                this.textBoxAlertUsedSu.Text = "0";
            }

            if (zentai[2] != "" && zentai[2] != null)
            {
                this.textBoxAlertAllSu.Text = zentai[2];
            }else
            {
                this.textBoxAlertAllSu.Text = "0";
            }

            if (zentai[3] != "" && zentai[3] != null)
            {

                // Any stored value other than "0" counts as checked.
                if (zentai[3] == "0")
                {
                    this.checkBoxAmazonAlertKbn.Checked = false;
                }else
                {
                    this.checkBoxAmazonAlertKbn.Checked = true;
                }

            }else
            {
                this.checkBoxAmazonAlertKbn.Checked = true;
            }

            if (zentai[4] == "00")
            {
               this.radioButtonAll.Checked = true;
            }else if (zentai[4] == "10")
            {
                this.radioButtonNew.Checked = true;
            }else if (zentai[4] == "20")
            {
                this.radioButtonUsed.Checked = true;
            }else if (zentai[4] == "01")
            {
                this.radioButtonAllFba.Checked = true;
            }
            else if (zentai[4] == "11")
            {
                this.radioButtonNewFba.Checked = true;
            }
            else if (zentai[4] == "21")
            {
                this.radioButtonUsedFba.Checked = true;
            }else
            {
               this.radioButtonAll.Checked = true;
            }

            // The shipping choice is also pushed into settings on load, so the in-memory setting
            // matches the table even if the form is cancelled.
            if (zentai[5] != "" && zentai[5] != null)
            {
                if (zentai[5].Equals("1"))
                {
                    this.checkBoxShipping.Checked = true;
                    Karitori.Properties.Settings.Default.checkBoxShipping = "1";
                }else
                {
                    this.checkBoxShipping.Checked = false;
                    Karitori.Properties.Settings.Default.checkBoxShipping = "0";
                }
            }

            if (mail[0] != "" && mail[0] != null)
            {
                this.textBoxMail.Text = mail[0];
            }

            if (mail[1] != "" && mail[1] != null)
            {
                this.textBoxAlertCnt.Text = mail[1];
            }else
            {
                this.textBoxAlertCnt.Text = "0";
            }

            if (mail[2] != "" && mail[2] != null)
            {
                if (mail[2].Equals("1"))
                {
                    this.checkBoxMail.Checked = true;
                }
                else
                {
                    this.checkBoxMail.Checked = false;
                }
            }

            // Called once here because setting checkBoxMail.Checked to its current value raises no
            // CheckedChanged, so the boxes would otherwise keep the designer visibility.
            visibleCheck();

        }




        /// <summary>
        /// Reads only the first ZentaiAlert row, by column position: three integers, then three
        /// strings, all returned as text in that order. It returns six nulls when the table has no
        /// rows or the open fails. A DBNull column throws partway through, which leaves the later
        /// slots null and shows the message box.
        /// </summary>
        public string[] selectZentaiAlert()
        {
            string[] val = new string[6];

            OleDbConnection myConnection = new OleDbConnection();

            myConnection.ConnectionString =
                @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb +
                @";Persist Security Info=False;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            try
            {
                //DB接続：
                myConnection.Open();

                OleDbCommand cm = new OleDbCommand("SELECT * FROM ZentaiAlert", myConnection);

                OleDbDataReader dr = cm.ExecuteReader();

                //レコード読み取り
                if (dr.HasRows)
                {
                    dr.Read();
                    val[0] = dr.GetInt32(0).ToString();
                    val[1] = dr.GetInt32(1).ToString();
                    val[2] = dr.GetInt32(2).ToString();
                    val[3] = dr.GetString(3);
                    val[4] = dr.GetString(4);
                    val[5] = dr.GetString(5);
                }

                dr.Close();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "通知 selectZentaiAlert");
            }

            return val;
        }

        /// <summary>
        /// Same pattern for the Mail table: the address string, the interval integer as text and
        /// the flag string, with nulls when the table is empty or on error.
        /// </summary>
        public string[] selectMail()
        {
            string[] val = new string[3];

            OleDbConnection myConnection = new OleDbConnection();

            myConnection.ConnectionString =
                @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + karitoriMdb +
                @";Persist Security Info=False;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            try
            {
                //DB接続：
                myConnection.Open();

                OleDbCommand cm = new OleDbCommand("SELECT * FROM Mail", myConnection);

                OleDbDataReader dr = cm.ExecuteReader();

                //レコード読み取り
                if (dr.HasRows)
                {
                    dr.Read();
                    val[0] = dr.GetString(0);
                    val[1] = dr.GetInt32(1).ToString();
                    val[2] = dr.GetString(2);

                }

                dr.Close();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "通知 selectMail");
            }


            return val;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void checkBoxMail_CheckedChanged(object sender, EventArgs e)
        {
            visibleCheck();
        }

        /// <summary>
        /// Shows the interval and address boxes only while mail notification is checked; their
        /// labels stay visible either way.
        /// </summary>
        private void visibleCheck()
        {
            if (this.checkBoxMail.Checked)
            {
                this.textBoxAlertCnt.Visible = true;
                this.textBoxMail.Visible = true;
            }else
            {
                this.textBoxAlertCnt.Visible = false;
                this.textBoxMail.Visible = false;
            }
        }

        private void textBoxAlertCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字キーの入力のみを有効にする
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b')
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBoxMail_Leave(object sender, EventArgs e)
        {
            string pattern = @"\A[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}\z";
            if (Regex.IsMatch(this.textBoxMail.Text, pattern, RegexOptions.IgnoreCase))
            {
                Console.WriteLine("メールアドレスのようです");
            }
            else
            {
                MessageBox.Show("メールアドレスが間違えているかもしれません");
            }
        }
    }
}

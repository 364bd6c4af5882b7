// Jet OLE DB プロバイダ（Microsoft.Jet.OLEDB.4.0）の代わり（スタブ）。
// 画面が呼ぶメンバーだけを持ち、実際の処理は Mono.Data.Sqlite（SQLite）に渡す。
// 接続文字列の Data Source のファイルがデータベースで、なければ karitori.sql のテーブルで作る。
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Char,
        VarChar,
        WChar,
        Integer,
        Double
    }

    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            string dataSource = "";
            foreach (string part in ConnectionString.Split(';'))
            {
                string[] keyValue = part.Split(new char[] { '=' }, 2);
                if (keyValue.Length == 2 && keyValue[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    // Windows と同じく \ はフォルダの区切り
                    dataSource = keyValue[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
            }

            bool isNew = !File.Exists(dataSource);
            sqlite = new SqliteConnection("Data Source=" + dataSource + ";Version=3");
            sqlite.Open();

            if (isNew)
            {
                string schema = Path.Combine(Path.GetDirectoryName(typeof(OleDbConnection).Assembly.Location), "karitori.sql");
                using (SqliteCommand create = new SqliteCommand(File.ReadAllText(schema), sqlite))
                {
                    create.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> list = new List<OleDbParameter>();

        /// <summary>
        /// The name and type are ignored here, unlike OleDb, where the new parameter gets them, so
        /// values bind only by their order.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            list.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The size is dropped as well.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type, int size)
        {
            return Add(name, type);
        }
    }

    public class OleDbCommand
    {
        private string commandText;
        private OleDbConnection connection;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.commandText = cmdText;
            this.connection = connection;
        }

        // Jet と同じく、パラメータは名前でなく順番で渡す
        private SqliteCommand ToSqlite()
        {
            int index = 0;
            string text = Regex.Replace(commandText, @"@\w+", m => "@p" + index++);
            SqliteCommand cmd = new SqliteCommand(text, connection.sqlite);
            for (int i = 0; i < Parameters.list.Count; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, Parameters.list[i].Value);
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// All rows are copied and the SQLite reader is closed before returning, whereas an OleDb
        /// reader streams rows over an open connection.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            OleDbDataReader reader = new OleDbDataReader();
            using (SqliteCommand cmd = ToSqlite())
            using (SqliteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    object[] row = new object[dr.FieldCount];
                    dr.GetValues(row);
                    reader.rows.Add(row);
                }
            }
            return reader;
        }
    }

    public class OleDbDataReader
    {
        internal List<object[]> rows = new List<object[]>();
        private int current = -1;

        public bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public bool Read()
        {
            current++;
            return current < rows.Count;
        }

        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(rows[current][ordinal]);
        }

        public double GetDouble(int ordinal)
        {
            return Convert.ToDouble(rows[current][ordinal]);
        }

        public string GetString(int ordinal)
        {
            return (string)rows[current][ordinal];
        }

        /// <summary>
        /// Does nothing here, unlike OleDb, which closes the reader.
        /// </summary>
        public void Close()
        {
        }
    }
}

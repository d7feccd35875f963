/*
 * Runs SQLite queries through one connection that ConnectionData sets up, and that call must come
 * before either query method. DataShow_DataAdapter loads a whole result set into a DataTable on a
 * separate connection built from it. DataShow_DataReader opens the shared connection for one
 * parameterized query and returns chosen columns of the first row as strings. The reader and the
 * connection are closed even when the query throws.
 */
using System.Data;
using System.Data.SQLite;


namespace Dictionary
{
    class Class_SQLite
    {
        /// <summary>
        /// Replaced on every ConnectionData call. It stays closed between calls and is opened only
        /// inside DataShow_DataReader.
        /// </summary>
        private SQLiteConnection _Conn;

        //  DataConnection_Setting :
        //  [SQLite Connection 데이타 설정]
        //  Parameter  :  문자열
        public void ConnectionData(string ConnParam)
        {
            _Conn = new SQLiteConnection(ConnParam);
        }


        //  DataShow_DataAdapter :
        //  SQLite – DataAdapter 데이타 표시 메서드
        //  Parameter  :  SQL문구
        public DataTable DataShow_DataAdapter(string CmdParam)
        {
            // Builds a second connection from _Conn's settings, so this method does not open or
            // close the shared one.
            SQLiteConnection Conn_ = new SQLiteConnection(_Conn);

            SQLiteDataAdapter drSQL = new SQLiteDataAdapter(CmdParam, Conn_);
            DataTable dtDATA = new DataTable();
            dtDATA.Clear();
            // Fill opens a closed connection itself and closes it again afterwards.
            drSQL.Fill(dtDATA);
            drSQL.Dispose(); Conn_.Dispose();

            return dtDATA;
        }


        //  DataShow_DataReader :
        //  SQLite – DataReader 데이타 표시 메서드
        //  Parameter  :  SQL문구,SQL-WHERE변수,SQL-WHERE 대입값, 가져올 데이터열 (집합)
        public string[] DataShow_DataReader(string CmdParam, string IDname, string IDnameValue, string[] drData)
        {
            SQLiteCommand scmd = new SQLiteCommand(CmdParam, _Conn);

            // IDname must match the placeholder in CmdParam, for example "@id" for "WHERE id =
            // @id".
            scmd.Parameters.AddWithValue(IDname, IDnameValue);
            _Conn.Open();
            SQLiteDataReader SQLdataReader = null;
            try
            {
                SQLdataReader = scmd.ExecuteReader();

                // If no row matches, this array is returned with every element null. Only the
                // first row is read, even when more rows match.
                string[] str = new string[drData.Length];
                if (SQLdataReader.Read())
                {
                    for (int i = 0; i < drData.Length; i++)
                    {
                        // Each drData entry names a column, so str follows drData's order. For
                        // example, {"word","mean"} gives the word in str[0] and the meaning in
                        // str[1].
                        str[i] = SQLdataReader[drData[i]].ToString();
                    }

                }
                return str;
            }
            finally
            {
                if (SQLdataReader != null) { SQLdataReader.Close(); }
                _Conn.Close();
            }
        }
        public void DataInsert()
        {
        }
        public void DataUpdate()
        {
        }
        public void DataDelete()
        {
        }
    }
}

/*
 * Rewrites the mye_TextData row of one record by deleting any existing row and inserting the new
 * data in one batch. The key columns depend on a version worked out from the database name: newer
 * versions use Record_uid, and the others use the RecID_DBCno and RecID_RECno pair.
 */
using System;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public struct MyeTextData
    {
        /// <summary>
        /// Replaces the text data of one record (on the given transaction, if any) and returns true
        /// only if the batch ran without an exception.
        /// </summary>
        public static Boolean UpdateMyeTextData(SqlConnection connection, string data, int TableID, int RecID_DBCno, int RecID_RECno, Guid Record_uid, SqlTransaction transaction = null)
        {
            Boolean result = false;

            string SQLCommand = "";

            // The version stays 15 when the database name matches none of the prefixes below. Each
            // check is independent, and a later match overwrites an earlier one.
            int mikroversion = 15;

            if (connection.Database.StartsWith("MikroDB_V12"))
            {
                mikroversion = 12;
            }
            if (connection.Database.StartsWith("MikroDB_V14"))
            {
                mikroversion = 14;
            }
            if (connection.Database.StartsWith("MikroDB_V15"))
            {
                mikroversion = 15;
            }
            if (connection.Database.StartsWith("MikroDB_V16"))
            {
                mikroversion = 16;
            }
            if (connection.Database.StartsWith("MikroDesktop"))
            {
                mikroversion = 17;
            }

            SqlCommand komut = new SqlCommand(SQLCommand, connection, transaction);

            // Only versions 16 and 17 (the MikroDesktop value) take this branch. Example: a
            // database named "MikroDB_V16_TEST" gives 16 and keys rows by Record_uid, while
            // "MikroDB_V14_TEST" gives 14 and an unmatched name such as "Demo" gives 15, and both
            // use the RecID pair. Key arguments that the chosen branch does not use are ignored.
            if (mikroversion > 15)
            {
                SQLCommand = "DELETE mye_TextData WHERE TableID=@TableID AND Record_uid=@Record_uid; INSERT INTO mye_TextData (TableID,Record_uid,Data) VALUES (@TableID,@Record_uid,@data);";
                komut.CommandText = SQLCommand;

                komut.Parameters.AddWithValue("@TableID", TableID);
                komut.Parameters.AddWithValue("@Record_uid", Record_uid);
                komut.Parameters.AddWithValue("@data", data);

            }
            else
            {
                SQLCommand = "DELETE mye_TextData WHERE TableID=@TableID AND RecID_DBCno=@RecID_DBCno AND RecID_RECno=@RecID_RECno; INSERT INTO mye_TextData (TableID,RecID_DBCno,RecID_RECno,Data) VALUES (@TableID,@RecID_DBCno,@RecID_RECno,@data);";
                komut.CommandText = SQLCommand;

                komut.Parameters.AddWithValue("@TableID", TableID);
                komut.Parameters.AddWithValue("@RecID_DBCno", RecID_DBCno);
                komut.Parameters.AddWithValue("@RecID_RECno", RecID_RECno);
                komut.Parameters.AddWithValue("@data", data);
            }


            // Without the caller's transaction the batch runs in its own, so a failed insert does
            // not leave the delete standing.
            SqlTransaction kendiIslemi = null;

            try
            {
                if (transaction == null)
                {
                    kendiIslemi = connection.BeginTransaction();
                    komut.Transaction = kendiIslemi;
                }
                // ExecuteScalar runs both statements of the batch, and its return value is not
                // used. The result becomes true only if this call and the commit both succeed.
                komut.ExecuteScalar();
                kendiIslemi?.Commit();
                komut.Dispose();
                komut = null;

                result = true;
            }
            catch
            {
                if (kendiIslemi != null)
                {
                    // A failing rollback is itself ignored, so the method still returns false
                    // instead of throwing.
                    try { kendiIslemi.Rollback(); } catch { }
                }
                result = false;
            }

            return result;
        }
    }
}

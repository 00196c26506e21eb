/*
 * Runs raw SQL text against SQL Server, opening a new connection for each call and closing it in a
 * finally block. Queries return a filled DataTable and other statements return a row count. Any
 * exception is written to the Windows log through WindowsLogHelper and returned as null or -1
 * rather than rethrown.
 */
using EvdaTix;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;


namespace EMSDB_dll
{
    public class DBHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable executeQuery(string sqlConnectionString, string query)
        {
            DataTable dataTable = null;
            SqlConnection myConnection = null;
            try
            {
                dataTable = new DataTable();
                myConnection = new SqlConnection(sqlConnectionString);
                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // call is needed here.
                SqlDataAdapter sdr = new SqlDataAdapter(new SqlCommand(query, myConnection));
                sdr.Fill(dataTable);
                return dataTable;
            }
            catch(Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog(ex);

                // Null marks failure, unlike an empty table, which means the query ran and matched
                // no rows.
                return null;
            }
            finally
            {
                // The connection stays null when its constructor throws, for example on a
                // malformed connection string.
                if (myConnection != null)
                {
                    myConnection.Close();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int executeNonQuery(string sqlConnectionString, string query)
        {
            SqlConnection myConnection = null;
            try
            {
                myConnection = new SqlConnection(sqlConnectionString);
                SqlCommand sqlCmd = new SqlCommand(query, myConnection);
                myConnection.Open();
                return sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog(ex);

                return -1;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close();
            }
        }

    }
}

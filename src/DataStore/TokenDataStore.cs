/*
 * Keeps one Xero OAuth2 token as a JSON string in the Token column of the STARXeroToken table,
 * reached through OleDb. Initialise sets the connection string that every call uses, so it must
 * run first; until then StoreToken returns false and GetStoredToken returns null. StoreToken
 * writes the row with ID 1, GetStoredToken deserialises the first row it reads, and
 * DestroyStoredToken sets that row's Token to Null. Each call opens and disposes its own
 * connection.
 */
using System;
using System.Data.OleDb;
using Newtonsoft.Json;
using Xero.NetStandard.OAuth2.Token;

namespace Zalrebex.Xero.OAuth2.Services.DataStore
{
    public class TokenDataStore
    {
        private string _connection = string.Empty;

        public void Initialise(string connection)
        {
            _connection = connection;
        }

        public bool StoreToken(XeroOAuth2Token xeroToken)
        {
            if (string.IsNullOrWhiteSpace(_connection)) return false;
            if (xeroToken == null) return false;

            using (OleDbConnection cn = new OleDbConnection(_connection))
            {
                try
                {
                    cn.Open();

                    var jsonToken = JsonConvert.SerializeObject(xeroToken);

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cn;

                    // This only updates, so the row with ID 1 must already exist; the affected-row
                    // count is not read, and true comes back even when nothing matched.
                    cmd.CommandText = "UPDATE STARXeroToken SET Token = @sToken, Amended = @Amended , AmendedByID = @AmendedByID WHERE (((STARXeroToken.ID)=1)); ";

                    // OleDb binds parameters by position, not by name, so they must be added in
                    // the order their placeholders appear in the SQL; the same holds in
                    // DestroyStoredToken.
                    cmd.Parameters.AddWithValue("@sToken",jsonToken );
                    // Keeps only the local date, so Amended gets midnight of the day of the write.
                    cmd.Parameters.Add("@Amended", OleDbType.Date).Value = DateTime.Now.Date;
                    cmd.Parameters.AddWithValue("@AmendedByID", 1);

                    cmd.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    throw e;
                }
                catch (Exception ex)
                {
                    throw ex; ;
                }
            }
            return true;
        }

        public XeroOAuth2Token GetStoredToken()
        {
            if (string.IsNullOrWhiteSpace(_connection)) return null;
            XeroOAuth2Token xeroOAuth2Token = null;
            using (OleDbConnection cn = new OleDbConnection(_connection))
            {
                try
                {
                    cn.Open();
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cn;
                    cmd.CommandText = "SELECT ID , Token , Created , CreatedByID , Amended , AmendedByID FROM STARXeroToken; ";

                    System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();

                    // Only the first row returned is read; the query has no WHERE or ORDER BY.
                    if (reader.Read())
                    {
                        // Index 1 is Token in the select list. A Null token, as DestroyStoredToken
                        // writes, or a blank one leaves the result null.
                        var sToken = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                        if (!string.IsNullOrWhiteSpace(sToken))
                        {
                            xeroOAuth2Token =
                                JsonConvert.DeserializeObject<XeroOAuth2Token>(sToken);
                        }
                    }
                }
                catch (OleDbException e)
                {
                    throw e;
                }
                catch (Exception ex)
                {
                    throw ex; ;
                }
            }
            return xeroOAuth2Token;
        }

        public void DestroyStoredToken()
        {
            using (OleDbConnection cn = new OleDbConnection(_connection))
            {
                try
                {
                    cn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cn;

                    // The row stays, so a later StoreToken can update it again.
                    cmd.CommandText = "UPDATE STARXeroToken SET Token = Null, Amended = @Amended , AmendedByID = @AmendedByID WHERE (((STARXeroToken.ID)=1)); ";

                    cmd.Parameters.Add("@Amended", OleDbType.Date).Value = DateTime.Now.Date;
                    cmd.Parameters.AddWithValue("@AmendedByID", 1);

                    cmd.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    throw e;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return;
        }
    }
}

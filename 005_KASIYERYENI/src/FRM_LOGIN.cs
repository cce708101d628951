/*
 * Runs the cashier login: on load it finds the firm id from the configured database name, lists
 * that firm's active users for the configured workplace, and preselects the last user who logged
 * in. Login compares the typed password with the stored one, then loads that user's cash boxes,
 * permissions and account details into the static fields of C_VARIABLE for the rest of the
 * program. Setting DialogResult to OK is what reports success to whoever shows the form; the
 * keypad buttons only build the password text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace KASIYERYENI
{
    public partial class FRM_LOGIN : Form
    {
        public FRM_LOGIN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal without
        /// ending it early, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void FRM_LOGIN_Load(object sender, EventArgs e)
        {
            // The form only loads users while the current date, as passed through Tarih, is on or
            // before a fixed cutoff; after it the program shows a message and exits.
            if (C_EXTENSIONMETHOD.Tarih(DateTime.Now) <= Convert.ToDateTime("06.02.2017"))
            {
           
                // The firm id must be set before the user list is queried, because that query
                // filters on C_VARIABLE.FIRM.
                C_VARIABLE.FIRM = C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT sysfrm_ID from sysfrmlng where LTRIM(RTRIM(sysfrm_dbnm)) = '" + SqlText(INI.iOKU("SQL-KASIYER", "SQL_Veritabani")) + "'", "conn2"));
                C_FUNCTION.F_COMBODATA("SELECT KULLANICIID, KULLANICIAD FROM KASIYERKULLANICI WHERE AKTIFLIK = 'True' AND FIRMAID = '" + C_VARIABLE.FIRM + "' AND ISYERIID = '" + SqlText(INI.iOKU("SQL-KASIYER", "ISYERIID")) + "'", CMBX_USERNAME, "KULLANICIAD", "KULLANICIID", "conn");
                // Reselects the user saved by the last successful login so they only need to type
                // the password.
                CMBX_USERNAME.SelectedValue = KasiyerSettings.Default.KULID;
            }
            else
            {
                MessageBox.Show("Lütfen Program Satıcınızla irtibata Geçiniz.");
                Application.Exit();
            }
           
        }

        private void BTN_EXIT_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void BTN_LOGIN_Click(object sender, EventArgs e)
        {
            // With no user selected, SelectedValue is null and Convert.ToInt32 yields 0.
            C_VARIABLE.USERID = Convert.ToInt32(CMBX_USERNAME.SelectedValue);
            // The stored password is compared with the typed text as an exact, case-sensitive
            // string match.
            if ((string)C_FUNCTION.F_GETVALUE("SELECT KULLANICIPAROLA FROM KASIYERKULLANICI WHERE KULLANICIID = '" + Convert.ToInt32(CMBX_USERNAME.SelectedValue) + "'", "conn") == TXT_USERPASSWORD.Text)
            {
                // Remembered for the next start, where the load handler preselects this user.
                KasiyerSettings.Default.KULID = Convert.ToInt32(CMBX_USERNAME.SelectedValue);
                KasiyerSettings.Default.Save();
                LBL_WARNING.Visible = false;
                using (SqlConnection connect = new SqlConnection(C_DATABASE.DB_CONNECT(true)))
                {
                    if (connect.State == ConnectionState.Closed)
                    {
                        connect.Open();
                    }
                    using (SqlCommand cmd = new SqlCommand("SELECT NAKITKASAID, LTRIM(RTRIM(C.Kasa_Kod)) AS NAKITKASAKOD, LTRIM(RTRIM(C.Kasa_Ad)) AS NAKITKASAAD, HEDIYECEKIKASAID, LTRIM(RTRIM(E.Kasa_Kod)) AS HEDIYEKASAKOD, LTRIM(RTRIM(E.Kasa_Ad)) AS HEDIYEKASAAD, DEVIRKASAID, LTRIM(RTRIM(D.Kasa_Kod)) AS DEVIRKASAKOD, LTRIM(RTRIM(D.Kasa_Ad)) AS DEVIRKASAAD, SATLISISYETKILERI, SATLISALANAYARI, SATEKRISYETKILERI, SATEKRALANAYARI, GENELYETKILER, AMBARNOID, SATICIID, CARIID, KOD, UNVAN, ISYERIID, KULFIYAT, ISKORANI FROM KASIYERKULLANICI A INNER JOIN(SELECT Cari_ID, LTRIM(RTRIM(Cari_Kod)) AS KOD, LTRIM(RTRIM(Unvan)) AS UNVAN FROM CARIKART) B ON A.CARIID = B.Cari_ID INNER JOIN KASAKART C ON A.NAKITKASAID = C.Kasa_ID INNER JOIN KASAKART D ON A.DEVIRKASAID = D.Kasa_ID INNER JOIN KASAKART E ON A.HEDIYECEKIKASAID = E.Kasa_ID WHERE FIRMAID = '" + C_VARIABLE.FIRM + "' AND KULLANICIID = '" + C_VARIABLE.USERID + "'",connect))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is read; if the joins find no row, the C_VARIABLE
                            // fields keep their earlier values but the login still succeeds below.
                            if (reader.Read())
                            {
                                // Id columns are read as text and converted through
                                // C_EXTENSIONMETHOD, while code and name columns stay as trimmed
                                // strings.
                                C_VARIABLE.NAKITKASAID = C_EXTENSIONMETHOD.ToInt32(reader["NAKITKASAID"].ToString());
                                C_VARIABLE.NAKITKASAKOD = reader["NAKITKASAKOD"].ToString();
                                C_VARIABLE.NAKITKASAAD = reader["NAKITKASAAD"].ToString();
                                C_VARIABLE.HEDIYECEKIKASAID = C_EXTENSIONMETHOD.ToInt32(reader["HEDIYECEKIKASAID"].ToString());
                                C_VARIABLE.HEDIYEKASAKOD = reader["HEDIYEKASAKOD"].ToString();
                                C_VARIABLE.HEDIYEKASAAD = reader["HEDIYEKASAAD"].ToString();
                                C_VARIABLE.DEVIRKASAID = C_EXTENSIONMETHOD.ToInt32(reader["DEVIRKASAID"].ToString());
                                C_VARIABLE.DEVIRKASAKOD = reader["DEVIRKASAKOD"].ToString();
                                C_VARIABLE.DEVIRKASAAD = reader["DEVIRKASAAD"].ToString();
                                C_VARIABLE.SATLISISYETKILERI = reader["SATLISISYETKILERI"].ToString();
                                C_VARIABLE.SATLISALANAYARI = reader["SATLISALANAYARI"].ToString();
                                C_VARIABLE.SATEKRISYETKILERI = reader["SATEKRISYETKILERI"].ToString();
                                C_VARIABLE.SATEKRALANAYARI = reader["SATEKRALANAYARI"].ToString();
                                C_VARIABLE.GENELYETKILER = reader["GENELYETKILER"].ToString();
                                C_VARIABLE.AMBARNOID = C_EXTENSIONMETHOD.ToInt32(reader["AMBARNOID"].ToString());
                                C_VARIABLE.SATICIID = C_EXTENSIONMETHOD.ToInt32(reader["SATICIID"].ToString());
                                C_VARIABLE.CARIID = C_EXTENSIONMETHOD.ToInt32(reader["CARIID"].ToString());
                                C_VARIABLE.CARIKOD = reader["KOD"].ToString();
                                C_VARIABLE.CARIUNVAN = reader["UNVAN"].ToString();
                                C_VARIABLE.ISYERIID = C_EXTENSIONMETHOD.ToInt32(reader["ISYERIID"].ToString());
                                C_VARIABLE.KULFIYAT = C_EXTENSIONMETHOD.ToInt32(reader["KULFIYAT"].ToString());
                                C_VARIABLE.ISKORANI = C_EXTENSIONMETHOD.ToDecimal(reader["ISKORANI"].ToString());
                               
                            }
                        }
                    }
                }
                // Closes the modal form with OK; because this form's AcceptButton is the login
                // button, pressing Enter takes the same path.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult.None keeps the form open so the user can retry, with the red
                // warning shown.
                LBL_WARNING.Visible = true;
                this.DialogResult = DialogResult.None;
            }
            
        }
        /// <summary>
        /// Shared by all keypad buttons, which tell themselves apart only by their Text.
        /// </summary>
        private void BTN_NUMERIC_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string btnText = btn.Text;
            // SİL clears the whole password rather than the last digit; any other button appends
            // its digit, so "12" followed by 3 gives "123".
            if (btnText == "SİL")
                TXT_USERPASSWORD.Text = "";
            else
                TXT_USERPASSWORD.Text = TXT_USERPASSWORD.Text + btnText;
        }
    }
}

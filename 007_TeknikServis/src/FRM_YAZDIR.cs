/*
 * Builds a plain-text service slip for one FISNO as a list of lines, shows it in the read-only
 * preview and prints the same lines. FISNO and MOD must be set before the form is shown, because
 * Load reads them once. SATIRLAR is filled in Load and read again by PD_PrintPage, so the printed
 * page shows exactly what the preview showed. MOD 2 swaps the slip's own planned delivery date for
 * the date and receiver stored in GIDENSERFISLERI.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Teknik_Servis.Class;

namespace Teknik_Servis
{
    /// <summary>
    /// Servis fişini yazdırır: MOD 0 müşteri nüshası, MOD 1 servis nüshası, MOD 2 teslim fişi.
    /// Satırlar önizlemede gösterilir, YAZDIR varsayılan yazıcıya PrintDocument ile basar.
    /// </summary>
    public partial class FRM_YAZDIR : Form
    {
        public string FISNO { get; set; }
        public int MOD { get; set; }
        /// <summary>
        /// SATIRLAR holds the lines in print order. It is never cleared, so Load must run only once
        /// per form instance.
        /// </summary>
        private readonly List<string> SATIRLAR = new List<string>();

        public FRM_YAZDIR()
        {
            InitializeComponent();
        }

        private void FRM_YAZDIR_Load(object sender, EventArgs e)
        {
            // Any MOD other than 0 or 1 gets the delivery-slip heading. Only MOD 2, though,
            // changes which delivery lines follow.
            SATIRLAR.Add(MOD == 0 ? "SERVİS FİŞİ - MÜŞTERİ NÜSHASI" : MOD == 1 ? "SERVİS FİŞİ - SERVİS NÜSHASI" : "TESLİM FİŞİ");
            SATIRLAR.Add("");
            using (SqlConnection con = new SqlConnection(VT_CONNECT.F_CONNECTIONSTRING))
            {
                con.Open();
                // Because of the inner joins, a slip whose customer or status row is missing
                // returns no row. The text then holds only the heading and the signature lines.
                // The LEFT JOIN keeps slips with no technician, and the empty name prints as
                // blank.
                using (SqlCommand cmd = new SqlCommand("SELECT A.FISNO, A.BELGENO, A.FISTARIHI, B.CARIUNVAN, B.ADRES, B.CEPTEL, A.CIHAZTURU, A.MARKA, A.MODEL, A.SERINO, A.MUSTERISIKAYET, A.MUSTERINOTU, C.DURUM, D.TEKNISYENAD, A.TEKNISYENNOTU, (A.UCRET + A.MALZEME) AS UCRET, A.TESLIMTARIHI FROM SERVISFISI A INNER JOIN MUSTERI B ON A.MUSTERIID = B.ID INNER JOIN DURUMLAR C ON A.ISLEMDURUMID = C.DURUMID LEFT JOIN TEKNISYEN D ON A.TEKNISYENID = D.TEKNISYENID WHERE A.FISNO = @FISNO", con))
                {
                    cmd.Parameters.AddWithValue("@FISNO", FISNO ?? "");
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // Concatenating a DBNull gives empty text, so a NULL field prints as
                            // an empty value after its label.
                            SATIRLAR.Add("Fiş No      : " + dr["FISNO"] + "   Belge No: " + dr["BELGENO"]);
                            // ToShortDateString formats the date with the current culture.
                            SATIRLAR.Add("Fiş Tarihi  : " + Convert.ToDateTime(dr["FISTARIHI"]).ToShortDateString());
                            SATIRLAR.Add("Müşteri     : " + dr["CARIUNVAN"]);
                            SATIRLAR.Add("Adres       : " + dr["ADRES"]);
                            SATIRLAR.Add("Telefon     : " + dr["CEPTEL"]);
                            // Trim removes only the outer spaces left by an empty type or model.
                            // An empty brand in the middle leaves a double space.
                            SATIRLAR.Add("Cihaz       : " + (dr["CIHAZTURU"] + " " + dr["MARKA"] + " " + dr["MODEL"]).Trim());
                            SATIRLAR.Add("Seri No     : " + dr["SERINO"]);
                            SATIRLAR.Add("Şikayet     : " + dr["MUSTERISIKAYET"]);
                            SATIRLAR.Add("Müşteri Notu: " + dr["MUSTERINOTU"]);
                            SATIRLAR.Add("Durum       : " + dr["DURUM"]);
                            SATIRLAR.Add("Teknisyen   : " + dr["TEKNISYENAD"]);
                            SATIRLAR.Add("Rapor       : " + dr["TEKNISYENNOTU"]);
                            // UCRET is the SQL sum UCRET + MALZEME. A NULL in either makes the sum
                            // NULL, and Convert.ToDecimal then throws. N2 gives two decimals with
                            // the culture's separators, so 1250.5 shows as "1,250.50" under en-US.
                            SATIRLAR.Add("Tutar       : " + Convert.ToDecimal(dr["UCRET"]).ToString("N2"));
                            // A NULL TESLIMTARIHI makes Convert.ToDateTime throw here.
                            if (MOD != 2) SATIRLAR.Add("Teslim Tar. : " + Convert.ToDateTime(dr["TESLIMTARIHI"]).ToShortDateString());
                        }
                    }
                }
                // The second query reuses the open connection. The first reader has already been
                // disposed, which matters because a SqlConnection allows one open reader at a time
                // unless MARS is enabled.
                if (MOD == 2)
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT TESLIMTARIHI, TESLIMALAN FROM GIDENSERFISLERI WHERE FISNO = @FISNO", con))
                    {
                        cmd.Parameters.AddWithValue("@FISNO", FISNO ?? "");
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first delivery record for the FISNO is used. With none, no
                            // delivery lines are added.
                            if (dr.Read())
                            {
                                SATIRLAR.Add("Teslim Tar. : " + Convert.ToDateTime(dr["TESLIMTARIHI"]).ToShortDateString());
                                SATIRLAR.Add("Teslim Alan : " + dr["TESLIMALAN"]);
                            }
                        }
                    }
                }
            }
            SATIRLAR.Add("");
            SATIRLAR.Add("Teslim Eden: ................   Teslim Alan: ................");
            TXT_ONIZLEME.Lines = SATIRLAR.ToArray();
        }

        private void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Courier New is monospaced, as in the preview box, so the padded labels line up on
            // paper too.
            using (Font font = new Font("Courier New", 10F))
            {
                // Lines are drawn downward from the top margin, one font height apart, all on a
                // single page.
                float y = e.MarginBounds.Top;
                foreach (string satir in SATIRLAR)
                {
                    e.Graphics.DrawString(satir, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.GetHeight(e.Graphics);
                }
            }
            e.HasMorePages = false;
        }

        private void BTN_YAZDIR_Click(object sender, EventArgs e)
        {
            using (PrintDocument PD = new PrintDocument())
            {
                PD.DocumentName = "Servis Fişi " + FISNO;
                PD.PrintPage += PD_PrintPage;
                // Print raises PrintPage synchronously on a new PrintDocument, with its default
                // printer settings and no dialog. The form closes with OK only after Print
                // returns.
                PD.Print();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void BTN_CIKIS_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdisyonYeni;

namespace Enterprise.Tests.Part002
{
    /// <summary>What every 002 test starts from.</summary>
    static class Adisyon
    {
        /// <summary>
        /// The stand-in with the company and system databases (first data plus sales start, three
        /// products in two groups, the second with two options, a member customer with 10 %
        /// discount and a bank POS at 2 %) and RESTO.ini pointing at it.
        /// </summary>
        public static SqlServerStandIn StartDb()
        {
            var db = new SqlServerStandIn("FIRMA=db/firma.sql,db/firma_data.sql", "SISTEM=db/sistem.sql,db/sistem_data.sql");
            db.Execute("FIRMA", @"
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, O_Kod7, O_Kod8, Aktif, SatKDV, Ana_Birim, Ana_Birim_Barkod) VALUES ('CAY', 'ÇAY', 'İÇECEK', '1', '1', 1, 8, 'ADET', '111');
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, O_Kod7, O_Kod8, Aktif, SatKDV, Ana_Birim, Ana_Birim_Barkod) VALUES ('KOFTE', 'KÖFTE', 'YEMEK', '2', '1', 1, 18, 'PORSİYON', '222');
INSERT INTO STOKKART (Stok_Kod, Stok_Ad, Grup_Kod, O_Kod7, O_Kod8, Aktif, SatKDV, Ana_Birim, Ana_Birim_Barkod) VALUES ('KOLA', 'KOLA', 'İÇECEK', '1', '2', 1, 18, 'ADET', '333');
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (1, 1, 10);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (2, 1, 118);
INSERT INTO STOKFIYAT (Stok_ID, Fiyat_Sira_No, Ana_Birim_Fiyat) VALUES (3, 1, 20);
INSERT INTO KANTINSTOKOZELLIK (Stok_ID, Ozellik) VALUES (2, '1,5');
INSERT INTO KANTINSTOKOZELLIK (Stok_ID, Ozellik) VALUES (2, 'Acılı');
INSERT INTO SATISBASLANGIC (GUN) VALUES (1);
INSERT INTO CARIKART (Cari_Kod, Unvan, Kredili, Kullanim_Durumu, ISK) VALUES ('120.01.002', 'ÜYE MÜŞTERİ', 1, 1, '10');
INSERT INTO HESAPKART (Hesap_Kod, Banka_Ad, POS) VALUES ('B1', 'BANKA', 1);
INSERT INTO POSANLASMA (Hesap_ID, Opsiyon_Gun, Kesinti_Orani) VALUES (1, 30, 2);");
            // The payment screen shows each POS bank by its picture.
            using (var b = new System.Drawing.Bitmap(8, 8))
            using (var ms = new MemoryStream())
            {
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                db.Execute("FIRMA", "UPDATE HESAPKART SET Resim = @r", "@r", ms.ToArray());
            }
            WriteSettings(db.Server);
            return db;
        }

        public static string IniPath => Path.Combine(Application.StartupPath, "RESTO.ini");

        /// <summary>RESTO.ini [SQL-ADISYON] beside the tests, read as Program.cs reads it.</summary>
        public static void WriteSettings(string server)
        {
            File.WriteAllText(IniPath, "[SQL-ADISYON]\nSQL_Sunucu=" + server + "\nSQL_Kullanici=sa\nSQL_Sifre=sa\nSQL_Veritabani=FIRMA\nSQL_Veritabani2=SISTEM\n");
            INI.INIDosyaYol = Application.StartupPath + @"\RESTO.ini";
        }

        /// <summary>
        /// The order screen behind the login: C_VARIABLE as FRM_LOGIN leaves it for the first-data
        /// manager (user 1 of firm 1); FRM_MENU_Load reads the rest.
        /// </summary>
        public static FRM_MENU OpenMenu()
        {
            C_VARIABLE.KULID = 1;
            C_VARIABLE.FIRMAID = 1;
            var m = new FRM_MENU();
            Ui.Run(() => m.Show());
            return m;
        }

        public static T F<T>(FRM_MENU m, string name) => Ui.Field<T>(m, name);

        /// <summary>Clicks table n on the table screen.</summary>
        public static void OpenTable(FRM_MENU m, int n)
        {
            var lv = F<ListView>(m, "LV_MASALAR");
            foreach (ListViewItem i in lv.Items) i.Selected = i.Index == n - 1;
            Ui.Run(() => Ui.Call(m, "LV_MASALAR_Click", lv, EventArgs.Empty));
        }

        /// <summary>Reads a barcode into the order (TXT_BARKOD and Enter).</summary>
        public static void Barcode(FRM_MENU m, string code, params Ui.Answer[] answers)
        {
            var t = F<TextBox>(m, "TXT_BARKOD");
            t.Text = code;
            Ui.Run(() => Ui.Call(m, "TXT_BARKOD_KeyDown", t, new KeyEventArgs(Keys.Return)), answers);
        }

        /// <summary>Table n: opened, the barcodes read (no extra option) and the order saved.</summary>
        public static void TakeOrder(FRM_MENU m, int n, params string[] codes)
        {
            OpenTable(m, n);
            foreach (var c in codes) Barcode(m, c, Ui.When<FRM_EKOZELLIK>(f => Ui.Find<Button>(f, "BTN_VAZGEC").PerformClick()));
            Click(m, "BTN_KAYDET");
        }

        public static void Click(Control form, string button, params Ui.Answer[] answers)
        {
            var b = Ui.Field<Button>(form, button);
            Ui.Run(() => b.PerformClick(), answers);
        }

        /// <summary>Clicks the button with this text somewhere on the form.</summary>
        public static void Press(Control root, string text)
        {
            Button b = null;
            void Walk(Control c) { foreach (Control x in c.Controls) { if (x is Button y && y.Text == text) b = b ?? y; Walk(x); } }
            Walk(root);
            b.PerformClick();
        }

        /// <summary>Clicks a cell of a grid: makes it current and raises the handler.</summary>
        public static void CellClick(FRM_MENU m, string grid, string handler, int row, int col, params Ui.Answer[] answers)
        {
            var g = F<DataGridView>(m, grid);
            g.CurrentCell = g.Rows[row].Cells[col];
            Ui.Run(() => Ui.Call(m, handler, g, new DataGridViewCellEventArgs(col, row)), answers);
        }

        public static string[] Column(FRM_MENU m, string grid, string col)
            => F<DataGridView>(m, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();

        /// <summary>
        /// Application.Exit (login, sales start) leaves Mono a quit message that would end the next
        /// modal loop at once: throwaway dialogs take it until one runs normally. The forms it
        /// disposed still get their queued messages, which fail on them; without a handler Mono
        /// would answer those with another Application.Exit in a later test.
        /// </summary>
        public static void AfterExit()
        {
            System.Threading.ThreadExceptionEventHandler leftovers = (s, e) => { };
            Application.ThreadException += leftovers;
            try { Drain(); for (int i = 0; i < 20; i++) Application.DoEvents(); }
            finally { Application.ThreadException -= leftovers; }
        }

        static void Drain()
        {
            for (int i = 0; i < 3; i++)
                using (var f = new Form())
                using (var t = new Timer { Interval = 100 })
                {
                    bool ran = false;
                    t.Tick += (s, e) => { ran = true; t.Stop(); f.Close(); };
                    t.Start();
                    f.ShowDialog();
                    if (ran) return;
                }
        }

        /// <summary>Answers Yes to the message boxes action opens.</summary>
        public static void Yes(Action action, params Ui.Answer[] answers)
        {
            Ui.AnswerYes = true;
            try { Ui.Run(action, answers); }
            finally { Ui.AnswerYes = false; }
        }
    }
}

/*
 * Drives the sales form's payment buttons and the dialogs they open against a seeded company
 * database, then reads back the rows the form wrote. The constructor seeds a POS account with two
 * commission agreements and a gift cheque before the form is created. Dispose resets the shared Ui
 * state and empties the line grid before closing. Scan and Click run an action through Ui.Run
 * together with answers for the dialogs it is expected to open. Row and Rows flatten query results
 * into joined strings, so each check is a single string comparison.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KASIYERYENI;
using Xunit;

namespace Enterprise.Tests.Part005
{
    /// <summary>
    /// The payment jobs of the sales screen and the dialogs they open, behind the login: each test
    /// opens FRM_SALES on the company database, adds a line, clicks the payment button, answers
    /// the dialog and reads back the movements.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// Most tests scan this with the "2*" prefix, which adds two of it, so their totals come to
        /// 2 × 11,80 = 23,60.
        /// </summary>
        const string ELMA = "8690000000011";        // 11,80 with 18 % VAT
        readonly SqlServerStandIn Db;
        readonly FRM_SALES Form;

        public DialogTests()
        {
            // Each test gets a fresh company database; Dispose releases it at the end.
            Db = Kasiyer.StartDb();
            // Two POS agreements on one POS bank account (2 % and 1,5 % commission) and a gift cheque.
            Db.Execute("FIRMA", @"
INSERT INTO HESAPKART (Hesap_Kod, Banka_Ad, POS) VALUES ('102.01', 'BANKA', 1);
INSERT INTO POSANLASMA (Hesap_ID, Opsiyon_Gun, Kesinti_Orani) VALUES (1, 30, 2);
INSERT INTO POSANLASMA (Hesap_ID, Opsiyon_Gun, Kesinti_Orani) VALUES (1, 0, 1.5);
INSERT INTO HEDIYECEKI (Cek_No, Tutar) VALUES ('HC7', 5);");
            // The login is skipped and its result set up before FRM_SALES is built.
            Kasiyer.BehindLogin();
            Form = new FRM_SALES();
            Form.Show();
        }

        public void Dispose()
        {
            // AnswerYes is state on Ui that one test sets to true, so it is put back here for the
            // next test.
            Ui.AnswerYes = false;
            // The grid is emptied before Close, the same step the edit form gets in the
            // several-agreements test.
            Ui.Find<DataGridView>(Form, "GRID_PRODUCT").Rows.Clear();
            Ui.Run(() => Form.Close());
            Form.Dispose();
            Db.Dispose();
        }

        T C<T>(Control f, string name) where T : Control => Ui.Find<T>(f, name);
        /// <summary>
        /// Single throws unless the query returns exactly one row, so a duplicated or missing
        /// booking fails here. Convert.ToString formats with the current culture, and the expected
        /// amounts assume a decimal comma.
        /// </summary>
        string Row(string sql) => string.Join("|", Db.Query("FIRMA", sql).Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToString));
        /// <summary>
        /// Rows are joined by ";" and columns by "|" in query order, so multi-row checks add ORDER
        /// BY. A query with no rows gives an empty string.
        /// </summary>
        string Rows(string sql) => string.Join(";", Db.Query("FIRMA", sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))));

        void Scan(string text, params Ui.Answer[] answers)
        {
            var t = C<TextBox>(Form, "TXT_BARCODE");
            t.Text = text;
            // The KeyDown handler is called directly with Enter, and the answers handle any dialog
            // the scan opens.
            Ui.Run(() => Ui.Call(Form, "TXT_BARCODE_KeyDown", t, new KeyEventArgs(Keys.Enter)), answers);
        }

        void Click(string button, params Ui.Answer[] answers) => Ui.Run(() => C<Button>(Form, button).PerformClick(), answers);

        static void Set(Control f, string box, string text) => Ui.Find<TextBox>(f, box).Text = text;
        /// <summary>
        /// SelectedValue picks by key, so callers pass the row ID, not the shown text.
        /// </summary>
        static void Pick(Control f, string combo, object value) => Ui.Find<ComboBox>(f, combo).SelectedValue = value;
        static void Ok(Control f, string button = "BTN_ONAYLA") => Ui.Find<Button>(f, button).PerformClick();

        [Fact]
        public void Card_payment_with_the_only_agreement_books_account_and_POS_movement()
        {
            // With agreement 2 deleted, only agreement 1 is left, and the test gives no dialog
            // answer. The payment is expected to book straight to agreement 1.
            Db.Execute("FIRMA", "DELETE FROM POSANLASMA WHERE Anlasma_ID = 2");
            Scan("2*" + ELMA);
            Click("BTN_KREDIKARTI");

            Assert.Equal("Kredi Kartı Tahsilat|23,60|1|0000000001", Row("SELECT Islem_Tipi, ATutar, Fatura_ID, Fis_No FROM CARIHAREKET"));
            // 2 % of 23,60 is 0,472, stored as 0,47. 23,60 − 0,47 = 23,13 is what reaches the
            // account.
            Assert.Equal("1|1|23,60|0,47|23,13|1", Row("SELECT Hesap_ID, Anlasma_ID, TUTAR, Kesinti_Tutar, Hesaba_Gececek_Tutar, Satis_ID FROM POSHAREKET"));
            Assert.Equal("0000000001", Row("SELECT IP FROM IP_KREDIKARTI"));
        }

        [Fact]
        public void Card_payment_over_several_agreements_books_one_POS_line_each()
        {
            Scan("2*" + ELMA);
            Click("BTN_KREDIKARTI", Ui.When<FRM_KKARTIODEME>(f =>
            {
                // The first amount box starts at the full total, so moving 3,60 to the second
                // agreement keeps the sum at 23,60.
                Assert.Equal("23,60", C<TextBox>(f, "TXT_TUTAR1").Text);
                Set(f, "TXT_TUTAR1", "20");
                Pick(f, "CMBX_POS2", 2);
                Set(f, "TXT_TUTAR2", "3,60");
                Ok(f);
            }));

            Assert.Equal("23,60", Row("SELECT ATutar FROM CARIHAREKET"));
            // One POS row per agreement: 20 × 2 % = 0,40, and 3,60 × 1,5 % = 0,054, stored as
            // 0,05.
            Assert.Equal("1|20,00|0,40;2|3,60|0,05", Rows("SELECT Anlasma_ID, TUTAR, Kesinti_Tutar FROM POSHAREKET ORDER BY Anlasma_ID"));

            // Re-saved under another slip number: refused, and a standalone collection stays.
            Db.Execute("FIRMA", "INSERT INTO KASAHAREKET (Fatura_ID, Islem_Tipi, BTutar) VALUES (0, 'Nakit Tahsilat Fişi', 5)");
            // Opens sale 1 again in a second form for editing. The using block disposes it after
            // it is emptied and closed.
            using (var edit = new FRM_SALES { DEGISTIR = 1, ISLEMID = 1 })
            {
                edit.Show();
                Set(edit, "TXT_FISNO", "0000000009");
                // Confirming the card dialog under the changed slip number gives the refusal
                // message instead of a save.
                Ui.Run(() => C<Button>(edit, "BTN_KREDIKARTI").PerformClick(), Ui.When<FRM_KKARTIODEME>(f => Ok(f)));
                Assert.Equal("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.", Ui.Messages.Single());
                Ui.Find<DataGridView>(edit, "GRID_PRODUCT").Rows.Clear();
                Ui.Run(() => edit.Close());
            }
            // The collection with Fatura_ID 0 belongs to no sale, so the refused edit leaves its
            // 5,00 in place.
            Assert.Equal("5,00", Row("SELECT BTutar FROM KASAHAREKET WHERE Fatura_ID = 0"));
        }

        [Fact]
        public void Split_payment_books_cash_card_and_the_gift_cheque()
        {
            Scan("2*" + ELMA);
            Click("BTN_COKLUODEME", Ui.When<FRM_COKLUODEME>(f =>
            {
                Set(f, "TXT_NAKIT", "8,60");
                Pick(f, "CMBX_POS", 1);
                Set(f, "TXT_KKARTI", "10");
                Set(f, "TXT_CEKNO", "HC7");
                // 8,60 cash + 10 by card + the 5 of cheque HC7 = 23,60, so nothing is left to pay
                // when confirming.
                Assert.Equal("0,00", C<Label>(f, "LBL_KALAN").Text);
                Ok(f);
            }));

            // The invoice keeps the cheque's ID 1; the last test relies on such a row to mark a
            // cheque as used.
            Assert.Equal("1|23,60", Row("SELECT HEDCEKID, Net_Tutar FROM FATURAKART"));
            Assert.Equal("Nakit Tahsilat Fişi|8,60|1|0000000001", Row("SELECT Islem_Tipi, BTutar, Fatura_ID, Fis_No FROM KASAHAREKET"));
            Assert.Equal("10,00|1", Row("SELECT TUTAR, Anlasma_ID FROM POSHAREKET"));
            // The cash part takes slip number 0000000001, and the counter in IP_KNTF1 is left at
            // it.
            Assert.Equal("0000000001", Row("SELECT IP FROM IP_KNTF1"));
        }

        [Fact]
        public void Instalment_sale_books_down_payment_card_and_links_the_plan_to_the_invoice()
        {
            Scan("2*" + ELMA);
            Click("BTN_TAKSITLISATIS", Ui.When<FRM_TAKSITLISATIS>(f =>
            {
                Set(f, "TXT_PESINAT", "3,60");
                Pick(f, "CMBX_POS", 2);
                Set(f, "TXT_KKARTI", "10");
                Set(f, "TXT_TAKSITSAYISI", "2");
                Ok(f);
            }));

            // The two movement IDs are read back because the plan's down-payment and card rows
            // point at them through ISLEMID.
            int kasa = Convert.ToInt32(Db.Scalar("FIRMA", "SELECT Kasa_Hareket_ID FROM KASAHAREKET"));
            int pos = Convert.ToInt32(Db.Scalar("FIRMA", "SELECT Pos_Hareket_ID FROM POSHAREKET"));
            Assert.Equal("0000000001|3,60|1", Row("SELECT Fis_No, BTutar, Fatura_ID FROM KASAHAREKET"));
            Assert.Equal("10,00|2", Row("SELECT TUTAR, Anlasma_ID FROM POSHAREKET"));
            var vade = DateTime.Today.AddMonths(1);
            // 3,60 down + 10 by card leaves 23,60 − 13,60 = 10,00, split into two instalments of
            // 5,00. All four plan rows carry invoice 1.
            Assert.Equal("Peşinat|3,60|" + kasa + "|1;Kredi Kartı|10,00|" + pos + "|1;1. Taksit|5,00|1|1;2. Taksit|5,00|1|1",
                Rows("SELECT ACIKLAMA, BORC, ISLEMID, FATURAID FROM KASTAKSITLISATIS ORDER BY ID"));
            // The first instalment falls due one month from today.
            Assert.Equal(vade.Date, Convert.ToDateTime(Db.Scalar("FIRMA", "SELECT VADE FROM KASTAKSITLISATIS WHERE ACIKLAMA = '1. Taksit'")).Date);
        }

        [Fact]
        public void Deposit_takes_the_goods_out_in_keeping_and_the_money_in()
        {
            Click("BTN_DEPOZITO", Ui.When<FRM_DEPOZITO>(f =>
            {
                Pick(f, "CMBX_STOK", 2);
                Set(f, "TXT_MIKTAR", "2");
                Set(f, "TXT_FIYAT", "7,50");
                Ok(f);
            }));

            // ECikis = 2 with Giris and Cikis both 0 tells the kept goods from an ordinary stock
            // out. The 15,00 below is 2 × 7,50.
            Assert.Equal("Depozito Çıkış|1", Row("SELECT Islem_Tipi, Ambar_No FROM STOKHAREKET WHERE ECikis = 2 AND Giris = 0 AND Cikis = 0"));
            Assert.Equal("Nakit Tahsilat Fişi|15,00|0,00|1", Row("SELECT Islem_Tipi, BTutar, ATutar, Cari_ID FROM KASAHAREKET"));
        }

        [Fact]
        public void Return_takes_a_sold_line_back_into_stock_and_pays_it_out_leaving_the_balance()
        {
            Scan("2*" + ELMA);
            // The cash payment closes the sale first, so the return dialog has exactly one sold
            // line to list.
            Click("BTN_NAKITODEME");
            Click("BTN_IADEAL", Ui.When<FRM_IADEAL>(f =>
            {
                Assert.Equal(1, C<DataGridView>(f, "GRID_SATIS").RowCount);
                Set(f, "TXT_MIKTAR", "1");
                Ok(f, "BTN_IADEAL");
            }));

            Assert.Equal("Satış İade İrsaliyesi|1", Row("SELECT Islem_Tipi, Stok_ID FROM STOKHAREKET WHERE Giris = 1 AND Cikis = 0"));
            // One of the two units comes back, so 11,80 is paid out.
            Assert.Equal("Nakit Ödeme Fişi|11,80|0,00", Row("SELECT Islem_Tipi, ATutar, BTutar FROM KASAHAREKET WHERE ATutar > 0"));
            // The detail method is called so the balance label is refreshed before it is read.
            Ui.Call(Form, "F_CUSTOMERDETAIL");
            Assert.Equal("0,00", C<Label>(Form, "LBL_CARIBAKIYE").Text);
        }

        [Fact]
        public void Other_operations_book_cash_collection_card_collection_and_cash_payment()
        {
            // Each operation button sits behind BTN_GENELISLEMLER, which is clicked again before
            // each one.
            Click("BTN_GENELISLEMLER");
            Click("BTN_GNAKITTAHSILAT", Ui.When<FRM_NAKITTAHSILAT>(f => { Pick(f, "CMBX_CARI", 1); Set(f, "TXT_TUTAR", "50"); Ok(f); }));
            Click("BTN_GENELISLEMLER");
            Click("BTN_GKKARTITAHSILAT", Ui.When<FRM_KKARTTAHSILAT>(f => { Pick(f, "CMBX_CARI", 1); Pick(f, "CMBX_POS", 1); Set(f, "TXT_TUTAR", "40"); Ok(f); }));
            Click("BTN_GENELISLEMLER");
            Click("BTN_GNAKITODEME", Ui.When<FRM_NAKITODEME>(f => { Pick(f, "CMBX_CARI", 1); Set(f, "TXT_TUTAR", "30"); Ok(f); }));

            // Both cash movements share one slip counter, 0000000001 then 0000000002. The card
            // collection numbers separately in CARIHAREKET.
            Assert.Equal("0000000001|Nakit Tahsilat Fişi|0,00|50,00;0000000002|Nakit Ödeme Fişi|30,00|0,00",
                Rows("SELECT Fis_No, Islem_Tipi, ATutar, BTutar FROM KASAHAREKET ORDER BY Kasa_Hareket_ID"));
            Assert.Equal("0000000002", Row("SELECT IP FROM IP_KNTF1"));
            Assert.Equal("Kredi Kartı Tahsilat|40,00|1|0000000001", Row("SELECT Islem_Tipi, ATutar, Cari_ID, Fis_No FROM CARIHAREKET"));
            // 2 % of 40,00 is 0,80 under agreement 1.
            Assert.Equal("40,00|1|0,80", Row("SELECT TUTAR, Anlasma_ID, Kesinti_Tutar FROM POSHAREKET"));
        }

        [Fact]
        public void Tab_opens_the_change_calculator()
        {
            Scan(ELMA);
            string change = null;
            var box = C<TextBox>(Form, "TXT_BARCODE");
            // Tab goes through PreProcessMessage, the key pre-processing path, not through the
            // KeyDown handler that Scan calls.
            var tab = Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);   // WM_KEYDOWN in the barcode box
            Ui.Run(() => box.PreProcessMessage(ref tab), Ui.When<FRM_PARAUSTU>(f =>
            {
                Set(f, "TXT_ALINAN", "50");
                change = C<Label>(f, "LBL_PARAUSTU").Text;
                f.Close();
            }));

            // 50 received − 11,80 for the one unit = 38,20. The label is read inside the answer,
            // before the dialog closes.
            Assert.Equal("38,20", change);
        }

        [Fact]
        public void Pickers_add_the_product_chosen_for_an_unknown_code_or_a_line_and_set_the_customer()
        {
            // AnswerYes is true only around this scan, so the question raised by the unknown code
            // is answered yes and the filtered stock list opens. Confirming it adds ARMUT.
            Ui.AnswerYes = true;
            Scan("ARM", Ui.When<FRM_STOCK>(f => Ok(f)));  // no such barcode: the list opens filtered by it
            Ui.AnswerYes = false;
            // Double-clicking column 2 of the first line opens the code picker. The product chosen
            // there, ELMA, ends up as the second grid row after ARMUT.
            Ui.Run(() => Ui.Call(Form, "GRID_PRODUCT_CellDoubleClick", Form, new DataGridViewCellEventArgs(2, 0)), Ui.When<FRM_STOCKCODE>(f =>
            {
                Set(f, "TXT_ARA", "ELMA");
                Ok(f);
            }));
            Click("BTN_SEARCH", Ui.When<FRM_CUSTOMER>(f =>
            {
                Set(f, "TXT_ARA", "C002");
                Ok(f);
            }));

            var grid = C<DataGridView>(Form, "GRID_PRODUCT");
            Assert.Equal("ARMUT|ELMA", grid.Rows[0].Cells["NAME"].Value + "|" + grid.Rows[1].Cells["NAME"].Value);
            // The customer picker fills the code, the name and customerIdLabel with ID 2.
            Assert.Equal("C002|VERESİYE MÜŞTERİ|2", C<TextBox>(Form, "TXT_CARICODE").Text + "|" + C<TextBox>(Form, "TXT_UNVAN").Text + "|" + C<Label>(Form, "customerIdLabel").Text);
        }

        [Fact]
        public void Payment_dialogs_refuse_amounts_that_do_not_pay_the_total_and_a_used_gift_cheque()
        {
            // An invoice already holding HEDCEKID 1 marks cheque HC7 as used.
            Db.Execute("FIRMA", "INSERT INTO FATURAKART (Fis_No, HEDCEKID) VALUES ('X', 1)");
            // The dialogs are built directly with their totals, outside the sales form, so each
            // check runs on its own.
            using (var kart = new FRM_KKARTIODEME { GENELTOPLAM = "23,60" })
            using (var coklu = new FRM_COKLUODEME { TUTAR = "23,60", VERESIYELI = 0 })
            using (var nakit = new FRM_NAKITODEME { GENELTUTAR = "10000" })
            {
                kart.Show(); coklu.Show(); nakit.Show();
                Set(kart, "TXT_TUTAR1", "20");
                Set(coklu, "TXT_NAKIT", "20");
                Pick(nakit, "CMBX_CARI", 1);
                Set(nakit, "TXT_TUTAR", "10001");
                // All five confirmations run in one Ui.Run, so the four messages are collected in
                // order. The first two are 20 against 23,60 twice, then the used cheque, then
                // 10001 over the 10000 limit.
                Ui.Run(() => { Ok(kart); Ok(coklu); Set(coklu, "TXT_CEKNO", "HC7"); Ok(coklu); Ok(nakit); });

                Assert.Equal(new[] { "Kart Tutarlarının Toplamı Genel Toplama Eşit Olmalıdır.", "Ödemeler Toplamı Genel Toplama Eşit Olmalıdır.",
                    "Bu Hediye Çeki Kullanılmıştır.", "Ödeme Tutarı 10000 Tutarından Büyük Olamaz." }, Ui.Messages);
                // The refused card dialog keeps DialogResult.None, so it does not count as
                // confirmed.
                Assert.Equal(DialogResult.None, kart.DialogResult);
            }
        }
    }
}

/*
 * Drives FRM_SALES through its event handlers and buttons, much as a cashier would. The
 * constructor gives every test a fresh database, a filled C_VARIABLE and an open form. Dispose
 * empties the form's grid and parked sales, closes it and drops the database. Helpers read grid
 * cells and text boxes as the screen shows them, with comma decimals such as "23,60", and query
 * FIRMA to check what a payment booked. Actions run through Ui.Run, so message boxes raised by a
 * handler end up in Ui.Messages and forms they open can be worked by Ui.When answers.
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
    /// The sales screen of 005, opened behind the login (the login's expiry check stays): each test
    /// starts the SQL Server stand-in with the company database, writes sys.ini, sets C_VARIABLE as
    /// the login does for the first-data cashier and opens FRM_SALES.
    /// </summary>
    public class SalesTests : IDisposable
    {
        /// <summary>
        /// Main-unit barcodes of the two products StartDb inserts.
        /// </summary>
        const string ELMA = "8690000000011", ARMUT = "8690000000028";
        readonly SqlServerStandIn Db;
        /// <summary>
        /// Not readonly, because some tests close the form and open a new one. Dispose always
        /// closes whatever form this field holds last.
        /// </summary>
        FRM_SALES Form;

        public SalesTests()
        {
            Db = Kasiyer.StartDb();
            Kasiyer.BehindLogin();
            // xUnit never calls Dispose when the constructor throws, so the database is dropped
            // here before rethrowing.
            try { Form = Open(); }
            catch { Db.Dispose(); throw; }
        }

        public void Dispose()
        {
            // Reset because tests that confirm prompts set it to true, and the next test must
            // start with prompts answered no.
            Ui.AnswerYes = false;
            Close(Form);
            Db.Dispose();
        }

        /// <summary>
        /// The defaults open an empty new sale. A DEGISTIR of 1 with an invoice id in ISLEMID
        /// reopens that saved sale for editing.
        /// </summary>
        FRM_SALES Open(int degistir = 0, int islemid = 0)
        {
            var f = new FRM_SALES { DEGISTIR = degistir, ISLEMID = islemid };
            f.Show();
            return f;
        }

        void Close(FRM_SALES f)
        {
            // The grid and the parked-sale table are emptied first. Those are the two conditions
            // the exit button refuses to leave with, so the form closes from an empty screen.
            Ui.Find<DataGridView>(f, "GRID_PRODUCT").Rows.Clear();
            Db.Execute("FIRMA", "DELETE FROM KASSATISBEKKART");
            Ui.Run(() => f.Close());
            f.Dispose();
        }

        T C<T>(string name) where T : Control => Ui.Find<T>(Form, name);
        DataGridView Grid => C<DataGridView>("GRID_PRODUCT");
        string Cell(int row, string col) => Convert.ToString(Grid.Rows[row].Cells[col].Value);
        object Scalar(string sql) => Db.Scalar("FIRMA", sql);
        int Count(string table) => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table));
        decimal Dec(string sql) => Convert.ToDecimal(Scalar(sql));
        /// <summary>The single row of sql, its values joined by "|".</summary>
        string Row(string sql) => string.Join("|", Db.Query("FIRMA", sql).Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToString));

        /// <summary>
        /// Sets the box text, then calls the named handler with an Enter key, as if the cashier
        /// pressed Enter in that box.
        /// </summary>
        void Enter(string box, string text, string handler)
        {
            var t = C<TextBox>(box);
            t.Text = text;
            Ui.Run(() => Ui.Call(Form, handler, t, new KeyEventArgs(Keys.Enter)));
        }

        /// <summary>
        /// A scan may be a barcode, a "quantity*barcode" pair or a cashier's shortcut number.
        /// </summary>
        void Scan(string text) => Enter("TXT_BARCODE", text, "TXT_BARCODE_KeyDown");
        void Click(string button) => Ui.Run(() => C<Button>(button).PerformClick());
        void SetCell(int row, string col, object value) => Ui.Run(() => Grid.Rows[row].Cells[col].Value = value);

        [Fact]
        public void Scanned_and_typed_codes_add_lines_and_totals_with_VAT()
        {
            Scan("2*" + ELMA);
            Scan("1");                                   // shortcut number 1 of the cashier
            Scan("12345");
            Assert.Contains("Bu Barkoda Sahip Bir Stok Bulunamadı. Eklemek İster misiniz?", Ui.Messages);
            // Blanking ARMUT's second-unit barcode gives an empty scan a card it could match. The
            // grid must still hold only two lines.
            Db.Execute("FIRMA", "UPDATE STOKKART SET Birim2_Barkod = '' WHERE Stok_Kod = 'ARMUT'");
            Scan("");                                    // Enter on an empty box adds no card without a barcode

            // Row 0 is ELMA, worked out as 2 × 11,80 = 23,60. Row 1 is ARMUT, added through
            // shortcut 1. The unknown 12345 adds nothing.
            Assert.Equal(3, Grid.RowCount);              // two lines and the new-row placeholder
            Assert.Equal(new[] { "ELMA", "2", "ADET", "11,80", "23,60" }, new[] { "NAME", "AMOUNT", "UNIT", "PRICE", "TOTAL" }.Select(c => Cell(0, c)));
            Assert.Equal(new[] { "ARMUT", "1", "5,40" }, new[] { "NAME", "AMOUNT", "TOTAL" }.Select(c => Cell(1, c)));
            // Prices include VAT: 23,60 at 18 % holds 3,60 and 5,40 at 8 % holds 0,40.
            Assert.Equal(new[] { "29,00", "0,00", "25,00", "4,00", "29,00" },
                new[] { "TXT_BURUTTUTAR", "TXT_ISK", "TXT_ARATOPLAM", "TXT_KDVTOPLAM", "TXT_NETTUTAR" }.Select(n => C<TextBox>(n).Text));
        }

        [Fact]
        public void Shortcut_grid_adds_its_product()
        {
            var shortcuts = C<DataGridView>("GRID_SHORTCUTS");
            // The cell text joins the shortcut number with the product name from KASIYERKISAYOL.
            Assert.Equal("1-)ARMUT", shortcuts.Rows[0].Cells["BIR"].Value);
            shortcuts.CurrentCell = shortcuts.Rows[0].Cells["BIR"];
            Ui.Call(Form, "GRID_SHORTCUTS_CellDoubleClick", shortcuts, new DataGridViewCellEventArgs(0, 0));

            Assert.Equal("ARMUT", Cell(0, "NAME"));
            Assert.Equal("5,40", C<TextBox>("TXT_NETTUTAR").Text);
        }

        [Fact]
        public void Unit_change_takes_the_price_of_the_chosen_unit()
        {
            Scan(ELMA);
            // Double-clicking column 5 of the line opens FRM_UNIT. The Ui.When answer picks its
            // second row, KOLI, and saves.
            Ui.Run(() => Ui.Call(Form, "GRID_PRODUCT_CellDoubleClick", Grid, new DataGridViewCellEventArgs(5, 0)),
                Ui.When<FRM_UNIT>(f =>
                {
                    var units = Ui.Find<DataGridView>(f, "GRID_UNIT");
                    units.CurrentCell = units.Rows[1].Cells[0];
                    Ui.Find<Button>(f, "BTN_SAVE").PerformClick();
                }));

            Assert.Equal("KOLI", Cell(0, "UNIT"));
            // One KOLI is priced at the STOKFIYAT Birim2_Fiyat of 100, replacing the 11,80 ADET
            // price.
            Assert.Equal(100m, Convert.ToDecimal(Cell(0, "PRICE")));
            Assert.Equal("100,00", Cell(0, "TOTAL"));
            Assert.Equal("100,00", C<TextBox>("TXT_NETTUTAR").Text);
        }

        [Fact]
        public void Quantity_VAT_price_and_discount_edits_recalculate_and_are_logged()
        {
            Scan("3*" + ELMA);
            // Each edit recalculates the line. Amount 2 at price 10 gives 20,00, a 10 % discount
            // takes 2,00, and 18,00 remains.
            SetCell(0, "AMOUNT", "2");
            SetCell(0, "KDV", "8");
            SetCell(0, "PRICE", "10");
            SetCell(0, "ISKRATE", "10");

            Assert.Equal(new[] { "20,00", "2,00", "18,00" }, new[] { "TOTAL", "ISKTUTAR", "INDIRIMLITUTAR" }.Select(c => Cell(0, c)));
            Assert.Equal("18,00", C<TextBox>("TXT_NETTUTAR").Text);
            // VAT is inside the price at 8 %, so 18,00 / 1,08 = 16,67 and the VAT is 1,33.
            Assert.Equal("1,33", C<TextBox>("TXT_KDVTOPLAM").Text);
            // Quantity (1), VAT (3) and price (4) changes go to the cashier log with the old value.
            Assert.Equal("1,3,4", string.Join(",", Db.Query("FIRMA", "SELECT DURUMSIRAID FROM KASIYERLOG ORDER BY ID").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]))));
            // The price-change entry records the price before the edit, taken from STOKFIYAT, and
            // the new price.
            Assert.Contains("11,80 TL iken 10,00 TL", Convert.ToString(Scalar("SELECT DEGISIKLIK FROM KASIYERLOG WHERE DURUMSIRAID = 4")));
        }

        [Fact]
        public void Double_click_edits_a_quantity_cell_and_the_barcode_box_takes_the_next_scan()
        {
            Scan("2*" + ELMA);
            Scan(ARMUT);
            // A double-click under Mono: a click, a second click that opens and closes the cell's
            // editor, then the double-click.
            Grid.CurrentCell = Grid.Rows[0].Cells["AMOUNT"];
            Ui.Call(Form, "GRID_PRODUCT_CellClick", Grid, new DataGridViewCellEventArgs(4, 0));
            // Only opens and closes the cell's editor, so the following double-click sees the
            // state it would see after a real second click.
            Grid.BeginEdit(false);
            Grid.EndEdit();
            Ui.Call(Form, "GRID_PRODUCT_CellDoubleClick", Grid, new DataGridViewCellEventArgs(4, 0));
            Application.DoEvents();
            Assert.True(Grid.IsCurrentCellInEditMode);
            // Typing 5 over the amount and pressing Enter commits it as the grid's own key
            // handling would.
            Grid.EditingControl.Text = "5";
            Ui.Run(() => Ui.Call(Grid, "ProcessDialogKey", Keys.Enter));
            Application.DoEvents();

            // 5 × 11,80 = 59,00, and 59,00 + 5,40 = 64,40.
            Assert.Equal("59,00", Cell(0, "TOTAL"));
            Assert.Equal("64,40", C<TextBox>("TXT_NETTUTAR").Text);
            Assert.True(C<TextBox>("TXT_BARCODE").Focused);
            // After the edit, focus goes back to the barcode box. Scanning ARMUT again adds a
            // third line at row 2 rather than raising row 1.
            Scan(ARMUT);
            Assert.Equal("ARMUT", Cell(2, "NAME"));
        }

        [Fact]
        public void Delete_takes_off_one_unit_then_the_line()
        {
            Scan("2*" + ELMA);
            // The first delete lowers the amount from 2 to 1, and the line total falls from 23,60
            // to 11,80.
            Click("BTN_DELETEORDER");
            Assert.Equal(new[] { "1", "11,80" }, new[] { "AMOUNT", "TOTAL" }.Select(c => Cell(0, c)));
            Assert.Equal("11,80", C<TextBox>("TXT_NETTUTAR").Text);

            Click("BTN_DELETEORDER");
            // The second delete removes the line, leaving only the new-row placeholder. Each
            // delete writes one log row with DURUMSIRAID 6.
            Assert.Equal(1, Grid.RowCount);
            Assert.Equal("0,00", C<TextBox>("TXT_NETTUTAR").Text);
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM KASIYERLOG WHERE DURUMSIRAID = 6")));
        }

        [Fact]
        public void Whole_sale_discount_takes_a_new_net_amount_or_a_rate()
        {
            Scan("2*" + ELMA);
            // Confirms the prompt the discount box raises. Dispose resets it.
            Ui.AnswerYes = true;
            // A plain number is taken as the new net amount. 23,60 − 20,00 = 3,60 discount, which
            // is 3,60 / 23,60 = 15,25 %.
            Enter("TXT_ISKONTO", "20", "TXT_ISKONTO_KeyDown");
            Assert.Equal(new[] { "15,25", "3,60" }, new[] { "ISKRATE", "ISKTUTAR" }.Select(c => Cell(0, c)));
            Assert.Equal("20,00", C<TextBox>("TXT_NETTUTAR").Text);

            Enter("TXT_ISKONTO", "%", "TXT_ISKONTO_KeyDown");
            // A leading "%" makes the entry a rate. 10 % of 23,60 is 2,36, leaving a net of 21,24.
            Enter("TXT_ISKONTO", "%10", "TXT_ISKONTO_KeyDown");
            Assert.Equal("2,36", Cell(0, "ISKTUTAR"));
            Assert.Equal("21,24", C<TextBox>("TXT_NETTUTAR").Text);
            Assert.Equal("2,36", C<TextBox>("TXT_ISK").Text);
        }

        [Fact]
        public void Customer_by_code_shows_its_usable_credit_limit()
        {
            // C002 is the second CARIKART row, so its id label shows 2. With no debt yet, its
            // whole 50,00 limit is usable.
            Enter("TXT_CUSTOMER", "C002", "TXT_CUSTOMER_KeyDown");

            Assert.Equal(new[] { "C002", "VERESİYE MÜŞTERİ", "2" }, new[] { "TXT_CARICODE", "TXT_UNVAN", "customerIdLabel" }.Select(n => C<Control>(n).Text));
            Assert.Equal("50,00", C<Button>("BTN_KULLIMIT").Text);
            Assert.True(C<Button>("BTN_VERESIYE").Enabled);
        }

        [Fact]
        public void F12_price_lookup_shows_name_and_price()
        {
            // Calls the form's own key handler with F12, which shows the price lookup group.
            Ui.Call(Form, "FRM_SALES_KeyDown", Form, new KeyEventArgs(Keys.F12));
            Assert.True(C<GroupBox>("GRBX_FIYATGOR").Visible);
            Enter("TXT_FINDPRICE", ARMUT, "TXT_FINDPRICE_KeyDown");

            Assert.Equal("ARMUT", C<Button>("BTN_STOCKNAME").Text);
            Assert.Equal("5,40", C<Button>("BTN_PRICE").Text);
        }

        [Fact]
        public void Cash_sale_books_invoice_stock_out_and_cash_and_numbers_slips_in_turn()
        {
            Scan("2*" + ELMA);
            Scan("1");
            // Cash payment books the 29,00 sale and clears the screen, and the next slip number is
            // shown at once.
            Click("BTN_NAKITODEME");

            Assert.Empty(Ui.Messages);
            Assert.Equal(1, Grid.RowCount);
            Assert.Equal("0000000002", C<TextBox>("TXT_FISNO").Text);
            // Columns are Fis_No, VERESIYE and Fatura_ID. VERESIYE 0 marks a cash sale.
            Assert.Equal("0000000001|0|1", Row("SELECT Fis_No, VERESIYE, Fatura_ID FROM FATURAKART"));
            Assert.Equal(29m, Dec("SELECT Net_Tutar FROM FATURAKART"));
            Assert.Equal(2, Count("FATURAHAREKET WHERE Fatura_ID = 1"));
            // Stock goes out: 2 ELMA and 1 ARMUT, linked to the invoice.
            Assert.Equal(2, Count("STOKHAREKET WHERE Fatura_ID = 1 AND Giris = 0"));
            Assert.Equal(2m, Dec("SELECT Cikis FROM STOKHAREKET WHERE Stok_ID = 1"));
            // The cash movement carries the same slip number, goes to cash box 1 and is linked to
            // invoice 1.
            Assert.Equal("0000000001|1|1", Row("SELECT Fis_No, Kasa_ID, Fatura_ID FROM KASAHAREKET"));
            Assert.Equal(29m, Dec("SELECT BTutar FROM KASAHAREKET"));

            // The next sale takes the next invoice, stock and cash slip numbers, none skipped.
            Scan(ARMUT);
            Click("BTN_NAKITODEME");
            Assert.Equal("0000000002", Scalar("SELECT Fis_No FROM KASAHAREKET WHERE Fatura_ID = 2"));
            Assert.Equal("0000000002", Scalar("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = 2"));
            // Each of these number tables keeps the last number used, so after two sales all three
            // stand at 2.
            Assert.Equal("0000000002|0000000002|0000000002", string.Join("|", new[] { "IP_PESSATFIS", "IP_SATSTKFIS", "IP_KNTF1" }.Select(t => Scalar("SELECT IP FROM " + t))));
        }

        [Fact]
        public void Sale_on_account_books_the_invoice_only_and_stops_past_the_credit_limit()
        {
            Enter("TXT_CUSTOMER", "C002", "TXT_CUSTOMER_KeyDown");
            Scan("2*" + ELMA);
            // A credit sale books the invoice against C002 with VERESIYE 1 and makes no cash
            // movement.
            Click("BTN_VERESIYE");
            Assert.Equal("1|2", Row("SELECT VERESIYE, Cari_ID FROM FATURAKART"));
            Assert.Equal(23.6m, Dec("SELECT Net_Tutar FROM FATURAKART"));
            Assert.Equal(0, Count("KASAHAREKET"));

            // 50,00 limit less the 23,60 owed leaves 26,40; a 35,40 sale is refused.
            Enter("TXT_CUSTOMER", "C002", "TXT_CUSTOMER_KeyDown");
            Assert.Equal("26,40", C<Button>("BTN_KULLIMIT").Text);
            // 3 × 11,80 = 35,40, which is more than the 26,40 left.
            Scan("3*" + ELMA);
            Click("BTN_VERESIYE");
            Assert.Contains("VERESİYE MÜŞTERİ Carisine ait Kullanılabilir Limit Aşılmıştır", Ui.Messages.Single());
            // On refusal the customer is cleared and credit payment disabled, and no second
            // invoice is written.
            Assert.Equal("", C<TextBox>("TXT_CARICODE").Text);
            Assert.False(C<Button>("BTN_VERESIYE").Enabled);
            Assert.Equal(1, Count("FATURAKART"));
        }

        [Fact]
        public void Parked_sale_frees_the_screen_blocks_exit_and_comes_back_editable()
        {
            Scan("2*" + ELMA);
            // BTN_ONE parks the sale when the screen has lines. The lines go into the
            // KASSATISBEKKART and KASSATISBEKHAREKET tables under SIRAID 1, and the screen moves
            // on to slip 2.
            Click("BTN_ONE");
            Assert.Equal(1, Grid.RowCount);
            Assert.Equal(23.6m, Dec("SELECT H.TUTAR FROM KASSATISBEKKART K INNER JOIN KASSATISBEKHAREKET H ON K.SIRAID = H.SIRAID WHERE K.SIRAID = 1"));
            Assert.Equal("0000000002", C<TextBox>("TXT_FISNO").Text);

            Click("BTN_CIKIS");
            Assert.Equal("Bekletilen Satışlar Bulunmaktadır. Çıkış İşlemi İçin Satışları Kapatınız.", Ui.Messages.Single());

            // On an empty screen the same button brings the parked sale back. It takes back slip 1
            // and deletes the parked rows.
            Click("BTN_ONE");
            Assert.Equal(new[] { "ELMA", "2,00", "23,60" }, new[] { "NAME", "AMOUNT", "TOTAL" }.Select(c => Cell(0, c)));
            Assert.Equal("0000000001", C<TextBox>("TXT_FISNO").Text);
            Assert.Equal(0, Count("KASSATISBEKKART") + Count("KASSATISBEKHAREKET"));
            // The returned line is still editable: an amount of 1 recalculates to 11,80.
            SetCell(0, "AMOUNT", "1");
            Assert.Equal("11,80", C<TextBox>("TXT_NETTUTAR").Text);
        }

        [Fact]
        public void Cancel_clears_the_sale_without_booking()
        {
            Scan("2*" + ELMA);
            Click("BTN_IPTAL");

            Assert.Equal(1, Grid.RowCount);
            Assert.Equal("0,00", C<TextBox>("TXT_NETTUTAR").Text);
            // Cancel writes nothing: no invoice and no stock movement.
            Assert.Equal(0, Count("FATURAKART") + Count("STOKHAREKET"));
        }

        [Fact]
        public void Saved_sale_reopens_for_editing_and_is_booked_again_as_stock_out()
        {
            Scan("2*" + ELMA);
            Click("BTN_NAKITODEME");
            Close(Form);

            // Reopens invoice 1 for editing with its saved line and slip number.
            Form = Open(1, 1);
            Assert.Equal("ELMA", Cell(0, "NAME"));
            Assert.Equal(2m, Convert.ToDecimal(Cell(0, "AMOUNT")));
            Assert.Equal("0000000001", C<TextBox>("TXT_FISNO").Text);
            SetCell(0, "AMOUNT", "3");
            Click("BTN_NAKITODEME");

            // In edit mode payment closes the form with OK. The invoice, its line and the cash
            // movement hold the new 3 × 11,80 = 35,40.
            Assert.Equal(DialogResult.OK, Form.DialogResult);
            Assert.Equal(3m, Dec("SELECT Miktar FROM FATURAHAREKET"));
            Assert.Equal(35.4m, Dec("SELECT Net_Tutar FROM FATURAKART WHERE Fatura_ID = 1"));
            // Stock is checked as out minus in over all rows, so only the net effect of the edit
            // counts: 3 out.
            Assert.Equal(3m, Dec("SELECT Cikis - Giris FROM STOKHAREKET"));
            Assert.Equal(35.4m, Dec("SELECT BTutar FROM KASAHAREKET"));
        }

        [Fact]
        public void Exit_needs_an_empty_screen()
        {
            Scan(ELMA);
            Click("BTN_CIKIS");
            Assert.Equal("Okutulan Ürünler Bulunmaktadır. Lütfen Satışı Sonlandırıp Çıkış İşlemi Yapınız.", Ui.Messages.Single());
            // While lines are on the screen, exit shows the message and the form stays open.
            Assert.Equal(DialogResult.None, Form.DialogResult);

            Click("BTN_IPTAL");
            Click("BTN_CIKIS");
            Assert.Equal(DialogResult.Cancel, Form.DialogResult);
        }

        [Fact]
        public void Menu_opens_the_sales_screen_as_a_dialog_until_it_is_left()
        {
            // The test's own form is closed first, so only the menu's sales screen is open.
            Close(Form);
            using (var menu = new FRM_MENU())
            {
                menu.Show();
                FRM_SALES shown = null;
                // The menu shows FRM_SALES modally. The Ui.When answer clicks exit inside it, and
                // the menu has disposed the form by the time PerformClick returns.
                Ui.Run(() => Ui.Find<Button>(menu, "BTN_SATIS").PerformClick(),
                    Ui.When<FRM_SALES>(f => { shown = f; Ui.Find<Button>(f, "BTN_CIKIS").PerformClick(); }));
                Assert.NotNull(shown);
                Assert.True(shown.IsDisposed);
            }
            // A fresh form is opened so Dispose has one to close.
            Form = Open();
        }

        [Fact]
        public void Rights_characters_gate_payment_delete_and_quantity_edit()
        {
            // The rights string is changed before a new form is opened, so the form starts with
            // the three rights taken away.
            Close(Form);
            var rights = new string('1', 27).ToCharArray();
            rights[6] = rights[13] = rights[14] = '0';
            C_VARIABLE.SATEKRISYETKILERI = new string(rights);
            Form = Open();

            Scan("2*" + ELMA);
            // The amount edit is refused and the line keeps 2 and 23,60. Delete and cash payment
            // then each show only the rights message, and no invoice is written.
            SetCell(0, "AMOUNT", "5");
            Assert.Equal(new[] { "2", "23,60" }, new[] { "AMOUNT", "TOTAL" }.Select(c => Cell(0, c)));
            Click("BTN_DELETEORDER");
            Assert.Equal("Bu İşlem İçin Yetkiniz Yoktur.", Ui.Messages.Single());
            Click("BTN_NAKITODEME");
            Assert.Equal("Bu İşlem İçin Yetkiniz Yoktur.", Ui.Messages.Single());
            Assert.Equal(0, Count("FATURAKART"));
        }

        [Fact]
        public void Line_discount_above_the_cashiers_limit_is_refused()
        {
            // Set before the scan, so the line discount check sees a limit of 5 %.
            C_VARIABLE.ISKORANI = 5;
            Scan("2*" + ELMA);
            SetCell(0, "ISKRATE", "10");

            Assert.Equal("Uygulanan Iskonto Oranı Maximum %5 Olabilir.", Ui.Messages.Single());
            // The refused rate is not kept: rate and discount go back to zero and the net stays 2
            // × 11,80.
            Assert.Equal(new[] { "0,00", "0,00" }, new[] { "ISKRATE", "ISKTUTAR" }.Select(c => Cell(0, c)));
            Assert.Equal("23,60", C<TextBox>("TXT_NETTUTAR").Text);
        }
    }
}

/*
 * Parks a sale in a numbered slot and brings it back, blocks closing the form while sales are
 * parked or lines are scanned, and applies a discount to the whole sale. It also opens the
 * deposit, multi-payment and return dialogs. A slot button's Text is its slot number. Parking
 * writes a KASSATISBEKKART header and one KASSATISBEKHAREKET row per grid line. Restoring reads
 * both back into the form and deletes them, so a slot is either stored in the database or loaded
 * in the grid, not both. Permissions are single "1"/"0" characters at fixed positions in
 * C_VARIABLE.SATEKRISYETKILERI. Most handlers end by putting focus back on TXT_BARCODE.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace KASIYERYENI
{
    public partial class FRM_SALES : Form
    {
      /// <summary>
      /// Works with whichever Button raised it, parsing its Text as the slot number. If the grid
      /// holds lines, the sale is parked in that slot. If the grid is empty, the slot's contents
      /// are loaded. Example: button "3" with two scanned lines writes one header and two line rows
      /// with SIRAID 3, then resets the form.
      /// </summary>
      private void BTN_ONE_Click(object sender, EventArgs e)
      {
          // This connection serves the stored-procedure and reader commands. The C_FUNCTION
          // helpers take the string "conn" instead of this object.
          using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true))) 
          {
              // A newly constructed SqlConnection starts Closed, so this opens it before any
              // command runs.
              if (conn.State == ConnectionState.Closed) 
              {
                  conn.Open();
              }

              Button target = (Button)sender;
              string name = target.Text;


              // Throughout this form, a RowCount of 1 counts as an empty grid, because the last
              // row is never read as a sale line. A nonzero result means there is at least one
              // line to park; zero means the slot should be restored.
              if (GRID_PRODUCT.RowCount - 1 != 0) 
              {
                  // A result of "0" from F_GETVALUE is treated as "no header for this slot". The
                  // text goes through ToInt32 before it is concatenated, so "3" yields WHERE
                  // SIRAID = '3'.
                  if (C_FUNCTION.F_GETVALUE("SELECT SIRAID FROM KASSATISBEKKART WHERE SIRAID = '" + C_EXTENSIONMETHOD.ToInt32(name) + "'", "conn") == "0") 
                  {
                      // The header is written first with the form's totals, and the per-line rows
                      // follow under the same SIRAID.
                      using (SqlCommand cmd = new SqlCommand("SP_KASSATISBEKKART", conn))
                      {
                          cmd.CommandType = CommandType.StoredProcedure;
                          cmd.Parameters.AddWithValue("@SIRAID", C_EXTENSIONMETHOD.ToInt32(name));
                          cmd.Parameters.AddWithValue("@TARIH", DTP_DATE.Value);
                          cmd.Parameters.AddWithValue("@FISNO", TXT_FISNO.Text);
                          cmd.Parameters.AddWithValue("@CARIID", C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text));
                          cmd.Parameters.AddWithValue("@AMBARID", CMBX_WAREHOUSE.SelectedValue);
                          cmd.Parameters.AddWithValue("SATICIID", CMBX_DEALER.SelectedValue);
                          cmd.Parameters.AddWithValue("@TOPLAM", C_EXTENSIONMETHOD.ToDecimal(TXT_BURUTTUTAR.Text));
                          cmd.Parameters.AddWithValue("@TOPLAMINDIRIM", C_EXTENSIONMETHOD.ToDecimal(TXT_ISK.Text));
                          cmd.Parameters.AddWithValue("@ARATOPLAM", C_EXTENSIONMETHOD.ToDecimal(TXT_ARATOPLAM.Text));
                          cmd.Parameters.AddWithValue("@KDVTOPLAM", C_EXTENSIONMETHOD.ToDecimal(TXT_KDVTOPLAM.Text));
                          cmd.Parameters.AddWithValue("@GENELTOPLAM", C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text));
                          cmd.ExecuteNonQuery();
                      }
                      // The bound of RowCount - 1 stops before the final row. Each listed cell of
                      // every earlier row must hold a value, because .ToString() is called on it
                      // directly.
                      for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++) 
                      {
                          using (SqlCommand cmd = new SqlCommand("SP_KASSATISBEKHAREKET", conn))
                          {
                               cmd.CommandType = CommandType.StoredProcedure;
                               cmd.Parameters.AddWithValue("@SIRAID", C_EXTENSIONMETHOD.ToInt32(name));
                               cmd.Parameters.AddWithValue("@TIP", GRID_PRODUCT.Rows[i].Cells["TYPE"].Value.ToString());
                               cmd.Parameters.AddWithValue("@STOKID", C_EXTENSIONMETHOD.ToInt32(GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value.ToString()));
                               cmd.Parameters.AddWithValue("@MIKTAR", C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value.ToString()));
                               cmd.Parameters.AddWithValue("@BIRIM", GRID_PRODUCT.Rows[i].Cells["UNIT"].Value.ToString());
                               cmd.Parameters.AddWithValue("@KDV", C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["KDV"].Value.ToString()));
                               cmd.Parameters.AddWithValue("@FIYAT", C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["PRICE"].Value.ToString()));
                               cmd.Parameters.AddWithValue("@ISK", C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString()));
                               cmd.Parameters.AddWithValue("@ISKTUTAR", C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value.ToString()));
                               cmd.Parameters.AddWithValue("@TUTAR", C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString()));
                               cmd.ExecuteNonQuery();
                          }
                      }
                      // Swapping the image marks the slot as occupied. The restore branch switches
                      // it to the other resource.
                      target.BackgroundImage = Properties.Resources.turuncu;

                      // Reads the single IP_PESSATFIS value, passes it through F_INCREMENT in
                      // Numeric mode and stores the result back. This happens once per parked
                      // sale.
                      C_FUNCTION.F_RUNSQL("UPDATE IP_PESSATFIS SET IP = '" + C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT IP FROM IP_PESSATFIS", "conn"), C_FUNCTION.Mode.Numeric) + "'", "conn");

                      // These run only after the header, every line and the counter update are
                      // written, so the grid is not reset before its rows are saved.
                      F_CLEAN();
                      F_CUSTOMERDETAIL();
                      TXT_BARCODE.Focus();
                  }
                  else 
                  {
                      // Reached when the slot already has a header; nothing is written, and the
                      // grid keeps its lines.
                      MessageBox.Show("Bu Numarada Bir Satış Bekletme İşlemi Bulunmaktadır. Satış Bekletme İçin Boşta Bir Numara Seçiniz.");
                  }
              }
              else 
              {
                  // Because of the INNER JOIN, a header is returned only when its CARIID matches a
                  // CARIKART row. If Read finds nothing, the form fields keep their current
                  // values.
                  using (SqlCommand cmd = new SqlCommand("SELECT TARIH, FISNO, CARIID, LTRIM(RTRIM(Cari_Kod)) AS KOD, LTRIM(RTRIM(Unvan)) AS UNVAN, SATICIID, AMBARID, TOPLAM, TOPLAMINDIRIM, ARATOPLAM, KDVTOPLAM, GENELTOPLAM FROM KASSATISBEKKART A INNER JOIN CARIKART B ON A.CARIID = B.Cari_ID WHERE SIRAID = @SIRAID", conn))
                  {
                      // Here the button text goes in as a string parameter rather than the integer
                      // conversion used in the concatenated queries.
                      cmd.Parameters.AddWithValue("@SIRAID", name);
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          if (reader.Read())
                          {
                              DTP_DATE.Value = Convert.ToDateTime(reader["TARIH"].ToString());
                              TXT_FISNO.Text = reader["FISNO"].ToString();
                              customerIdLabel.Text = reader["CARIID"].ToString();
                              TXT_CARICODE.Text = reader["KOD"].ToString();
                              TXT_UNVAN.Text = reader["UNVAN"].ToString();
                              CMBX_DEALER.SelectedValue = C_EXTENSIONMETHOD.ToInt32(reader["SATICIID"].ToString());
                              CMBX_WAREHOUSE.SelectedValue = C_EXTENSIONMETHOD.ToInt32(reader["AMBARID"].ToString());
                              // "F" formats with the culture's default two decimals, so 12.5
                              // becomes "12.50", or "12,50" under a comma-decimal culture.
                              TXT_BURUTTUTAR.Text = Convert.ToDecimal(reader["TOPLAM"]).ToString("F");
                              TXT_ISK.Text = Convert.ToDecimal(reader["TOPLAMINDIRIM"]).ToString("F");
                              TXT_ARATOPLAM.Text = Convert.ToDecimal(reader["ARATOPLAM"]).ToString("F");
                              TXT_KDVTOPLAM.Text = Convert.ToDecimal(reader["KDVTOPLAM"]).ToString("F");
                              TXT_NETTUTAR.Text = Convert.ToDecimal(reader["GENELTOPLAM"]).ToString("F");
                          }
                          // The reader is closed before the next command on this connection runs.
                          // A SqlConnection allows only one open reader unless multiple active
                          // result sets are enabled.
                          reader.Close();
                      }
                  }

                  // The header is removed as soon as it is read. Line rows are removed separately
                  // once they are loaded.
                  C_FUNCTION.F_RUNSQL("DELETE FROM KASSATISBEKKART WHERE SIRAID = '" + C_EXTENSIONMETHOD.ToInt32(name) + "'", "conn");

                  using (SqlCommand cmd = new SqlCommand("SELECT TIP, STOKID, LTRIM(RTRIM(Stok_Kod)) AS KOD, LTRIM(RTRIM(Stok_Ad)) AS AD, MIKTAR, BIRIM, A.KDV AS KDV, FIYAT, ISK, ISKTUTAR, TUTAR FROM KASSATISBEKHAREKET A INNER JOIN STOKKART B ON A.STOKID = B.Stok_ID WHERE SIRAID = @SIRAID", conn))
                  {
                      cmd.Parameters.AddWithValue("@SIRAID", name);
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          // Row i is valid because this branch runs only when the grid holds no
                          // lines, so each Rows.Add places the new row at index i. Example: the
                          // first record fills row 0 and gets SIRAID 1.
                          for (int i = 0; reader.Read(); i++)
                          {
                              GRID_PRODUCT.Rows.Add();
                              GRID_PRODUCT.Rows[i].Cells["TYPE"].Value = reader["TIP"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["STOCKID"].Value = reader["STOKID"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["CODE"].Value = reader["KOD"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["NAME"].Value = reader["AD"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["AMOUNT"].Value = reader["MIKTAR"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["UNIT"].Value = reader["BIRIM"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["KDV"].Value = reader["KDV"].ToString();
                              GRID_PRODUCT.Rows[i].Cells["PRICE"].Value = Convert.ToDecimal(reader["FIYAT"]).ToString("F");
                              GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value = Convert.ToDecimal(reader["ISK"]).ToString("F");
                              GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value = Convert.ToDecimal(reader["ISKTUTAR"]).ToString("F");
                              GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value = Convert.ToDecimal(reader["TUTAR"]).ToString("F");
                              // The discounted amount is computed, not stored. A TUTAR of 100.00
                              // with an ISKTUTAR of 10.00 gives 90.00.
                              GRID_PRODUCT.Rows[i].Cells["INDIRIMLITUTAR"].Value = (Convert.ToDecimal(reader["TUTAR"]) - Convert.ToDecimal(reader["ISKTUTAR"])).ToString("F");
                              // This SIRAID cell is a 1-based line number within the grid, not the
                              // slot number from the button.
                              GRID_PRODUCT.Rows[i].Cells["SIRAID"].Value = i + 1;
                              // MIKTAR2 starts with the same quantity as AMOUNT.
                              GRID_PRODUCT.Rows[i].Cells["MIKTAR2"].Value = reader["MIKTAR"].ToString();
                          }
                          reader.Close();
                      }
                  }

                  // Deleting the lines after loading leaves the slot empty, so the next click on
                  // this button parks instead of restoring.
                  C_FUNCTION.F_RUNSQL("DELETE FROM KASSATISBEKHAREKET WHERE SIRAID = '" + C_EXTENSIONMETHOD.ToInt32(name) + "'", "conn");

                  target.BackgroundImage = Properties.Resources.ndebiri;
              }

              TXT_BARCODE.Focus();
          }
      }
      /// <summary>
      /// Builds a hover tooltip listing a parked slot's lines as "quantity   name", one per line.
      /// Example: "2   Item A\n1   Item B". The tooltip is turned off for empty slots. The
      /// connection is opened only when the slot has a header.
      /// </summary>
      private void BTN_SATISBEKLETME_MouseEnter(object sender, EventArgs e)
      {
          Button target = (Button)sender;

          string name = target.Text;

          if (C_FUNCTION.F_GETVALUE("SELECT SIRAID FROM KASSATISBEKKART WHERE SIRAID = '" + C_EXTENSIONMETHOD.ToInt32(name) + "'", "conn") != "0") 
          {
              using (SqlConnection conn = new SqlConnection(C_DATABASE.DB_CONNECT(true))) 
              {
                  if (conn.State == ConnectionState.Closed) 
                  {
                      conn.Open();
                  }

                  string kontrol = "";
                  using (SqlCommand cmd = new SqlCommand("SELECT MIKTAR, LTRIM(RTRIM(Stok_Ad)) AS AD FROM KASSATISBEKHAREKET A INNER JOIN STOKKART B ON A.STOKID = B.Stok_ID WHERE SIRAID = @SIRAID", conn))
                  {
                      cmd.Parameters.AddWithValue("@SIRAID", name);
                      using (SqlDataReader reader = cmd.ExecuteReader())
                      {
                          while (reader.Read())
                          {
                              // The first entry gets no leading newline, and later entries are
                              // joined with "\n".
                              if (kontrol == "")
                                  kontrol = reader["MIKTAR"].ToString() + "   " + reader["AD"].ToString();
                              else kontrol = kontrol + "\n" + reader["MIKTAR"].ToString() + "   " + reader["AD"].ToString();
                          }
                          reader.Close();
                      }
                  }

                  // Re-enabled here because the empty-slot branch sets Active to false.
                  TTIP_SATISBEKLET.Active = true;
                  TTIP_SATISBEKLET.SetToolTip(target, kontrol);
              }
          }
          else
          {
              TTIP_SATISBEKLET.SetToolTip(target, "");
              TTIP_SATISBEKLET.Active = false;
          }

          TXT_BARCODE.Focus();
      }
      /// <summary>
      /// Exit is allowed only when KASSATISBEKKART has no rows at all. It is also allowed when
      /// DEGISTIR is nonzero or the grid holds no lines. Otherwise one of two messages is shown and
      /// the form stays open.
      /// </summary>
      private void BTN_CIKIS_Click(object sender, EventArgs e)
      {
          // With no WHERE clause, any parked sale in any slot makes this differ from "0".
          if (C_FUNCTION.F_GETVALUE("SELECT SIRAID FROM KASSATISBEKKART", "conn") == "0") 
          {
              if (DEGISTIR == 0) 
              {
                  if (GRID_PRODUCT.RowCount == 1) 
                  {
                      // Setting DialogResult on a modal form starts closing it, which then runs
                      // FRM_SALES_FormClosing with the same checks.
                      this.DialogResult = DialogResult.Cancel;
                  }
                  else 
                  {
                      MessageBox.Show("Okutulan Ürünler Bulunmaktadır. Lütfen Satışı Sonlandırıp Çıkış İşlemi Yapınız.");
                  }
              }
              else 
              {
                  this.DialogResult = DialogResult.Cancel;
              }
          }
          else 
          {
              MessageBox.Show("Bekletilen Satışlar Bulunmaktadır. Çıkış İşlemi İçin Satışları Kapatınız.");
          }
      }
      /// <summary>
      /// Repeats the exit rules for every way of closing the form. In the two refusal cases it sets
      /// e.Cancel so the window stays open.
      /// </summary>
      private void FRM_SALES_FormClosing(object sender, FormClosingEventArgs e)
      {
          if (C_FUNCTION.F_GETVALUE("SELECT SIRAID FROM KASSATISBEKKART", "conn") == "0") 
          {
              if (DEGISTIR == 0) 
              {
                  if (GRID_PRODUCT.RowCount == 1) 
                  {
                      this.DialogResult = DialogResult.Cancel;
                  }
                  else
                  {
                      MessageBox.Show("Okutulan Ürünler Bulunmaktadır. Lütfen Satışı Sonlandırıp Çıkış İşlemi Yapınız.");
                      e.Cancel = true;
                  }
              }
              else
                  this.DialogResult = DialogResult.Cancel;
          }
          else 
          {
              MessageBox.Show("Bekletilen Satışlar Bulunmaktadır. Çıkış İşlemi İçin Satışları Kapatınız.");
              e.Cancel = true;
          }
      }
      /// <summary>
      /// Puts the cursor in the barcode box as soon as the form appears.
      /// </summary>
      private void FRM_SALES_Shown(object sender, EventArgs e)
      {
          TXT_BARCODE.Focus();
      }
      /// <summary>
      /// Clicking a grid cell moves focus straight back to the barcode box.
      /// </summary>
      private void GRID_PRODUCT_CellClick(object sender, DataGridViewCellEventArgs e)
      {
          TXT_BARCODE.Focus();
      }
      /// <summary>
      /// Changing the warehouse returns focus to the barcode box.
      /// </summary>
      private void CMBX_WAREHOUSE_SelectedIndexChanged(object sender, EventArgs e)
      {
          TXT_BARCODE.Focus();
      }
      /// <summary>
      /// This handler only moves focus back to the barcode box.
      /// </summary>
      private void BTN_MUSTERI_Click(object sender, EventArgs e)
      {
          TXT_BARCODE.Focus();
      }
      /// <summary>
      /// Only Enter returns focus to the barcode box; other keys are left to the grid.
      /// </summary>
      private void GRID_PRODUCT_KeyDown(object sender, KeyEventArgs e)
      {
          if (e.KeyCode == Keys.Enter)
              TXT_BARCODE.Focus();  
      }
      /// <summary>
      /// Character 18 of the permission string must be "1". The string therefore needs at least 19
      /// characters. The dialog receives the date, customer id, code, title, dealer and warehouse
      /// in dizi slots 0 to 5.
      /// </summary>
      private void BTN_DEPOZITO_Click(object sender, EventArgs e)
      {
          if (C_VARIABLE.SATEKRISYETKILERI.Substring(18, 1) == "1")
          {
              using (FRM_DEPOZITO frm = new FRM_DEPOZITO())
              {
                  // Sizes the dialog to the primary screen's height minus 30 pixels.
                  frm.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                  frm.dizi[0] = DTP_DATE.Value.ToString();
                  frm.dizi[1] = customerIdLabel.Text;
                  frm.dizi[2] = TXT_CARICODE.Text;
                  frm.dizi[3] = TXT_UNVAN.Text;
                  // SelectedValue must be set on both combo boxes, since ToString is called on it
                  // directly.
                  frm.dizi[4] = CMBX_DEALER.SelectedValue.ToString();
                  frm.dizi[5] = CMBX_WAREHOUSE.SelectedValue.ToString();
                  frm.DEGISTIR = 0;
                  frm.ShowDialog();
              }
          }
          else MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
      }
      /// <summary>
      /// Settles the current sale through FRM_COKLUODEME. It requires permission character 16, at
      /// least one grid line and a filled-in customer. With an empty grid nothing happens and no
      /// message is shown. On OK it records the sale with F_ODEME2, then writes a cash movement and
      /// a POS movement. When DEGISTIR is nonzero, existing movements for the invoice are removed
      /// first.
      /// </summary>
      private void BTN_COKLUODEME_Click(object sender, EventArgs e)
      {
          if (C_VARIABLE.SATEKRISYETKILERI.Substring(16, 1) == "1")
          {
              if (GRID_PRODUCT.RowCount - 1 != 0)
              {
                  if (customerIdLabel.Text != "" && TXT_CARICODE.Text != "" && TXT_UNVAN.Text != "")
                  {
                      using (FRM_COKLUODEME frm = new FRM_COKLUODEME())
                      {
                          frm.TUTAR = TXT_NETTUTAR.Text;
                          frm.DEPOZITO[0] = DTP_DATE.Value.ToString();
                          frm.DEPOZITO[1] = customerIdLabel.Text;
                          frm.DEPOZITO[2] = TXT_CARICODE.Text;
                          frm.DEPOZITO[3] = TXT_UNVAN.Text;
                          frm.DEPOZITO[4] = CMBX_DEALER.SelectedValue.ToString();
                          frm.DEPOZITO[5] = CMBX_WAREHOUSE.SelectedValue.ToString();
                          frm.CARIID = C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text);

                          // VERESIYELI is 1 exactly when BTN_VERESIYE is enabled, and 0 otherwise.
                          if (BTN_VERESIYE.Enabled)
                          {
                              frm.VERESIYELI = 1;
                          }
                          else
                          {
                              frm.VERESIYELI = 0;
                          }

                          DialogResult result = frm.ShowDialog();

                          if (result == DialogResult.OK)
                          {
                              if (DEGISTIR == 0)
                              {
                                  int magazaid = frm.MAGAZACEKID;

                                  // F_ODEME2's return value is used as the Fatura_ID for every
                                  // later query. A return of 0 aborts before any cash or POS row
                                  // is written.
                                  int PESSATID = F_ODEME2(0, magazaid);
                                  if (PESSATID == 0)
                                  {
                                      MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                      return;
                                  }
                             
                                  // Only the exact text "0" skips the cash movement. Any other
                                  // text is converted with ToDecimal and recorded.
                                  if (frm.NAKITODEME != "0")
                                  {
                                      // The CASE yields '0000000001' when IP is blank or NULL, and
                                      // otherwise the trimmed stored value. That text is then
                                      // passed through F_INCREMENT in Numeric mode.
                                      string sayac = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString();

                                      // The description combines the invoice's Fis_No with a fixed
                                      // suffix. The amount is the dialog's cash figure, and the
                                      // cash account comes from C_VARIABLE.
                                      F_KASAHAREKET(DTP_DATE.Value, sayac, TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + PESSATID + "'", "conn") + " Nolu Peşin Satış İşlemidir.", "Nakit Tahsilat Fişi", C_VARIABLE.NAKITKASAID, C_VARIABLE.NAKITKASAKOD, C_VARIABLE.NAKITKASAAD, 0, C_EXTENSIONMETHOD.ToDecimal(frm.NAKITODEME), C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), PESSATID, 0);

                                      // The stored counter is set to the number just used.
                                      C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + sayac + "'", "conn");
                                  }//KASA HAREKETLERİNE GİRİLİYOR

                                  // POSBILGILERI is cleared first so it always holds exactly the
                                  // dialog's nine POS entries, at indices 0 to 8.
                                  POSBILGILERI.Clear();
                                  for (int i = 0; i < 9; i++)
                                  {
                                      POSBILGILERI.Add(frm.POS[i]);
                              
                                  }
                                  // The amount is POS entries 2, 5 and 8 added together. Example:
                                  // "100", "50" and "0" give 150.
                                  F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + PESSATID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.", 
                                   (C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[2]) + C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[5]) + C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[8])), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), PESSATID, 0, 0);

                                     // The form is reset only after both movements are written.
                                     F_CLEAN();
                                     F_CUSTOMERDETAIL();
                            
                              }
                              else
                              {
                                  // Runs when DEGISTIR is nonzero. It repeats the new-sale path
                                  // but first clears the invoice's existing movements.
                                  int magazaid = frm.MAGAZACEKID;

                                  int PESSATID = F_ODEME2(0, magazaid);
                                  if (PESSATID == 0)
                                  {
                                      MessageBox.Show("Bu Fiş Numarasına bağlı Fatura bulunmaktadır.");
                                      return;
                                  }

                                  // The old movements are removed before new ones are written, so
                                  // the invoice does not end up with both sets.
                                  C_FUNCTION.F_RUNSQL("DELETE FROM KASAHAREKET WHERE Fatura_ID = '" + PESSATID + "'", "conn");
                                  // This reads Cari_Hareket_ID from CARIHAREKET to find the POS
                                  // rows. It has to run before the CARIHAREKET delete below, or
                                  // the lookup would find nothing.
                                  C_FUNCTION.F_RUNSQL("DELETE FROM POSHAREKET WHERE Satis_ID = '" + C_EXTENSIONMETHOD.ToInt32(C_FUNCTION.F_GETVALUE("SELECT Cari_Hareket_ID FROM CARIHAREKET WHERE Fatura_ID = '" + PESSATID + "'", "conn")) + "'", "conn");
                                  C_FUNCTION.F_RUNSQL("DELETE FROM CARIHAREKET WHERE Fatura_ID = '" + PESSATID + "'", "conn");

                                  if (frm.NAKITODEME != "0")
                                  {
                                      string sayac = C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KNTF1", "conn"), C_FUNCTION.Mode.Numeric).ToString();

                                      F_KASAHAREKET(DTP_DATE.Value, sayac, TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + PESSATID + "'", "conn") + " Nolu Peşin Satış İşlemidir.", "Nakit Tahsilat Fişi", C_VARIABLE.NAKITKASAID, C_VARIABLE.NAKITKASAKOD, C_VARIABLE.NAKITKASAAD, 0, C_EXTENSIONMETHOD.ToDecimal(frm.NAKITODEME), C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), PESSATID, 0);

                                      C_FUNCTION.F_RUNSQL("UPDATE IP_KNTF1 SET IP = '" + sayac + "'", "conn");
                                  }//KASA HAREKETLERİNE GİRİLİYOR
                                  POSBILGILERI.Clear();
                                  for (int i = 0; i < 9; i++)
                                  {
                                      POSBILGILERI.Add(frm.POS[i]);

                                  }
                                  F_POSHAREKET(DTP_DATE.Value, C_FUNCTION.F_INCREMENT(C_FUNCTION.F_GETVALUE("SELECT CASE WHEN LTRIM(RTRIM(IP)) = '' THEN '0000000001' WHEN LTRIM(RTRIM(IP)) IS NULL THEN '0000000001' WHEN LTRIM(RTRIM(IP)) <> '' THEN LTRIM(RTRIM(IP)) END FROM IP_KREDIKARTI", "conn"), C_FUNCTION.Mode.Numeric).ToString(), TXT_CARICODE.Text, TXT_UNVAN.Text, C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text), "", C_FUNCTION.F_GETVALUE("SELECT Fis_No FROM FATURAKART WHERE Fatura_ID = '" + PESSATID + "'", "conn") + " Nolu Peşin Satış Faturası İle Tahsil Edilmiştir.",
                                   (C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[2]) + C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[5]) + C_EXTENSIONMETHOD.ToDecimal(POSBILGILERI[8])), 0, C_EXTENSIONMETHOD.ToInt32(CMBX_DEALER.SelectedValue.ToString()), PESSATID, 0, 0);

                                  F_CLEAN();
                                  F_CUSTOMERDETAIL();
                              }
                          }
                      }
                  }
                  else MessageBox.Show("Lütfen Cari Seçiniz.");


                  TXT_BARCODE.Focus();
              }
          }
          else MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
      }
      /// <summary>
      /// Space puts "%" in front of the entry to switch to percent mode. Enter applies the discount
      /// to every grid line after a Yes/No confirmation. Any other key trims the box's text.
      /// </summary>
      private void TXT_ISKONTO_KeyDown(object sender, KeyEventArgs e)
      {
          if (e.KeyCode == Keys.Space)
          {
              if (TXT_ISKONTO.Text.Trim() == "")
              {
                  // An empty box becomes just "%". "10" becomes "%10".
                  TXT_ISKONTO.Text = "%";
              }
              else 
              {
                  string degisecek = TXT_ISKONTO.Text.Trim();

                  TXT_ISKONTO.Text = "%" + degisecek;
              }
          }
          else if (e.KeyCode == Keys.Enter)
          {
              if (TXT_ISKONTO.Text != "")
              {
                  DialogResult secim;


                  // Without "%", the entry is the desired net total, not a rate. The rate is (net
                  // - entry) * 100 / net. Example: a net of 200 and an entry of 150 show 50 as the
                  // discount, set every ISKRATE to 25.00 and each ISKTUTAR to TOTAL * 0.25.
                  if (TXT_ISKONTO.Text.IndexOf("%") == -1)
                  {
                      // An entry above the current net total is refused with a message.
                      if (C_EXTENSIONMETHOD.ToDecimal(TXT_ISKONTO.Text) <= C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text))
                      {
                          secim = MessageBox.Show((C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text) - C_EXTENSIONMETHOD.ToDecimal(TXT_ISKONTO.Text)) + "   TL indirim yapılacaktır. Onaylıyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                          if (DialogResult.Yes == secim)
                          {
                              decimal Result = (C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text) - C_EXTENSIONMETHOD.ToDecimal(TXT_ISKONTO.Text)) * 100 / C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text);

                              for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++)
                              {
                                  GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value = Result.ToString("F");
                                  // Each line's discount amount is the line TOTAL times the rate,
                                  // so the net comes to the entered amount. This reads ISKRATE back from
                                  // the cell written just above, so the two statements must stay
                                  // in this order.
                                  GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value = (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString()) / 100)).ToString("F");

                              }

                              // Runs once every row's rate and amount are updated, so it sees the
                              // new values.
                              F_TOTALPRICE();
                          }
                      }
                      else MessageBox.Show("İndirimli Tutar Toplam Tutardan büyük olamaz.");

                  }
                  else 
                  {

                      // Everything after the leading percent sign is parsed as the rate, so "%10"
                      // gives 10. A lone "%" or other text after it is ignored.
                      decimal Result;
                      // If the text after "%" does not parse, the handler returns without any
                      // message.
                      if (!decimal.TryParse(TXT_ISKONTO.Text.Trim().Substring(1, TXT_ISKONTO.Text.Trim().Length - 1), out Result)) return;

                      // Rates up to 100 are accepted. Example: a net of 200 and "%10" show 20,
                      // then set every ISKRATE to 10.00 and each ISKTUTAR to TOTAL * 0.10.
                      if (Result <= 100)
                      {
                          secim = MessageBox.Show((C_EXTENSIONMETHOD.ToDecimal(TXT_NETTUTAR.Text) * Result / 100) + "  indirim yapılacaktır. Onaylıyor musunuz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                          if (DialogResult.Yes == secim)
                          {
                              for (int i = 0; i < GRID_PRODUCT.RowCount - 1; i++) 
                              {
                                  GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value =Result.ToString("F");
                                  GRID_PRODUCT.Rows[i].Cells["ISKTUTAR"].Value =(C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["TOTAL"].Value.ToString()) * (C_EXTENSIONMETHOD.ToDecimal(GRID_PRODUCT.Rows[i].Cells["ISKRATE"].Value.ToString()) / 100)).ToString("F");    
                              }

                              F_TOTALPRICE();
                          }
                      }
                      else MessageBox.Show("İndirimli Tutar Toplam Tutardan büyük olamaz.");
                  }
              }
          }
          else
              TXT_ISKONTO.Text = TXT_ISKONTO.Text.Trim();  
      }
      /// <summary>
      /// Character 19 of the permission string must be "1". The return dialog receives the current
      /// customer's id, code and title.
      /// </summary>
      private void BTN_IADEAL_Click(object sender, EventArgs e)
      {
          if (C_VARIABLE.SATEKRISYETKILERI.Substring(19, 1) == "1")
          {
              using (FRM_IADEAL frm = new FRM_IADEAL())
              {
                  frm.CARIID = C_EXTENSIONMETHOD.ToInt32(customerIdLabel.Text);
                  frm.CARIKOD = TXT_CARICODE.Text;
                  frm.CARIUNVAN = TXT_UNVAN.Text;

                  frm.ShowDialog();
              }
          }
          else MessageBox.Show("Bu İşlem İçin Yetkiniz Yoktur.");
      }
      /// <summary>
      /// When character 1 of the permission string is "0", any date the user picks is replaced with
      /// the current date and time. Only users with that permission can keep another date.
      /// </summary>
      private void DTP_DATE_ValueChanged(object sender, EventArgs e)
      {
          if (C_VARIABLE.SATEKRISYETKILERI.Substring(1, 1) == "0")
          {
              DTP_DATE.Value = DateTime.Now;
          }
      }
    }
}

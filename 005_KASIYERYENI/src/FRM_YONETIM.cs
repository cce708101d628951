/*
 * Runs the management menu, a tree docked on the left whose leaf captions pick which screen to
 * open. InitializeComponent builds the tree and wires TW_YONETIM_AfterSelect, which reads the
 * selected node's caption and, in one switch, creates the matching form, sets any properties it
 * needs, shows it with ShowDialog and disposes it when it closes. Before the stock-count form is
 * created, the INI path, database settings and session values are copied into the STOKSAYIM
 * library. The exit node ends this form by setting its DialogResult.
 */
using System;
using System.Windows.Forms;
using STOKSAYIM;

namespace KASIYERYENI
{
    public partial class FRM_YONETIM : Form
    {
        /// <summary>
        /// InitializeComponent must run first: it builds every node of TW_YONETIM and attaches the
        /// AfterSelect and Load handlers.
        /// </summary>
        public FRM_YONETIM()
        {
            InitializeComponent();
        }

        private void FRM_YONETIM_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs each time the tree's selection changes. Every screen it opens is modal, so the menu
        /// stays blocked until that screen closes.
        /// </summary>
        private void TW_YONETIM_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Dispatch goes by the node's visible Text, not its Name. The designer's Name values
            // repeat (two nodes are "Node8", several are "Node0"), so they could not tell the
            // entries apart.
            string PROCTYPE = TW_YONETIM.SelectedNode.Text;
            // String switch cases compare exactly, by ordinal value. Each case must match the
            // designer caption character for character, including Turkish letters and case. For
            // example, "FİYATLANDIRMA" needs the dotted capital İ. Renaming a node in the designer
            // without changing its case here makes that entry fall to default and do nothing.
            switch (PROCTYPE)
            {
                case "Kullanıcı Tanımlama":
                    {
                        // The using block disposes the dialog once ShowDialog returns, so each
                        // selection builds a fresh instance and keeps no state from the last
                        // visit.
                        using (FRM_ADDNEWUSER FRMA = new FRM_ADDNEWUSER())
                        {
                            DialogResult RESULT = FRMA.ShowDialog();
                            // Both result branches are empty, so OK and Cancel lead to the same
                            // outcome here. Any work the dialog does must happen inside the dialog
                            // itself.
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Kullanıcı Yetkilendirme":
                    {
                        using (FRM_YETKILER FRMY = new FRM_YETKILER())
                        {
                            DialogResult RESULT = FRMY.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Satış Ekranı Kısayol Ayarları":
                    {
                        using (FRM_SHORTCUTS FRMS = new FRM_SHORTCUTS())
                        {
                            DialogResult RESULT = FRMS.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Satış Listesi":
                    {
                        using (FRM_SATISLISTESI FRMF = new FRM_SATISLISTESI())
                        {
                            DialogResult RESULT = FRMF.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Aylık Detaylı Satış Raporu":
                    {
                        using (FRM_AYLIKSATLISTESI FRMF = new FRM_AYLIKSATLISTESI())
                        {
                            // The height is set before ShowDialog so the form opens at that size.
                            // On a 1080-pixel-high primary screen this gives 1050. Only the height
                            // changes; the width stays as the form defines it. The same sizing is
                            // repeated for most of the report screens below.
                            FRMF.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMF.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Gün Sonu Raporu":
                    {
                        using (FRM_GUNSONURAPORU FRMG = new FRM_GUNSONURAPORU())
                        {
                            // MOD is assigned before ShowDialog, so the value is already in place
                            // when the form loads and runs its own code.
                            FRMG.MOD = 1;
                            FRMG.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMG.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Ürün Satış Raporu":
                    {
                        using (FRM_URUNSATISRAPORU FRMP = new FRM_URUNSATISRAPORU())
                        {
                            FRMP.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMP.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "En Çok Satılan Ürünler":
                    {
                        using (FRM_ENCOKSATILAN FRMP = new FRM_ENCOKSATILAN())
                        {
                            FRMP.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMP.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "En Az Satılan Ürünler":
                    {
                        using (FRM_ENAZSATILAN FRMP = new FRM_ENAZSATILAN())
                        {
                            FRMP.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMP.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Hiç Satılmayan Ürünler":
                    {
                        using (FRM_HICSATILMAYAN FRMP = new FRM_HICSATILMAYAN())
                        {
                            FRMP.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMP.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Stok Bakiye Raporu":
                    {
                        using (FRM_STOKBAKIYE FRMS = new FRM_STOKBAKIYE())
                        {
                            FRMS.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMS.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "FİYATLANDIRMA":
                    {
                        using (FRM_FIYATLANDIRMA FRMF = new FRM_FIYATLANDIRMA())
                        {
                            FRMF.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMF.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Geciken Tahsilatlar":
                    {
                        using (FRM_GECIKENTAHSILATLAR FRMG = new FRM_GECIKENTAHSILATLAR())
                        {
                            FRMG.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMG.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                // This caption opens FRM_CARIBAZLITAHSILATLAR, while "Cari Bazlı Tüm Taksitler"
                // below opens FRM_TUMTAKSITLER. The pairing comes from these cases, not from the
                // form names.
                case "Aylık Taksit Dökümü":
                    {
                        using (FRM_CARIBAZLITAHSILATLAR FRMC = new FRM_CARIBAZLITAHSILATLAR())
                        {
                            FRMC.Height = Screen.PrimaryScreen.Bounds.Height - 30;
                            DialogResult RESULT = FRMC.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                case "Cari Bazlı Tüm Taksitler":
                    {
                        using (FRM_TUMTAKSITLER FRMT = new FRM_TUMTAKSITLER())
                        {
                            DialogResult RESULT = FRMT.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OKAY BTN*/
                            }
                            else if (RESULT == DialogResult.Cancel)
                            {
                                /*İPTAL*/
                            }
                        }
                        break;
                    }
                // Unlike the other entries, the log screen's result is read but never checked.
                case "LOG KAYITLARI":
                    {
                        using (FRM_LOG FRML = new FRM_LOG())
                        {
                            DialogResult RESULT = FRML.ShowDialog();
                        }
                        break;
                    }
                case "STOK SAYIM FİŞİ":
                    {
                        // 006's count screen reads sys.ini [SQL-SAYIM] and its own session
                        // values; the cashier gives it the same file, its own connection when
                        // that section is missing, and the signed-in user's values.
                        STOKSAYIM.INI.INIDosyaYol = INI.INIDosyaYol;
                        // Only the server key decides whether the copy happens. If SQL_Sunucu
                        // under SQL-SAYIM already has a value, none of the five keys are touched,
                        // even if some of the others are empty.
                        if (STOKSAYIM.INI.iOKU("SQL-SAYIM", "SQL_Sunucu") == "")
                        {
                            // Each of the five keys is copied one by one from the same key under
                            // SQL-KASIYER. After this write, later visits find SQL_Sunucu set and
                            // skip the copy.
                            foreach (string KEY in new[] { "SQL_Sunucu", "SQL_Kullanici", "SQL_Sifre", "SQL_Veritabani", "SQL_Veritabani2" })
                                STOKSAYIM.INI.iYAZ("SQL-SAYIM", KEY, INI.iOKU("SQL-KASIYER", KEY));
                        }
                        // These static session values must be set before FRM_SAYIM is constructed,
                        // so they are ready for whatever the form reads while it is created or
                        // loaded. Note that AMBARNO receives the cashier's AMBARNOID field.
                        STOKSAYIM.C_VARIABLE.FIRM = C_VARIABLE.FIRM;
                        STOKSAYIM.C_VARIABLE.USERID = C_VARIABLE.USERID;
                        STOKSAYIM.C_VARIABLE.SATICIID = C_VARIABLE.SATICIID;
                        STOKSAYIM.C_VARIABLE.AMBARNO = C_VARIABLE.AMBARNOID;
                        STOKSAYIM.C_VARIABLE.ISYERIID = C_VARIABLE.ISYERIID;
                        using (FRM_SAYIM FRMS = new FRM_SAYIM())
                        {
                            // SAYIM is set to an empty string before the dialog is shown, on every
                            // visit from this menu.
                            FRMS.SAYIM = "";
                            DialogResult RESULT = FRMS.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*OK BUTONUNA BASTIKTAN SONRA GELEN TV PROCESS */
                            }
                        }
                        break;
                    }
                case "Kampanya/Puan Tanımlama":
                    {
                        using (FRM_SCORE FRMS = new FRM_SCORE())
                        {
                            // CHANGEMODE is set to 0 before showing. This entry and "Tanımlı
                            // Kampanya/Puan" open different forms, FRM_SCORE here and
                            // FRM_TANIMLIKAMPANYA there.
                            FRMS.CHANGEMODE = 0;
                            DialogResult RESULT = FRMS.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*YENİ KAMPANYA/PUAN BAŞARIYLA YAZILDI*/
                            }
                        }
                        break;
                    }
                case "Tanımlı Kampanya/Puan":
                    {
                        using (FRM_TANIMLIKAMPANYA FRMT = new FRM_TANIMLIKAMPANYA())
                        {
                            DialogResult RESULT = FRMT.ShowDialog();
                            if (RESULT == DialogResult.OK)
                            {
                                /*KAMPANYA/PUAN DÜZENLEME İŞLEMİ BAŞARIYLA YAZILDI*/
                            }
                        }
                        break;
                    }
                // The exit node opens nothing; instead it ends the menu form itself.
                case "ÇIKIŞ":
                    {
                        // When this form was opened with ShowDialog, assigning DialogResult closes
                        // it and hands Cancel back to the caller.
                        DialogResult = DialogResult.Cancel;
                        break;
                    }
                // Group headers such as "KULLANICI YÖNETİM", "RAPORLAR" and "KAMPANYA/PUAN", and
                // any caption with no case, land here and do nothing.
                default:
                    break;
            }
            PROCTYPE = "";
        }
    }
}

/*
 * Loads an e-ledger journal file, lists its annual records in two list boxes so the user can pick
 * a first and a last journal entry, then sums the amounts of accounts 100 to 599 within that entry
 * range into Bl_Rakam. DefterYükle must run before BtnYevmiye_Click, because the import reads the
 * ledger data loaded into e_Defter and the selected list lines. The import button is enabled only
 * after a load. Mükellef is filled during the load, UnvanDahil is copied from the checkbox at
 * import, and AktarimBitti tells the host that figures are ready.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Win32;

public partial class Uc_eYevmiyeden : UserControl
{
    #region Sistem Kodları
    private IContainer components = null;

    public Uc_eYevmiyeden()
    {
        InitializeComponent();
    }

    private void Pic_Kapat_Click(object sender, EventArgs e)
    {
        Visible = false;
    }

    private void Lbl_Mail_Click(object sender, EventArgs e)
    {
        Process.Start("mailto:" + Dradeto_Adres.VeriGöndermeMailAdres + "?Subject=e-Yevmiye defterinden bilançonun içeri aktarılması");
    }     

    private void Uc_eYevmiyeden_Load(object sender, EventArgs e)
    {
        // Keeps the designer size of 559x328 as a minimum while keeping any larger size set by the
        // host, then stays hidden until the host shows it.
        Size = new Size(Math.Max(559, Width), Math.Max(328, Height));
        Visible = false;
    }

    private void BtneYevmiye_Click(object sender, EventArgs e)
    {
        DefterYükle();
    }

    private void DefterYükle()
    {
        string DefterAdi = Genel.AçilacakDosyaAdiÖğren("eDefter", "", "", "");

        // A null or empty name, or a file name whose "-Y-" does not start after index 16, is
        // ignored without any message.
        if (!string.IsNullOrEmpty(DefterAdi) && Path.GetFileName(DefterAdi).IndexOf("-Y-") > 16)
        {
            Lst_Yev_1.Items.Clear();
            Lst_Yev_2.Items.Clear();
            TxtYevmiye.Text = "Yevmiye defteri okunuyor, lütfen bekleyiniz...";

            // DoEvents lets the wait cursor and status text paint before the synchronous read
            // blocks the UI thread.
            Parent.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            BtneYevmiye.Enabled = false;
            BtnYevmiye.Enabled = false;

            Mükellef = e_Defter.IşletmeBilgisiniÖğren(DefterAdi);

            e_Defter.EDefter_Resetle();
            e_Defter.EDefter_Oku(DefterAdi);

            BtnYevmiye.Enabled = true;
            BtneYevmiye.Enabled = true;

            Lst_Yev_1.BeginUpdate();
            e_Defter.Yillik_[] Kayit = e_Defter.YillikKayitlariÖğren();

            Süreç.Visible = true;
            Application.DoEvents();
            
            Süreç.Maximum = Kayit.Length;
            Ek.SüreçBaşlat(Süreç, Kayit.Length);
            
            for (int i = 0; i < Kayit.Length; i++)
            {
                Ek.SüreçGöster(Süreç, i);

                // YNo selects the journal entry and DetayNo selects its detail line, which
                // supplies the description shown in the list.
                e_Defter.YDetay Det = e_Defter.Senelik.Yevmiyeler[Kayit[i].YNo].Detay[Kayit[i].DetayNo];
                string Satir = Kayit[i].Tarih.ToString("dd.MM.yyyy") + " Tarih " + Kayit[i].YevmiyeNo.ToString() + " No.lu Yevmiye (" + 
                    Det.Açiklama + ")";
                // Lines with the same date, number and description are added once, so several
                // details of one entry can collapse into one line.
                if (Lst_Yev_1.Items.IndexOf(Satir) == -1) Lst_Yev_1.Items.Add(Satir);
            }

            Lst_Yev_1.EndUpdate();

            // If the first record falls in January, the first line is preselected, otherwise the
            // last. The second list then gets the same lines and the same selection.
            if (Kayit.Length == 0) BtnYevmiye.Enabled = false;     // defterde kayıt yok: aktarılacak bir şey de yok
            else if (Kayit[0].Tarih.Month == 1) Lst_Yev_1.SelectedIndex = 0;
            else Lst_Yev_1.SelectedIndex = Lst_Yev_1.Items.Count - 1;

            Lst_Yev_2.Items.AddRange(Lst_Yev_1.Items);

            Lst_Yev_2.SelectedIndex = Lst_Yev_1.SelectedIndex;
            TxtYevmiye.Text = DefterAdi;

            Süreç.Visible = false;
            Parent.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Reads the number between "Tarih " and " No.lu". For "dd.MM.yyyy Tarih 45 No.lu ...", T is 11
    /// and N is 20, so Substring(17, 2) gives "45". It returns 0 when either marker is missing.
    /// </summary>
    private int YevNoÖğren(string Gelen)
    {
        int T = Gelen.IndexOf("Tarih");

        if (T > -1)
        {
            int N = Gelen.IndexOf("No.lu", T);
            if (N > T + 7)
            {
                string No = Gelen.Substring(T + 6, N - T - 7);
                return Genel.SayiDeğeri(No);
            }
        }
        return 0;
    }

    public double[] Bl_Rakam;
    public string Dönem { get; set; }

    private void BtnYevmiye_Click(object sender, EventArgs e)
    {
        UnvanDahil = Chk_Unvan.Checked;
        
        // Slot index is the account number minus 100, so 500 slots cover accounts 100 through 599.
        Bl_Rakam = new double[500];
        int NoHep = YevNoÖğren(Lst_Yev_1.SelectedItem.ToString());
        int NoSon = YevNoÖğren(Lst_Yev_2.SelectedItem.ToString());
        e_Defter.YDetay Detay;
        e_Defter.Hesaplar_ Hesap;
        int HsNo;
        bool Basarili = false;

        e_Defter.Yillik_[] liste = e_Defter.YillikKayitlariÖğren();

        for (int i = 0; i < liste.Length; i++)
        {
            // If several records carry the first entry's number, the last one visited sets Dönem.
            if (liste[i].YevmiyeNo == NoHep)
                Dönem = liste[i].Tarih.ToString("yyyy-MM");

            // The range is inclusive. If the first number exceeds the last, nothing is summed and
            // no event is raised.
            if (liste[i].YevmiyeNo >= NoHep && liste[i].YevmiyeNo <= NoSon)
            {
                Detay = e_Defter.Senelik.Yevmiyeler[liste[i].YNo].Detay[liste[i].DetayNo];

                Hesap = e_Defter.Senelik.Hesaplar[Detay.Hesap];
                HsNo = Genel.SayiDeğeri(Hesap.HsNo);

                if (HsNo >= 100 && HsNo <= 599)
                {
                    Basarili = true;

                    Bl_Rakam[HsNo - 100] += Detay.Tutar;
                }
            }
        }

        // The event fires only if at least one account in range was summed, while the control
        // hides in either case.
        if (Basarili) AktarimBitti?.Invoke(this, null);
        Visible = false;
    }

    private void Lst_Yev_1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Shared by both list boxes. The tooltip shows the full selected line, which can be wider
        // than the box.
        ListBox LstBox = sender as ListBox;
        if (LstBox.SelectedIndex > -1) TBilgi.SetToolTip(LstBox, LstBox.SelectedItem.ToString());
    }

    #endregion

    #region Alım Durumu

    /// <summary>
    /// Bilgi Nesnesi
    /// </summary>
    public e_Defter.Mükellef_ Mükellef { get; set; }

    /// <summary>
    /// Tetikleyici Nesne
    /// </summary>
    public event EventHandler AktarimBitti;

    public bool UnvanDahil { get; set; }

    #endregion
}

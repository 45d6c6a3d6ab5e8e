/*
 * Builds and runs the start screen that sits in front of the project data form. On load,
 * TemalariÖğren picks the title, colours and project file extension from the product name. It then
 * moves the designer's panels out of the hidden tab control onto the form, so only one panel shows
 * at a time, chosen by BringToFront. The left-hand buttons and labels choose the screen. Each
 * screen rebuilds its list rows from Listele.Oku or from the file system. Clicking a row opens a
 * project through ProjeAç and KopyaÇaliştir, which create the FrmVeri window held in FVeri and
 * hide this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Analiz {
    public partial class FrmGiriş : Form {

        #region Değerler
        /// <summary>
        /// Background colour given to every panel by PanelAyarla; it stays Color.Empty if the
        /// product name matches none of the TemalariÖğren cases.
        /// </summary>
        Color PanelArkaRenk;
        /// <summary>
        /// Lower-case project file extension, including the dot, that KlasörListele matches. It
        /// stays null for an unknown product name, and then no file ever matches.
        /// </summary>
        string DosyaUzanti;
        /// <summary>
        /// Folder currently browsed on the "Bu bilgisayar" screen and the start folder for the open
        /// dialogs. It starts at the user's Documents folder.
        /// </summary>
        string AktifKlasör = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// The data form opened by KopyaÇaliştir. It stays null until then, so the save and back
        /// handlers depend on BtnGeri and Pnl_Komut staying hidden until that call makes them
        /// visible.
        /// </summary>
        Form FVeri = null;
        #endregion

        #region Genel
        public FrmGiriş() {
            InitializeComponent();
        }

        /// <summary>
        /// Both images are loaded from the "Belge" subfolder of PrgA.ÇalişmaKlasörü, with
        /// backslashes turned into the platform separator. Each of the four product-name cases sets
        /// the window text, form colour, Lbl_Analiz text, button captions, panel colour and file
        /// extension.
        /// </summary>
        private void TemalariÖğren() {
            Btn_Yeni_1k.Image = Image.FromFile((PrgA.ÇalişmaKlasörü + @"Belge\64.png").Replace('\\', Path.DirectorySeparatorChar));
            Btn_Yeni_1.Image = Image.FromFile((PrgA.ÇalişmaKlasörü + @"Belge\128.png").Replace('\\', Path.DirectorySeparatorChar));
            switch (Application.ProductName) {
                case "Denetim":
                    Text = "e-Defter, e-Fatura İşlemleri, e-Yevmiye Denetleme";
                    BackColor = Color.DarkGreen;
                    Lbl_Analiz.Text = "e-Denetim";
                    Lbl_Analiz.Font = new Font("Microsoft Sans Serif", 16);
                    this.Btn_Yeni_1.Text = "e-Denetim Çalışmaları";
                    this.Btn_Yeni_1k.Text = "e-Denetim";
                    this.PanelArkaRenk = Color.LightGreen;
                    DosyaUzanti = ".dnt";
                    break;
                case "VUK2TFRS":
                    Text = "Vergi Usul Bilançolarını Türkiye Finansal Raporlama Standardına Dönüştürme";
                    BackColor = Color.Olive;
                    Lbl_Analiz.Text = "VUK2TFRS";
                    Lbl_Analiz.Font = new Font("Microsoft Sans Serif", 16);
                    this.Btn_Yeni_1.Text = "VUK'tan TFRS'ya";
                    this.Btn_Yeni_1k.Text = "VUK => TFRS";
                    PanelArkaRenk = Color.DarkKhaki;
                    DosyaUzanti = ".frz";
                    break;
                case "Enflasyon":
                    Text = "Enflasyon Düzeltmesi";
                    BackColor = Color.DarkRed;
                    Lbl_Analiz.Text = "Enflasyon";
                    Btn_Yeni_1.Text = "Enflasyon Düzeltmesi";
                    Btn_Yeni_1k.Text = "Enflasyon Düzeltmesi";
                    Btn_Yeni_1k.Height += 14;
                    TBilgi.SetToolTip(Btn_Yeni_1k, "Yeni bir mükellef nezdinde\nenflasyon düzeltmesi yapmak için buraya tıklayınız.");
                    PanelArkaRenk = Color.LightSalmon;
                    DosyaUzanti = ".enz";
                    break;
                case "Analiz":
                    Text = "Mali Tablo Analizleri";
                    BackColor = Color.DarkBlue;
                    Lbl_Analiz.Text = "Analiz";
                    Btn_Yeni_1.Text = "Mali Tablo Analizi";
                    Btn_Yeni_1k.Text = "Tablo Analizi";
                    PanelArkaRenk = Color.PowderBlue;
                    DosyaUzanti = ".mtz";
                    break;
            }
        }

        /// <summary>
        /// The order matters. TemalariÖğren must run first because PanelAyarla reads PanelArkaRenk
        /// and Başlik.Başlat reads Text. Pnl_A1 must be placed inside PnlAç before the two inner
        /// panels size themselves from it. At the designer size (868 wide), PnlAç becomes 728 wide,
        /// Pnl_A1 becomes 500, and Pnl_Belgeler also becomes 500.
        /// </summary>
        private void EkranDizayn() {
            TemalariÖğren();
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            Başlik.Başlat(Icon, Text, true);
            PanelAyarla(PnlGiriş);
            PanelAyarla(PnlYeni);
            PanelAyarla(PnlAç);
            PanelAyarla(Pnl_HsDetay);
            PanelAyarla(Pnl_GeriBildirim);
            PanelAyarla(Pnl_Seçenekler);

            // Puts the "no project" label under the list panel. Pnl_LstArka was added to PnlGiriş
            // earlier, so it sits above the label and covers it while visible.
            Lbl_Yok.Location = Pnl_LstArka.Location;
            Lbl_Aktif.Left = Lbl_SonKullanilan.Left;

            AltPanelAyarla(Pnl_A1);
            AltIçPanelAyarla(Pnl_Belgeler);
            AltIçPanelAyarla(Pnl_Klasörler);
            Pnl_LstKlasörler.Top = 0;
            AltPanelAyarla(Pnl_A2);
            LisansBilgileriniGöster();
        }

        /// <summary>
        /// Re-parents a screen panel from its hidden tab page onto the form, to the right of the
        /// 140-pixel button column and below the 24-pixel title bar. For an 868×593 form this gives
        /// 728×569. The anchors keep it filling that area on resize.
        /// </summary>
        private void PanelAyarla(Panel P) {
            P.Parent = this;
            P.Location = new Point(140, 24);
            P.Width = Width - 140;
            P.Height = Height - 24;
            P.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            P.BackColor = PanelArkaRenk;
        }

        /// <summary>
        /// The form hides itself here; FrmGiriş_Shown decides later whether it becomes visible at
        /// all.
        /// </summary>
        private void FrmGiriş_Load(object sender, EventArgs e) {
            Hide();
            EkranDizayn();
        }

        /// <summary>
        /// Reads the start parameter. A value ending in " -|?|" has that suffix removed: "Merhaba
        /// -|?|" becomes "Merhaba" and shows the home screen, and any other value is opened as a
        /// project. A value without the suffix must contain "|", or the program exits. With no
        /// parameter, the home screen shows.
        /// </summary>
        private void FrmGiriş_Shown(object sender, EventArgs e) {
            if (Application.ProductName == "Sbk" && !Genel.GarsarixYetki()) {
                Genel.Uyar("Yapım aşamasındadır!", "Dikkat");
                Environment.Exit(0);
            } else {
                string Parametre = Genel.ParametreyiAl();
                if (!string.IsNullOrEmpty(Parametre)) {
                    if (Parametre == "uninstall") {
                        Genel.Uyar("Bu program \"Belgeler/Dradeto/" + Application.ProductName + "\" klasörüne yerleşmiştir.\nBu klasörü ve varsa masaüstü kısayolunu manuel silerseniz program kaldırılmış olur.", "Dikkat");
                        Environment.Exit(0);
                    } else if (Parametre.EndsWith(" -|?|")) {
                        Parametre = Parametre.Replace(" -|?|", "");
                        if (Parametre == "Merhaba") {
                            Visible = true;
                            BtnGiriş.PerformClick();
                        } else KopyaÇaliştir(Parametre);
                    } else {
                        if (Parametre.IndexOf("|") == -1) {
                            Genel.Uyar("Lütfen güncel versiyonu kullanın!", "Hata");
                            Environment.Exit(0);
                        } else KopyaÇaliştir(Parametre);
                    }
                } else {
                    Visible = true;
                    BtnGiriş.PerformClick();
                }
            }
        }

        /// <summary>
        /// Proje.KaydetmeSorusu runs on every close request, including the one raised by L_Kapat.
        /// </summary>
        private void FrmGiriş_FormClosing(object sender, FormClosingEventArgs e) {
            Proje.KaydetmeSorusu();
        }

        /// <summary>
        /// Works out which list is on screen from button colours. DüğmeDurum paints the pressed
        /// button with its MouseDownBackColor, and Lbl_AAktif's Left shows which Aç sub-tab is
        /// selected. It returns null when the Yeni screen is active or no button has been pressed
        /// yet. For the Klasörler sub-tab it returns the outer panel, which EkranTazele maps to
        /// KlasörlerEkrani.
        /// </summary>
        private Panel AktifPanel() {
            if (BtnGiriş.BackColor == BtnGiriş.FlatAppearance.MouseDownBackColor)
                return Pnl_LstArka;
            else if (BtnAç.BackColor == BtnGiriş.FlatAppearance.MouseDownBackColor) {
                if (BtnSonKullanilan.BackColor == BtnSonKullanilan.FlatAppearance.MouseDownBackColor) {
                    if (Lbl_A1.Left == Lbl_AAktif.Left)
                        return Pnl_LstBelgeler;
                    else
                        return Pnl_Klasörler;
                } else
                    return Pnl_LstKlasörler;
            }
            return null;
        }

        /// <summary>
        /// Redraws the current list after a resize so that Boyutlandır recomputes the scrollbars. A
        /// minimized form is skipped.
        /// </summary>
        private void FrmGiriş_SizeChanged(object sender, EventArgs e) {
            if (WindowState != FormWindowState.Minimized) EkranTazele();
        }

        /// <summary>
        /// Each time the form reappears, the Kaydet label is re-enabled or disabled from
        /// Proje.KaydetSorusuAktif.
        /// </summary>
        private void FrmGiriş_VisibleChanged(object sender, EventArgs e) {
            if (Visible) Lbl_Kaydet.Enabled = Proje.KaydetSorusuAktif;
        }
        #endregion

        #region Düğmeler
        /// <summary>
        /// Called once for each button in a group, with the clicked button as B. Only the button
        /// equal to B gets the pressed colour and a 1-pixel border and opens its screen; the rest
        /// are reset. The pressed colour is the state that AktifPanel later reads back.
        /// </summary>
        private void DüğmeDurum(Button Btn, Button B) {
            if (B.Equals(Btn)) {
                Btn.BackColor = Btn.FlatAppearance.MouseDownBackColor;
                Btn.FlatAppearance.BorderSize = 1;
                if (B.Equals(BtnGiriş)) GirişEkrani();
                if (B.Equals(BtnYeni)) YeniEkrani();
                if (B.Equals(BtnAç)) AçEkrani();
                if (B.Equals(BtnSonKullanilan)) SonKullanilanEkrani();
                if (B.Equals(BtnBuBilgisayar)) BuBilgisayarEkrani();
                if (B.Equals(BtnGözAt)) GözatEkrani();
            } else {
                Btn.BackColor = Color.Transparent;
                Btn.FlatAppearance.BorderSize = 0;
            }
        }

        /// <summary>
        /// Shared by BtnGiriş, BtnYeni and BtnAç. Passing the sender to all three calls presses one
        /// button and releases the other two.
        /// </summary>
        private void BtnGiriş_Click(object sender, EventArgs e) {
            DüğmeDurum(BtnGiriş, sender as Button);
            DüğmeDurum(BtnYeni, sender as Button);
            DüğmeDurum(BtnAç, sender as Button);
        }

        private void L_Kapat_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// If the save dialog is cancelled (empty name), nothing changes. Otherwise the data form
        /// comes back, the new path becomes Proje.AktifDosya before saving to it, and the window
        /// title shows the file name.
        /// </summary>
        private void L_FarkliKaydet_Click(object sender, EventArgs e) {
            string Dosya = Genel.KaydedilecekDosyaAdiÖğren(Application.ProductName);
            if (!string.IsNullOrEmpty(Dosya)) {
                Hide();
                FVeri.Visible = true;
                Proje.AktifDosya = Dosya;
                Ana.Proje_Kaydet(Proje.AktifDosya);
                FVeri.Text = Path.GetFileName(Dosya);
                Lbl_Kaydet.Enabled = false;
            }
        }

        /// <summary>
        /// Saves to the current Proje.AktifDosya without asking for a name, then returns to the
        /// data form.
        /// </summary>
        private void Lbl_Kaydet_Click(object sender, EventArgs e) {
            Hide();
            FVeri.Visible = true;
            Ana.Proje_Kaydet(Proje.AktifDosya);
            Lbl_Kaydet.Enabled = false;
        }

        /// <summary>
        /// Lbl_Aktif's Left is the only record of which home tab was last chosen. Matching
        /// Lbl_SonKullanilan lists all files; otherwise only pinned files are listed.
        /// </summary>
        private void GirişEkrani() {
            PnlGiriş.BringToFront();
            LblSelam.Text = Selamlama();
            if (Lbl_Aktif.Left == Lbl_SonKullanilan.Left)
                GirişListele(Lbl_SonKullanilan.Text);
            else
                GirişListele(Lbl_Sabitlenmiş.Text);
        }

        /// <summary>
        /// Boundaries by hour: 5–9 gives "Günaydın", 10–16 "İyi günler", 17–21 "İyi akşamlar", and
        /// 22–4 "İyi geceler". For example, hour 9 passes the first test, but hour 10 fails it and
        /// matches the second.
        /// </summary>
        private string Selamlama() {
            int Saat = DateTime.Now.Hour;
            if (Saat > 4 && Saat < 10) return "Günaydın";
            if (Saat > 9 && Saat < 17) return "İyi günler";
            if (Saat > 16 && Saat < 22) return "İyi akşamlar";
            if (Saat > 21 || Saat < 5) return "İyi geceler";
            return "Hoş geldiniz.";
        }

        /// <summary>
        /// Shared by the two home-screen tab labels. It moves and resizes the underline bar to the
        /// clicked label, then lists by that label's text.
        /// </summary>
        private void Lbl_SonKullanilan_Click(object sender, EventArgs e) {
            Label L = sender as Label;
            Lbl_Aktif.Left = L.Left;
            Lbl_Aktif.Width = L.Width;
            GirişListele(L.Text);
        }
        #endregion

        #region Giriş Ekranı
        /// <summary>
        /// Disposes the previous row panels, then stacks a 45-pixel Lst_Dosya row for each file
        /// that qualifies. With three files of which one is pinned, "Sabitlenmiş" gives one row and
        /// a 45-pixel list. With no rows, the list panel is hidden so Lbl_Yok shows. If Listele.Oku
        /// returns null, the old rows are still removed.
        /// </summary>
        private void GirişListele(string Tip = "Son Kullanılanlar") {
            Pnl_Lst.Controls.OfType<Panel>().ToList().ForEach(P => P.Dispose());
            int Yükseklik = 0;
            Listele._Dosya[] Dosyalar = Listele.Oku();
            if (Dosyalar == null) Lbl_Yok.Text = "Kaydedilmiş proje bulunamadı!";
            else {
                Lbl_Yok.Text = "Kolayca bulmak istediğiniz projeleri sabitleyin. Proje listesinde görülen sabitleme simgesine tıklayın.";
                for (int i = 0; i < Dosyalar.Length; i++) {
                    if (Tip == "Son Kullanılanlar" || Dosyalar[i].Sabit) {
                        Lst_Dosya L = new Lst_Dosya();
                        L.Oluştur(Pnl_Lst, Dosyalar[i].DosyaAd, Yükseklik, Dosyalar[i].Sabit, (Tip == "Sabitlenmiş"));
                        L.Değişti += P_Değişti;
                        L.Tiklandi += P_DosyaTiklandi;
                        Yükseklik += 45;
                    }
                }
                Pnl_LstArka.Visible = Yükseklik > 0;
                Pnl_Lst.Height = Yükseklik;
                Boyutlandır(Pnl_LstArka);
            }
        }

        /// <summary>
        /// A name ending in ":\\" is a drive root. A directory counts only if its LastWriteTime
        /// year is after 1900, and a missing path reads as year 1601. Folders switch to the "Bu
        /// bilgisayar" browser at that folder. A missing file can be removed from the saved list,
        /// after which the current screen is redrawn.
        /// </summary>
        private void P_DosyaTiklandi(string Ad) {
            if (Ad.EndsWith(":\\")) {
                AktifKlasör = Ad;
                BtnBuBilgisayar.PerformClick();
            } else {
                FileAttributes Öznitelik = new DirectoryInfo(Ad).Attributes;
                if ((Öznitelik & FileAttributes.Directory) == FileAttributes.Directory && new DirectoryInfo(Ad).LastWriteTime.Year > 1900) {
                    AktifKlasör = Ad;
                    BtnBuBilgisayar.PerformClick();
                } else {
                    if (Genel.DosyaVar(Ad)) ProjeAç(Ad);
                    else if (MessageBox.Show(Ad + "\nBu dosya bulunamadı!\n Listeden kaldırmak ister misiniz?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        Listele.Kaydet(Ad, "Sil", false);
                        EkranTazele();
                    }
                }
            }
        }

        /// <summary>
        /// Redraws whichever list AktifPanel reports, choosing the home tab the same way
        /// GirişEkrani does. It is used after resizes, row changes and list removals.
        /// </summary>
        private void EkranTazele() {
            Panel P = AktifPanel();
            if (P != null) {
                if (P.Equals(Pnl_LstArka)) {
                    if (Lbl_Aktif.Left == Lbl_SonKullanilan.Left)
                        GirişListele(Lbl_SonKullanilan.Text);
                    else
                        GirişListele(Lbl_Sabitlenmiş.Text);
                } else if (P.Equals(Pnl_LstBelgeler))
                    BelgelerListele();
                else if (P.Equals(Pnl_LstKlasörler))
                    KlasörListele();
                else if (P.Equals(Pnl_Klasörler))
                    KlasörlerEkrani();
            }
        }

        /// <summary>
        /// Returns to the data form that is already open.
        /// </summary>
        private void BtnGeri_Click(object sender, EventArgs e) {
            Hide();
            FVeri.Visible = true;
        }

        /// <summary>
        /// Switches the start screen into "return" mode. Lbl_Analiz gives way to BtnGeri in the
        /// same spot, and the save panel appears. A new FrmVeri is then created for the project
        /// name returned by Proje.YeniProjeSayaçGüncelle, and this form hides.
        /// </summary>
        private void KopyaÇaliştir(string Ad) {
            Ana.ProjeVarsayilanBilgileri();
            Ad = Proje.YeniProjeSayaçGüncelle(Ad);
            Lbl_Analiz.Visible = false;
            BtnGeri.Visible = true;
            TBilgi.SetToolTip(BtnGeri, "Geri Dön =>" + Path.GetFileNameWithoutExtension(Ad));
            BtnGeri.Location = Lbl_Analiz.Location;
            Pnl_Komut.Visible = true;
            FVeri = new FrmVeri(this, Ad);
            FVeri.Show();
            Hide();
        }

        /// <summary>
        /// A file that exists is recorded in the saved list first. Proje.VeriEkrani is told whether
        /// a data form is already open through BtnGeri.Visible, and a new data form is created only
        /// when none is open.
        /// </summary>
        private void ProjeAç(string Ad) {
            if (Genel.DosyaVar(Ad)) Listele.Kaydet(Ad, "Ekle", false);
            string Dosya = Proje.VeriEkrani(Ad, BtnGeri.Visible);
            if (BtnGeri.Visible == false) KopyaÇaliştir(Dosya);
        }

        private void Btn_Yeni_1_Click(object sender, EventArgs e) {
            Ana.ProjeVarsayilanBilgileri();
            ProjeAç("");
        }

        private void P_Değişti(object sender, EventArgs e) {
            EkranTazele();
        }

        /// <summary>
        /// Shows a scrollbar when the inner list is taller than its viewport. Maximum is the
        /// content height and LargeChange the viewport height, so the highest value reachable by
        /// scrolling is their difference plus one. For a 180-pixel list in a 103-pixel view, that
        /// is 78. When no scrollbar is needed, its value is reset so the list returns to the top.
        /// </summary>
        private void Boyutlandır(Panel P) {
            if (P.Equals(Pnl_LstArka)) {
                if (P.Height < Pnl_Lst.Height) {
                    vScDikey.Visible = true;
                    vScDikey.Maximum = Pnl_Lst.Height;
                    vScDikey.LargeChange = Pnl_LstArka.Height;
                } else {
                    vScDikey.Visible = false;
                    vScDikey.Value = 0;
                }
            } else if (P.Equals(Pnl_LstBelgeler)) {
                if (Pnl_Belgeler.Height < Pnl_LstBelgeler.Height) {
                    vScDikey_A.Visible = true;
                    vScDikey_A.Maximum = Pnl_LstBelgeler.Height;
                    vScDikey_A.LargeChange = Pnl_Belgeler.Height;
                } else {
                    vScDikey_A.Visible = false;
                    vScDikey_A.Value = 0;
                }
            } else if (P.Equals(Pnl_LstKlasörler)) {
                if (Pnl_LstKlasör.Height < Pnl_LstKlasörler.Height) {
                    vScDikey_C.Visible = true;
                    vScDikey_C.Maximum = Pnl_LstKlasörler.Height;
                    vScDikey_C.LargeChange = Pnl_LstKlasör.Height;
                } else {
                    vScDikey_C.Visible = false;
                    vScDikey_C.Value = 0;
                }
            } else if (P.Equals(Pnl_Klasörler)) {
                if (P.Height < Pnl_Lst_Klasörler.Height) {
                    VscDikey_B.Visible = true;
                    VscDikey_B.Maximum = Pnl_Lst_Klasörler.Height;
                    VscDikey_B.LargeChange = Pnl_Klasörler.Height;
                } else {
                    VscDikey_B.Visible = false;
                    VscDikey_B.Value = 0;
                }
            }
        }

        /// <summary>
        /// Scrolls by moving the inner list panel up by the scrollbar value. The three other
        /// ValueChanged handlers work the same way.
        /// </summary>
        private void vScDikey_ValueChanged(object sender, EventArgs e) {
            Pnl_Lst.Top = -vScDikey.Value;
        }
        #endregion

        #region Yeni
        private void YeniEkrani() {
            PnlYeni.BringToFront();
        }
        #endregion

        #region Aç
        /// <summary>
        /// Opening Aç always starts on the recent-files sub-screen.
        /// </summary>
        private void AçEkrani() {
            PnlAç.BringToFront();
            BtnSonKullanilan.PerformClick();
        }

        /// <summary>
        /// Shared by the three Aç buttons. It works the same way as BtnGiriş_Click, pressing only
        /// the sender.
        /// </summary>
        private void BtnSonKullanilan_Click(object sender, EventArgs e) {
            DüğmeDurum(BtnSonKullanilan, sender as Button);
            DüğmeDurum(BtnBuBilgisayar, sender as Button);
            DüğmeDurum(BtnGözAt, sender as Button);
        }

        /// <summary>
        /// The recent-files screen opens on its Belgeler tab.
        /// </summary>
        private void SonKullanilanEkrani() {
            Pnl_A1.BringToFront();
            Lbl_A_Basildi(Lbl_A1);
        }

        /// <summary>
        /// Places a list panel inside Pnl_A1, 50 pixels down, under the Belgeler and Klasörler
        /// labels.
        /// </summary>
        private void AltIçPanelAyarla(Panel P) {
            P.Parent = Pnl_A1;
            P.Location = new Point(0, 50);
            P.Width = P.Parent.Width;
            P.Height = P.Parent.Height - 30;
            P.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Places a sub-screen inside PnlAç, right of the 226-pixel column that holds the three Aç
        /// buttons and the divider line.
        /// </summary>
        private void AltPanelAyarla(Panel P) {
            P.Parent = PnlAç;
            P.Location = new Point(226, 40);
            P.Width = P.Parent.Width - 228;
            P.Height = P.Parent.Height - 42;
            P.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Moves the underline to the clicked label. Any label text other than "Belgeler" shows the
        /// folders view.
        /// </summary>
        private void Lbl_A_Basildi(Label L) {
            Lbl_AAktif.Left = L.Left;
            Lbl_AAktif.Width = L.Width;
            if (L.Text == "Belgeler")
                BelgelerEkrani();
            else
                KlasörlerEkrani();
        }

        private void Lbl_A1_Click(object sender, EventArgs e) {
            Lbl_A_Basildi(sender as Label);
        }

        private void BelgelerEkrani() {
            Pnl_Belgeler.BringToFront();
            BelgelerListele();
        }

        /// <summary>
        /// Lays out two sections: pinned files first, then unpinned files. With two pinned and one
        /// unpinned file: pinned rows sit at 24 and 69, and the running height of 114 drops by 25
        /// to 89. Lbl_Zaman moves to 119 and Lbl_As2 to 139, the unpinned row goes at 139, and the
        /// panel ends at 204. When Listele.Oku returns null, a fixed 112-pixel layout is used and
        /// Boyutlandır is not called.
        /// </summary>
        private void BelgelerListele() {
            Pnl_LstBelgeler.Controls.OfType<Panel>().ToList().ForEach(P => P.Dispose());
            Listele._Dosya[] Dosyalar = Listele.Oku();
            if (Dosyalar == null) {
                Lbl_As1.Text = "Kaydedilmiş proje bulunamadı!";
                Lbl_As2.Text = "Kaydedilmiş proje bulunamadı!";
                Lbl_As1.Visible = true;
                Lbl_As2.Top = 84;
                Lbl_As2.Visible = true;
                Lbl_Zaman.Top = 64;
                Pnl_LstBelgeler.Height = 112;
            } else {
                int Yükseklik = Lbl_As1.Top;
                Lbl_As1.Text = "Kolayca bulmak istediğiniz projeleri sabitleyin. Proje listesinde görülen sabitleme simgesine tıklayın.";
                int S = 0;
                for (int i = 0; i < Dosyalar.Length; i++) {
                    if (Dosyalar[i].Sabit) {
                        S++;
                        Lst_Dosya L = new Lst_Dosya();
                        L.Oluştur(Pnl_LstBelgeler, Dosyalar[i].DosyaAd, Yükseklik, true, true);
                        L.Değişti += P_Değişti;
                        L.Tiklandi += P_DosyaTiklandi;
                        Yükseklik += 45;
                    }
                }
                if (S > 0) Yükseklik -= 25;
                Lbl_As1.Visible = S == 0;
                Lbl_Zaman.Top = Yükseklik + 30;
                Lbl_As2.Top = Lbl_Zaman.Top + 20;
                Lbl_As2.Text = "Tüm projeler sabitlenmiş!";
                Yükseklik = Lbl_As2.Top;
                S = 0;
                for (int i = 0; i < Dosyalar.Length; i++) {
                    if (!Dosyalar[i].Sabit) {
                        S++;
                        Lst_Dosya L = new Lst_Dosya();
                        L.Oluştur(Pnl_LstBelgeler, Dosyalar[i].DosyaAd, Yükseklik, false, false);
                        L.Değişti += P_Değişti;
                        L.Tiklandi += P_DosyaTiklandi;
                        Yükseklik += 45;
                    }
                }
                Pnl_LstBelgeler.Height = Yükseklik + 20;
                Boyutlandır(Pnl_LstBelgeler);
            }
        }

        private void vScDikey_A_ValueChanged(object sender, EventArgs e) {
            Pnl_LstBelgeler.Top = -vScDikey_A.Value;
        }

        /// <summary>
        /// Collects the parent folders of saved files whose pinned flag equals Sabitlenmiş. Folders
        /// are kept in first-seen order, without repeats, and only if they exist. Each flag value
        /// is checked separately, so a folder holding both pinned and unpinned files can appear in
        /// both lists.
        /// </summary>
        private List<string> KlasörleriÖğren(bool Sabitlenmiş = false) {
            List<string> Klasörler = new List<string>();
            Listele._Dosya[] Dosyalar = Listele.Oku();
            if (Dosyalar != null) {
                for (int i = 0; i < Dosyalar.Length; i++) {
                    string D = Path.GetDirectoryName(Dosyalar[i].DosyaAd);
                    if ((Klasörler.IndexOf(D) == -1) && (Dosyalar[i].Sabit == Sabitlenmiş)) {
                        if (Directory.Exists(D))
                            Klasörler.Insert(Klasörler.Count, D);
                    }
                }
            }
            return Klasörler;
        }

        /// <summary>
        /// Builds the pinned-folder section and then the other-folder section, with 45-pixel rows.
        /// Each section label sits just below the previous rows. When both sections are empty, the
        /// height is fixed at 90 and both placeholder labels say no folder is saved.
        /// </summary>
        private void KlasörlerEkrani() {
            Pnl_Klasörler.BringToFront();
            Pnl_Lst_Klasörler.Controls.OfType<Panel>().ToList().ForEach(P => P.Dispose());
            int Yükseklik = Lbl_As3.Top;

            List<string> Sabitler = KlasörleriÖğren(Sabitlenmiş: true);
            for (int i = 0; i < Sabitler.Count; i++) {
                Lst_Dosya L = new Lst_Dosya();
                L.Oluştur(Pnl_Lst_Klasörler, Sabitler[i], Yükseklik, true, false);
                L.Değişti += P_Değişti;
                L.Tiklandi += P_DosyaTiklandi;
                Yükseklik += 45;
            }
            if (Sabitler.Count == 0)
                Lbl_Diğerleri.Top = 50;
            else
                Lbl_Diğerleri.Top = Yükseklik + 10;
            Lbl_As4.Top = Lbl_Diğerleri.Top + 20;
            Yükseklik = Lbl_As4.Top;
            List<string> Diğerleri = KlasörleriÖğren();
            for (int i = 0; i < Diğerleri.Count; i++) {
                Lst_Dosya L = new Lst_Dosya();
                L.Oluştur(Pnl_Lst_Klasörler, Diğerleri[i], Yükseklik, true, false);
                L.Değişti += P_Değişti;
                L.Tiklandi += P_DosyaTiklandi;
                Yükseklik += 45;
            }
            if (Sabitler.Count == 0 && Diğerleri.Count == 0) {
                Yükseklik = 90;
                Lbl_As3.Text = "Kaydedilmiş  klasör yok!";
                Lbl_As4.Text = "Kaydedilmiş  klasör yok!";
            } else {
                Yükseklik += 24;
                if ((Sabitler.Count != 0) && (Diğerleri.Count == 0))
                    Lbl_As4.Text = "Tüm projeler sabitlenmiş!";
                else if ((Sabitler.Count == 0) && (Diğerleri.Count != 0))
                    Lbl_As3.Text = "Kolayca bulmak istediğiniz projeleri sabitleme simgesine tıklayarak sabitleyin.";
            }
            Pnl_Lst_Klasörler.Height = Yükseklik;
            Boyutlandır(Pnl_Klasörler);
        }

        private void BuBilgisayarEkrani() {
            Pnl_A2.BringToFront();
            KlasörListele();
        }

        /// <summary>
        /// After a file is chosen and opened, the Aç screen switches back to the recent-files view.
        /// Cancelling leaves the screen as it is.
        /// </summary>
        private void GözatEkrani() {
            string Dosya = Genel.AçilacakDosyaAdiÖğren(Application.ProductName, "", AktifKlasör);
            if (!string.IsNullOrEmpty(Dosya)) {
                ProjeAç(Dosya);
                BtnSonKullanilan.PerformClick();
            }
        }

        /// <summary>
        /// The caption "Bu bilgisayar" on BtnKlasör marks the top level. That level lists Desktop,
        /// Documents and each ready drive, shown as "Label (C:)" with the backslash removed so
        /// P_Tiklandi can recognise it. Any other caption lists AktifKlasör's non-hidden subfolders
        /// and its files with DosyaUzanti, in 30-pixel rows.
        /// </summary>
        private void KlasörListele() {
            Pnl_LstKlasörler.Controls.OfType<Panel>().ToList().ForEach(P => P.Dispose());
            int Yükseklik = 0;
            BtnYukari.Enabled = BtnKlasör.Text != "Bu bilgisayar";
            if (BtnKlasör.Text == "Bu bilgisayar") {
                Lst_Klasör L = new Lst_Klasör();
                L.Oluştur(Pnl_LstKlasörler, Yükseklik, "Masaüstü");
                L.Tiklandi += P_Tiklandi;
                Yükseklik += 30;
                L = new Lst_Klasör();
                L.Oluştur(Pnl_LstKlasörler, Yükseklik, "Belgeler");
                L.Tiklandi += P_Tiklandi;
                Yükseklik += 30;
                DriveInfo[] Sürücüler = DriveInfo.GetDrives();
                for (int i = 0; i < Sürücüler.Length; i++) {
                    if (!Sürücüler[i].IsReady) continue;
                    L = new Lst_Klasör();
                    L.Oluştur(Pnl_LstKlasörler, Yükseklik, Sürücüler[i].VolumeLabel + " (" + Sürücüler[i].RootDirectory.FullName.Replace("\\", "") + ")");
                    L.Tiklandi += P_Tiklandi;
                    Yükseklik += 30;
                }
            } else {
                string D = AktifKlasör;
                string BelgelerYolu = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Shows known folders by name. For example, Documents\Raporlar is captioned
                // "Belgeler » Raporlar", and the tooltip keeps the backslash form.
                if (D.IndexOf(BelgelerYolu) > -1) D = D.Replace(BelgelerYolu, "Belgeler");
                string MasaüstüYolu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (D.IndexOf(MasaüstüYolu) > -1) D = D.Replace(MasaüstüYolu, "Masaüstü");
                TBilgi.SetToolTip(BtnKlasör, D);
                BtnKlasör.Text = D.Replace("\\", " » ");
                string[] Klasörler;
                try {
                    Klasörler = Directory.GetDirectories(AktifKlasör);
                } catch (UnauthorizedAccessException) {
                    // On a folder it cannot read, it warns, goes up one level and returns.
                    // BtnYukari_Click has already redrawn the list for the parent folder.
                    Genel.Uyar(AktifKlasör + "\nBu klasörü açma yetkiniz yok!", "Dikkat");
                    BtnYukari_Click(null, null);
                    return;
                }
                for (int i = 0; i < Klasörler.Length; i++) {
                    if ((new DirectoryInfo(Klasörler[i]).Attributes & FileAttributes.Hidden) != FileAttributes.Hidden) {
                        Lst_Klasör L = new Lst_Klasör();
                        L.Oluştur(Pnl_LstKlasörler, Yükseklik, Klasörler[i]);
                        L.Tiklandi += P_Tiklandi;
                        Yükseklik += 30;
                    }
                }
                string[] Dosyalar = Directory.GetFiles(AktifKlasör);
                for (int i = 0; i < Dosyalar.Length; i++) {
                    if (Path.GetExtension(Dosyalar[i].ToLower()) == DosyaUzanti) {
                        Lst_Klasör L = new Lst_Klasör();
                        L.Oluştur(Pnl_LstKlasörler, Yükseklik, Dosyalar[i]);
                        L.Tiklandi += P_Tiklandi;
                        Yükseklik += 30;
                    }
                }
            }
            Pnl_LstKlasörler.Height = Yükseklik;
            Boyutlandır(Pnl_LstKlasörler);
        }

        /// <summary>
        /// A drive row such as "Data (D:)" yields "D:" from the two characters after the last "(",
        /// and AktifKlasör becomes "D:\". Real folders with a LastWriteTime year after 1900 become
        /// AktifKlasör directly. Otherwise the bare Masaüstü and Belgeler names are mapped to their
        /// special folders. Anything that is not a directory is opened as a project.
        /// </summary>
        private void P_Tiklandi(string Ad) {
            if (Ad.EndsWith(":)")) {
                AktifKlasör = Ad.Substring(Ad.LastIndexOf("(") + 1, 2) + @"\";
                BtnKlasör.Text = AktifKlasör;
                KlasörListele();
            } else {
                FileAttributes Öznitelik = new DirectoryInfo(Ad).Attributes;
                if ((Öznitelik & FileAttributes.Directory) == FileAttributes.Directory) {
                    if (new DirectoryInfo(Ad).LastWriteTime.Year > 1900)
                        AktifKlasör = Ad;
                    else {
                        switch (Ad) {
                            case "Masaüstü":
                                AktifKlasör = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                break;
                            case "Belgeler":
                                AktifKlasör = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                break;
                        }
                        BtnKlasör.Text = Ad;
                    }
                    KlasörListele();
                } else ProjeAç(Ad);
            }
        }

        /// <summary>
        /// Opens the file dialog in the folder being browsed; a cancelled dialog does nothing.
        /// </summary>
        private void BtnKlasör_Click(object sender, EventArgs e) {
            string Dosya = Genel.AçilacakDosyaAdiÖğren(Application.ProductName, "", AktifKlasör);
            if (!string.IsNullOrEmpty(Dosya)) ProjeAç(Dosya);
        }

        /// <summary>
        /// From Documents, Desktop or a drive root ("C:\" is three characters), it returns to the
        /// top-level list and leaves AktifKlasör as it is. Otherwise it moves to the parent folder,
        /// for example "C:\Veri" goes to "C:\".
        /// </summary>
        private void BtnYukari_Click(object sender, EventArgs e) {
            if (AktifKlasör == Environment.GetFolderPath(Environment.SpecialFolder.Personal) || AktifKlasör == Environment.GetFolderPath(Environment.SpecialFolder.Desktop) || AktifKlasör.Length < 4)
                BtnKlasör.Text = "Bu bilgisayar";
            else
                AktifKlasör = Path.GetDirectoryName(AktifKlasör);
            KlasörListele();
        }

        private void vScDikey_C_ValueChanged(object sender, EventArgs e) {
            Pnl_LstKlasörler.Top = -vScDikey_C.Value;
        }

        private void VscDikey_B_ValueChanged(object sender, EventArgs e) {
            Pnl_Lst_Klasörler.Top = -VscDikey_B.Value;
        }
        #endregion

        #region Hesap
        /// <summary>
        /// Fills the account screen from PrgA.Abone.
        /// </summary>
        private void LisansBilgileriniGöster() {
            Lbl_User.Text = PrgA.Abone.AdSoyad;
            Lbl_Unvan.Text = PrgA.Abone.Unvan;
        }

        private void Lbl_Hesap_Click(object sender, EventArgs e) {
            Pnl_HsDetay.BringToFront();
        }

        private void Lbl_GeriBildirim_Click(object sender, EventArgs e) {
            // Opens the default mail handler through a mailto link. The subject is the window
            // title set by TemalariÖğren, followed by " Hakkında".
            System.Diagnostics.Process.Start("mailto:" + Dradeto_Adres.GeriBildirimMailAdres + "?Subject=" + Text + " Hakkında");
        }
        #endregion

        /// <summary>
        /// Brings the options panel, which PanelAyarla placed on the form, to the front.
        /// </summary>
        private void Lbl_Seçenekler_Click(object sender, EventArgs e) {
            Pnl_Seçenekler.BringToFront();
        }
    }
}

/*
 * Keeps the recent-projects list in a small binary file in the working folder. Oku loads it and
 * returns null when the file is missing, carries an unknown version tag or holds no entries.
 * Kaydet reads the list, changes one entry, re-sorts it newest first, caps it at 50 entries and
 * rewrites the whole file. Entries are matched by their exact path string.
 */
using System;
using System.Globalization;
using System.IO;

class Listele
{
    static string ProjeListesi = PrgA.ÇalişmaKlasörü + "Proje.Ini";
    static readonly CultureInfo Tr = new CultureInfo("tr-TR");     // zaman, bölge ayarından bağımsız yazılıp okunur

    public struct _Dosya
    {
        public string DosyaAd;
        public DateTime Zaman;
        public bool Sabit;
    };

    /// <summary>
    /// The file layout is the version string "1.00", an Int32 count, then for each entry the path,
    /// the time as text in Turkish format and the pinned flag. BinaryReader reads these strings as
    /// length-prefixed.
    /// </summary>
    public static _Dosya[] Oku()
    {
        if (Genel.DosyaVar(ProjeListesi))
        {
            using (FileStream FR = new FileStream(ProjeListesi, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader BR = new BinaryReader(FR))
                {
                    _Dosya[] D = new _Dosya[0];

                    string S = BR.ReadString();
                    if (S == "1.00")
                    {
                        int C = BR.ReadInt32();

                        D = new _Dosya[C];

                        for (int i = 0; i < C; i++)
                        {
                            D[i].DosyaAd = BR.ReadString();
                            D[i].Zaman = Convert.ToDateTime(BR.ReadString(), Tr);
                            D[i].Sabit = BR.ReadBoolean();
                        }
                    }

                    BR.Close();

                    if (D.Length != 0)
                        return D;
                }
            }
        }
        return null;
    }

    static private int ListeKonumÖğren(_Dosya[] Dosyalar, string Proje)
    {
        for (int i = 0; i < Dosyalar.Length; i++)
            if (Dosyalar[i].DosyaAd == Proje)
                return i;

        return -1;
    }

    public static void Kaydet(string Proje, string Işlem = "Ekle", bool Sabit = false)
    {
        _Dosya[] D = Oku();

        // Adding a path that is already listed moves it to the top by refreshing its time, while
        // its pinned flag is kept.
        if (Işlem == "Ekle")
        {
            if (D == null)
                D = new _Dosya[0];

            _Dosya L = new _Dosya();
            L.DosyaAd = Proje;
            L.Zaman = System.DateTime.Now;
            L.Sabit = false;

            int K = ListeKonumÖğren(D, Proje);
            if (K == -1)
            {
                Array.Resize(ref D, D.Length + 1);
                K = D.Length - 1;
            }
            else
                L.Sabit = D[K].Sabit;

            D[K] = L;
        }
        else if (Işlem == "Değiştir")
        {
            int K = ListeKonumÖğren(D, Proje);
            if (K > -1)
                D[K].Sabit = !D[K].Sabit;
        }
        else if (Işlem == "Sil")
        {
            int K = ListeKonumÖğren(D, Proje);
            if (K > -1)
            {
                // Removing the only entry deletes the file instead of writing an empty list, which
                // Oku would report as null anyway.
                if (D.Length == 1)
                {
                    Genel.DosyaSil(ProjeListesi);
                    return;
                }

                _Dosya[] Tmp = new _Dosya[D.Length - 1];
                int A = -1;
                for (int i = 0; i < D.Length; i++)
                    if (i != K)
                    {
                        A++;
                        Tmp[A] = D[i];
                    }
                D = Tmp;
            }
        }

        // Sorting newest first by time puts the most recently saved project at index 0.
        Array.Sort(D, delegate (_Dosya X, _Dosya Y) { return Y.Zaman.CompareTo(X.Zaman); });

        // With 51 entries, the second sort puts pinned entries first, the cut drops the oldest
        // unpinned entry, and the last sort restores newest-first order.
        if (D.Length > 50)
        {
            // Sabitlenmiş projeler, eski de olsalar listede kalır
            Array.Sort(D, delegate (_Dosya X, _Dosya Y) { return X.Sabit != Y.Sabit ? Y.Sabit.CompareTo(X.Sabit) : Y.Zaman.CompareTo(X.Zaman); });
            Array.Resize(ref D, 50);
            Array.Sort(D, delegate (_Dosya X, _Dosya Y) { return Y.Zaman.CompareTo(X.Zaman); });
        }


        // FileMode.Create truncates the old file, so the list is always rewritten in full.
        using (FileStream FW = new FileStream(ProjeListesi, FileMode.Create, FileAccess.Write))
        {
            using (BinaryWriter BW = new BinaryWriter(FW))
            {
                BW.Write("1.00");
                BW.Write(D.Length);
                for (int i = 0; i < D.Length; i++)
                {
                    BW.Write(D[i].DosyaAd);
                    BW.Write(D[i].Zaman.ToString(Tr));
                    BW.Write(D[i].Sabit);
                }
                BW.Close();
            }
        }
    }
}

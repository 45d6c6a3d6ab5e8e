/*
 * Reads a tax declaration XML file into a _Beyanname value. BeyanBilgileriniOku decodes the file,
 * loads it into an XmlDocument and uses the kodVer attribute of the root beyanname element to
 * decide which sections to read. BilançoRakamlari and GelirTablosuRakamlari turn table rows into
 * two-column double arrays, mapping each row's kod text to an array row through KonumÖğren. For a
 * recognized kind, TemelBilgiler then reads the genel section and hands its parts to
 * BeyannameTemel and KişiBilgileri. TemelBilgiler and BeyannameTemel write straight into the
 * static Bey field, so they only work after BeyanBilgileriniOku has created a fresh Bey for the
 * current file.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

internal class ebyn_xml
{
    /// <summary>
    /// Result being built for the current file. BeyanBilgileriniOku assigns a new value before any
    /// helper writes to it. Because _Beyanname is a struct, returning Bey gives the caller a copy,
    /// so a later call that resets this field does not change values already returned.
    /// </summary>
    private static _Beyanname Bey;

    /// <summary>
    /// Looks for a node called NodeAdi, starting from the given list. BeyanBilgileriniOku passes
    /// the document's top-level children, where the root beyanname element sits, so a root with
    /// that name is found at the first level.
    /// </summary>
    private static bool NodeVar(XmlNodeList Liste, string NodeAdi)
    {
        if (Liste.Count > 0)
        {
            foreach (XmlNode denek in Liste)
            {
                if (denek.Name.Equals(NodeAdi)) return true;
                if (denek.HasChildNodes) NodeVar(denek.ChildNodes, NodeAdi);
            }
        }
        return false;
    }

    /// <summary>
    /// Returns a default _Beyanname with Geçerli false when Genel.DosyaVar rejects the path, when
    /// no beyanname root is found, or when kodVer has an unsupported prefix. Malformed XML makes
    /// LoadXml throw an XmlException, which is not caught here and reaches the caller.
    /// </summary>
    public static _Beyanname BeyanBilgileriniOku(string Dosya)
    {
        if (Genel.DosyaVar(Dosya))
        {
            // The bytes are decoded here as ISO-8859-9 (Turkish Latin-5), and LoadXml then
            // receives a string. Any encoding named in the XML declaration therefore plays no part
            // in decoding.
            StreamReader OkumaAlani = new StreamReader(Dosya, Encoding.GetEncoding("iso-8859-9"));
            string Satır = OkumaAlani.ReadToEnd();
            OkumaAlani.Close();
            XmlDocument BeyannameDoküman = new XmlDocument();
            BeyannameDoküman.LoadXml(Satır);
            // Bey is reset before the root check, so a file without a beyanname root still returns
            // an empty value and no data from a previous call.
            Bey = new _Beyanname();

            if (NodeVar(BeyannameDoküman.ChildNodes, "beyanname"))
            {
                // SelectSingleNode on the document selects the root element named beyanname. Its
                // kodVer attribute chooses the branch below.
                string kodVer = BeyannameDoküman.SelectSingleNode("beyanname").Attributes["kodVer"].Value;
                // The test is a prefix match, so any text after the prefix in kodVer is accepted.
                // The order of the branches matters only if one prefix could start another, which
                // none of the five prefixes does.
                if (kodVer.StartsWith("KURUMLAR"))
                {
                    Bey.Geçerli = true;
                    Bey.Tür = "Kurumlar";
                    // Each side is parsed into its own full 500-row array. If the section is
                    // missing, Item(0) returns null and BilançoRakamlari returns all zeros.
                    double[,] AktifRakam = BilançoRakamlari(BeyannameDoküman.GetElementsByTagName("tdhpAktif").Item(0));
                    double[,] PasifRakam = BilançoRakamlari(BeyannameDoküman.GetElementsByTagName("tdhpPasif").Item(0));
                    // The two sides are merged by index range. Example: kod "1003" maps to 100,
                    // which is row 0, so it lies in the first half. Kod "3003" maps to 300, which
                    // is row 200, so it lies in the second half. Rows 0–199 are taken from the
                    // Aktif array and rows 200–499 from the Pasif array, so anything a section
                    // placed in the other side's range is dropped.
                    Bey.BlRakam = new double[500, 2];
                    for (int say = 0; say < 200; say++)
                    {
                        Bey.BlRakam[say, 0] = AktifRakam[say, 0];
                        Bey.BlRakam[say, 1] = AktifRakam[say, 1];
                    }
                    for (int say = 200; say < 500; say++)
                    {
                        Bey.BlRakam[say, 0] = PasifRakam[say, 0];
                        Bey.BlRakam[say, 1] = PasifRakam[say, 1];
                    }
                    // The income table goes through the same kod mapping with an offset of 600 and
                    // fills a 100-row array.
                    Bey.GtRakam = GelirTablosuRakamlari(BeyannameDoküman.GetElementsByTagName("tdhpGelirTablosu").Item(0));
                }
                else if (kodVer.StartsWith("GELIR"))
                {
                    Bey.Geçerli = true;
                    Bey.Tür = "Gelir";
                    // Here one ayrintiliBilanco section holds both sides, so the array from
                    // BilançoRakamlari is used as it is, with no merge step.
                    Bey.BlRakam = BilançoRakamlari(BeyannameDoküman.GetElementsByTagName("ayrintiliBilanco").Item(0));
                    Bey.GtRakam = GelirTablosuRakamlari(BeyannameDoküman.GetElementsByTagName("ayrintiliGelirTablosu").Item(0));
                }
                else if (kodVer.StartsWith("GGECICI"))
                {
                    Bey.Geçerli = true;
                    Bey.Tür = "Gelir";
                    // Only the income table is read, so BlRakam stays null. Tür is the same
                    // "Gelir" as in the full branch, so callers can tell the two apart only by
                    // BlRakam being null.
                    Bey.GtRakam = GelirTablosuRakamlari(BeyannameDoküman.GetElementsByTagName("ayrintiliGelirTablosu").Item(0));
                }
                else if (kodVer.StartsWith("KGECICI"))
                {
                    Bey.Geçerli = true;
                    Bey.Tür = "Kurumlar Geçici";
                    // Reads the same tdhpGelirTablosu section as the Kurumlar branch but no
                    // balance sheet, so BlRakam stays null.
                    Bey.GtRakam = GelirTablosuRakamlari(BeyannameDoküman.GetElementsByTagName("tdhpGelirTablosu").Item(0));
                }
                else if (kodVer.StartsWith("FORMBA"))
                {
                    Bey.Geçerli = true;
                    // Only the kind is recorded. BlRakam, GtRakam and Ba_Bs keep their defaults.
                    Bey.Tür = "Form Ba";
                }
                else Bey.Tür = "Desteklenmiyor!";
            }

            // Header data is read only for recognized kinds. It comes from the first genel element
            // anywhere in the document, and if there is none, the header fields stay null.
            if (Bey.Geçerli) TemelBilgiler(BeyannameDoküman.GetElementsByTagName("genel").Item(0));
            return Bey;
        }
        // Default struct: Geçerli is false and every string and array field is null, so callers
        // should check Geçerli before using the arrays.
        return new _Beyanname();
    }

    /// <summary>
    /// Dispatches each child of genel by element name and ignores unknown names. If a name repeats,
    /// the later element overwrites the earlier result.
    /// </summary>
    private static void TemelBilgiler(XmlNode NTemel)
    {
        if (NTemel != null)
        {
            for (int say = 0; say < NTemel.ChildNodes.Count; say++)
            {
                XmlNode Node = NTemel.ChildNodes[say];
                switch (Node.Name)
                {
                    case "idari":
                        BeyannameTemel(Node);
                        break;
                    case "mukellef":
                        Bey.Mükellef = KişiBilgileri(Node);
                        break;
                    case "hsv"://Gönderen
                        Bey.Gönderen = KişiBilgileri(Node);
                        break;
                    case "duzenleyen":
                        Bey.Düzenleyen = KişiBilgileri(Node);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Reads the tax office code and the year. Other children of donem are ignored, and if several
    /// yil elements appear, the last one wins.
    /// </summary>
    private static void BeyannameTemel(XmlNode NTemel)
    {
        if (NTemel != null)
        {
            for (int i = 0; i < NTemel.ChildNodes.Count; i++)
            {
                XmlNode Node = NTemel.ChildNodes[i];
                switch (Node.Name)
                {
                    case "vdKodu":
                        Bey.VD = Node.InnerText;
                        break;
                    case "donem":
                        for (int j = 0; j < Node.ChildNodes.Count; j++)
                        {
                            XmlNode Dönem = Node.ChildNodes[j];
                            if (Dönem.Name == "yil") Bey.Dönem = Dönem.InnerText;
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Collects the child values of a person or company element into a _Kişi. If NKişi is null,
    /// only VKN is set and Unvan, Tel, ePosta and TSN stay null.
    /// </summary>
    private static _Kişi KişiBilgileri(XmlNode NKişi)
    {
        _Kişi Kişi = new _Kişi { VKN = "" };    // vergi ya da kimlik numarası yoksa boş kalır
        if (NKişi != null)
        {
            string Ad = "", Soyad = "";
            string TelAlan = "", Tel = "";
            for (int say = 0; say < NKişi.ChildNodes.Count; say++)
            {
                XmlNode K = NKişi.ChildNodes[say];
                switch (K.Name)
                {
                    case "soyadi":
                        Soyad = K.InnerText;
                        break;
                    case "adi":
                        Ad = K.InnerText;
                        break;
                    // Both number elements fill the same field, so when both are present the later
                    // one in document order is kept.
                    case "vergiNo":
                    case "tcKimlikNo":
                        Kişi.VKN = K.InnerText;
                        break;
                    case "ticSicilNo":
                        Kişi.TSN = K.InnerText;
                        break;
                    case "eposta":
                        Kişi.ePosta = K.InnerText;
                        break;
                    case "alanKodu":
                        TelAlan = K.InnerText;
                        break;
                    case "telNo":
                        Tel = K.InnerText;
                        break;
                }
            }
            // An 11-character VKN puts the first name before the surname, and any other length
            // (including the empty default) puts the surname first. Example: adi "A" and soyadi
            // "B" give "A B" with an 11-character number and "B A" otherwise. VKN starts as "" so
            // Length never runs on null here.
            Kişi.Unvan = Kişi.VKN.Length == 11 ? Ad + " " + Soyad : Soyad + " " + Ad;
            // The same 11-character test is passed on to Genel.IlkHarflerBüyük as its flag.
            Kişi.Unvan = Genel.IlkHarflerBüyük(Kişi.Unvan, Kişi.VKN.Length == 11);
            // Example: alanKodu "312" and telNo "1234567" give "0 (312) 1234567". When both are
            // missing the result is "0 () ".
            Kişi.Tel = "0 (" + TelAlan + ") " + Tel;
        }
        return Kişi;
    }

    /// <summary>
    /// Maps a row's kod text to a position through an explicit list, with no arithmetic rule. Codes
    /// starting with 1 give 100–299, codes starting with 3 give 300–591 and codes starting with 5
    /// give 600–692. The positions are not in the same order as the codes, for example "1018" gives
    /// 126 and "1019" gives 124. Matching is an exact string comparison, so surrounding whitespace
    /// or a different format will not match.
    /// </summary>
    private static int KonumÖğren(string Kod)
    {
        // Any code not listed stays -1. Callers subtract their offset from this, which gives a
        // negative row that they then skip.
        int Konum = -1;
        switch (Kod)
        {
            case "1003":
                Konum = 100;
                break;
            case "1004":
                Konum = 101;
                break;
            case "1005":
                Konum = 102;
                break;
            case "1006":
                Konum = 103;
                break;
            case "1007":
                Konum = 108;
                break;
            case "1009":
                Konum = 110;
                break;
            case "1010":
                Konum = 111;
                break;
            case "1011":
                Konum = 112;
                break;
            case "1012":
                Konum = 118;
                break;
            case "1013":
                Konum = 119;
                break;
            case "1015":
                Konum = 120;
                break;
            case "1016":
                Konum = 121;
                break;
            case "1017":
                Konum = 122;
                break;
            case "1018":
                Konum = 126;
                break;
            case "1019":
                Konum = 124;
                break;
            case "1020":
                Konum = 127;
                break;
            case "1021":
                Konum = 128;
                break;
            case "1022":
                Konum = 129;
                break;
            case "1024":
                Konum = 131;
                break;
            case "1025":
                Konum = 132;
                break;
            case "1026":
                Konum = 133;
                break;
            case "1027":
                Konum = 135;
                break;
            case "1028":
                Konum = 136;
                break;
            case "1029":
                Konum = 137;
                break;
            case "1030":
                Konum = 138;
                break;
            case "1031":
                Konum = 139;
                break;
            case "1033":
                Konum = 150;
                break;
            case "1034":
                Konum = 151;
                break;
            case "1035":
                Konum = 152;
                break;
            case "1036":
                Konum = 153;
                break;
            case "1037":
                Konum = 157;
                break;
            case "1038":
                Konum = 158;
                break;
            case "1039":
                Konum = 159;
                break;
            case "1041":
                Konum = 170;
                break;
            case "1042":
                Konum = 178;
                break;
            case "1043":
                Konum = 179;
                break;
            case "1045":
                Konum = 180;
                break;
            case "1046":
                Konum = 181;
                break;
            case "1048":
                Konum = 190;
                break;
            case "1049":
                Konum = 191;
                break;
            case "1050":
                Konum = 192;
                break;
            case "1051":
                Konum = 193;
                break;
            case "1052":
                Konum = 195;
                break;
            case "1053":
                Konum = 196;
                break;
            case "1054":
                Konum = 197;
                break;
            case "1055":
                Konum = 198;
                break;
            case "1056":
                Konum = 199;
                break;
            case "1059":
                Konum = 220;
                break;
            case "1060":
                Konum = 221;
                break;
            case "1061":
                Konum = 222;
                break;
            case "1062":
                Konum = 224;
                break;
            case "1063":
                Konum = 226;
                break;
            case "1064":
                Konum = 229;
                break;
            case "1066":
                Konum = 231;
                break;
            case "1067":
                Konum = 232;
                break;
            case "1068":
                Konum = 233;
                break;
            case "1069":
                Konum = 235;
                break;
            case "1070":
                Konum = 236;
                break;
            case "1071":
                Konum = 237;
                break;
            case "1072":
                Konum = 239;
                break;
            case "1074":
                Konum = 240;
                break;
            case "1075":
                Konum = 241;
                break;
            case "1076":
                Konum = 242;
                break;
            case "1077":
                Konum = 243;
                break;
            case "1078":
                Konum = 244;
                break;
            case "1079":
                Konum = 245;
                break;
            case "1080":
                Konum = 246;
                break;
            case "1081":
                Konum = 247;
                break;
            case "1082":
                Konum = 248;
                break;
            case "1083":
                Konum = 249;
                break;
            case "1085":
                Konum = 250;
                break;
            case "1086":
                Konum = 251;
                break;
            case "1087":
                Konum = 252;
                break;
            case "1088":
                Konum = 253;
                break;
            case "1089":
                Konum = 254;
                break;
            case "1090":
                Konum = 255;
                break;
            case "1091":
                Konum = 256;
                break;
            case "1092":
                Konum = 257;
                break;
            case "1093":
                Konum = 258;
                break;
            case "1094":
                Konum = 259;
                break;
            case "1096":
                Konum = 260;
                break;
            case "1097":
                Konum = 261;
                break;
            case "1098":
                Konum = 262;
                break;
            case "1099":
                Konum = 263;
                break;
            case "1100":
                Konum = 264;
                break;
            case "1101":
                Konum = 267;
                break;
            case "1102":
                Konum = 268;
                break;
            case "1103":
                Konum = 269;
                break;
            case "1105":
                Konum = 271;
                break;
            case "1106":
                Konum = 272;
                break;
            case "1107":
                Konum = 277;
                break;
            case "1108":
                Konum = 278;
                break;
            case "1109":
                Konum = 279;
                break;
            case "1111":
                Konum = 280;
                break;
            case "1112":
                Konum = 281;
                break;
            case "1114":
                Konum = 291;
                break;
            case "1115":
                Konum = 292;
                break;
            case "1116":
                Konum = 293;
                break;
            case "1117":
                Konum = 294;
                break;
            case "1118":
                Konum = 295;
                break;
            case "1119":
                Konum = 297;
                break;
            case "1120":
                Konum = 298;
                break;
            case "1121":
                Konum = 299;
                break;
            case "3003":
                Konum = 300;
                break;
            case "3004":
                Konum = 301;
                break;
            case "3005":
                Konum = 302;
                break;
            case "3006":
                Konum = 303;
                break;
            case "3007":
                Konum = 304;
                break;
            case "3008":
                Konum = 305;
                break;
            case "3009":
                Konum = 306;
                break;
            case "3010":
                Konum = 308;
                break;
            case "3011":
                Konum = 309;
                break;
            case "3013":
                Konum = 320;
                break;
            case "3014":
                Konum = 321;
                break;
            case "3015":
                Konum = 322;
                break;
            case "3016":
                Konum = 326;
                break;
            case "3017":
                Konum = 329;
                break;
            case "3019":
                Konum = 331;
                break;
            case "3020":
                Konum = 332;
                break;
            case "3021":
                Konum = 333;
                break;
            case "3022":
                Konum = 335;
                break;
            case "3023":
                Konum = 336;
                break;
            case "3024":
                Konum = 337;
                break;
            case "3026":
                Konum = 340;
                break;
            case "3027":
                Konum = 349;
                break;
            case "3029":
                Konum = 350;
                break;
            case "3030":
                Konum = 358;
                break;
            case "3032":
                Konum = 360;
                break;
            case "3033":
                Konum = 361;
                break;
            case "3034":
                Konum = 368;
                break;
            case "3035":
                Konum = 369;
                break;
            case "3037":
                Konum = 370;
                break;
            case "3038":
                Konum = 371;
                break;
            case "3039":
                Konum = 372;
                break;
            case "3040":
                Konum = 373;
                break;
            case "3041":
                Konum = 379;
                break;
            case "3043":
                Konum = 380;
                break;
            case "3044":
                Konum = 381;
                break;
            case "3046":
                Konum = 391;
                break;
            case "3047":
                Konum = 392;
                break;
            case "3048":
                Konum = 393;
                break;
            case "3049":
                Konum = 397;
                break;
            case "3050":
                Konum = 399;
                break;
            case "3053":
                Konum = 400;
                break;
            case "3054":
                Konum = 401;
                break;
            case "3055":
                Konum = 402;
                break;
            case "3056":
                Konum = 405;
                break;
            case "3057":
                Konum = 407;
                break;
            case "3058":
                Konum = 408;
                break;
            case "3059":
                Konum = 409;
                break;
            case "3061":
                Konum = 420;
                break;
            case "3062":
                Konum = 421;
                break;
            case "3063":
                Konum = 422;
                break;
            case "3064":
                Konum = 426;
                break;
            case "3065":
                Konum = 429;
                break;
            case "3067":
                Konum = 431;
                break;
            case "3068":
                Konum = 432;
                break;
            case "3069":
                Konum = 433;
                break;
            case "3070":
                Konum = 436;
                break;
            case "3071":
                Konum = 437;
                break;
            case "3072":
                Konum = 438;
                break;
            case "3074":
                Konum = 440;
                break;
            case "3075":
                Konum = 449;
                break;
            case "3077":
                Konum = 472;
                break;
            case "3078":
                Konum = 479;
                break;
            case "3080":
                Konum = 480;
                break;
            case "3081":
                Konum = 481;
                break;
            case "3083":
                Konum = 492;
                break;
            case "3084":
                Konum = 493;
                break;
            case "3085":
                Konum = 499;
                break;
            case "3088":
                Konum = 500;
                break;
            case "3089":
                Konum = 501;
                break;
            case "3090":
                Konum = 502;
                break;
            case "3091":
                Konum = 503;
                break;
            case "3093":
                Konum = 520;
                break;
            case "3094":
                Konum = 521;
                break;
            case "3095":
                Konum = 522;
                break;
            case "3096":
                Konum = 523;
                break;
            case "3097":
                Konum = 529;
                break;
            case "3099":
                Konum = 540;
                break;
            case "3100":
                Konum = 541;
                break;
            case "3101":
                Konum = 542;
                break;
            case "3102":
                Konum = 548;
                break;
            case "3103":
                Konum = 549;
                break;
            case "3105":
                Konum = 570;
                break;
            case "3107":
                Konum = 580;
                break;
            case "3109":
                Konum = 590;
                break;
            case "3110":
                Konum = 591;
                break;
            case "5002":
                Konum = 600;
                break;
            case "5003":
                Konum = 601;
                break;
            case "5004":
                Konum = 602;
                break;
            case "5005":
                Konum = 610;
                break;
            case "5006":
                Konum = 611;
                break;
            case "5007":
                Konum = 612;
                break;
            case "5008":
                Konum = 620;
                break;
            case "5011":
                Konum = 621;
                break;
            case "5012":
                Konum = 622;
                break;
            case "5013":
                Konum = 623;
                break;
            case "5014":
                Konum = 624;
                break;
            case "5017":
                Konum = 630;
                break;
            case "5018":
                Konum = 631;
                break;
            case "5019":
                Konum = 632;
                break;
            case "5022":
                Konum = 640;
                break;
            case "5023":
                Konum = 641;
                break;
            case "5024":
                Konum = 642;
                break;
            case "5025":
                Konum = 643;
                break;
            case "5026":
                Konum = 644;
                break;
            case "5027":
                Konum = 645;
                break;
            case "5028":
                Konum = 646;
                break;
            case "5029":
                Konum = 647;
                break;
            case "5030":
                Konum = 648;
                break;
            case "5053":
                Konum = 649;
                break;
            case "5032":
                Konum = 653;
                break;
            case "5033":
                Konum = 654;
                break;
            case "5034":
                Konum = 655;
                break;
            case "5035":
                Konum = 656;
                break;
            case "5036":
                Konum = 657;
                break;
            case "5037":
                Konum = 658;
                break;
            case "5038":
                Konum = 659;
                break;
            case "5040":
                Konum = 660;
                break;
            case "5041":
                Konum = 661;
                break;
            case "5044":
                Konum = 671;
                break;
            case "5045":
                Konum = 679;
                break;
            case "5047":
                Konum = 680;
                break;
            case "5048":
                Konum = 681;
                break;
            case "5049":
                Konum = 689;
                break;
            case "5050":
                Konum = 690;
                break;
            case "5051":
                Konum = 691;
                break;
            case "5052":
                Konum = 692;
                break;
        }
        return Konum;
    }

    /// <summary>
    /// Builds a 500 by 2 array from the row elements of one balance-sheet section, placing each row
    /// at its KonumÖğren position minus 100. A null section returns all zeros.
    /// </summary>
    private static double[,] BilançoRakamlari(XmlNode NBilanço)
    {
        double[,] Rakamlar = new double[500, 2];
        if (NBilanço != null)
        {
            for (int say = 0; say < NBilanço.ChildNodes.Count; say++)
            {
                XmlNode ABSatır = NBilanço.ChildNodes[say];
                // Accepts the row element names of all three balance layouts, so this one method
                // serves both the Gelir and the Kurumlar branches. Other child elements are
                // ignored.
                if (ABSatır.Name == "ABsatiri" || ABSatır.Name == "tdhpAktifSatiri" || ABSatır.Name == "tdhpPasifSatiri")
                {
                    string Kod = "";
                    // Values default to zero, so a row without od or cd stores 0 in that column.
                    double CD = 0, OD = 0;
                    for (int i = 0; i < ABSatır.ChildNodes.Count; i++)
                    {
                        XmlNode Deger = ABSatır.ChildNodes[i];
                        if (Deger.Name == "kod") Kod = Deger.InnerText;
                        // The dot in the text is changed to a comma before the text is passed to
                        // Genel.RakamDeğeri.
                        if (Deger.Name == "od") OD = Genel.RakamDeğeri(Deger.InnerText.Replace(".", ","));
                        if (Deger.Name == "cd") CD = Genel.RakamDeğeri(Deger.InnerText.Replace(".", ","));
                    }
                    // Rows without a kod element are skipped entirely.
                    if (Kod != "")
                    {
                        // Example: "1121" maps to 299, which is row 199. An unlisted code gives -1
                        // - 100 = -101, and the check below skips it.
                        int Konum = KonumÖğren(Kod) - 100;
                        if (Konum > -1)
                        {
                            // Column 0 holds the cd value and column 1 holds the od value. If a
                            // kod repeats, the later row overwrites the earlier one.
                            Rakamlar[Konum, 0] = CD;
                            Rakamlar[Konum, 1] = OD;
                        }
                    }
                }
            }
        }
        return Rakamlar;
    }

    /// <summary>
    /// Works like BilançoRakamlari but for income-table rows, using 100 rows and an offset of 600.
    /// </summary>
    private static double[,] GelirTablosuRakamlari(XmlNode NGelirTablosu)
    {
        double[,] Rakamlar = new double[100, 2];
        if (NGelirTablosu != null)
        {
            for (int say = 0; say < NGelirTablosu.ChildNodes.Count; say++)
            {
                XmlNode ABSatır = NGelirTablosu.ChildNodes[say];
                if (ABSatır.Name == "AGTsatiri" || ABSatır.Name == "tdhpGelirTablosuSatiri")
                {
                    string Kod = "";
                    double CD = 0, OD = 0;
                    for (int i = 0; i < ABSatır.ChildNodes.Count; i++)
                    {
                        XmlNode Deger = ABSatır.ChildNodes[i];
                        if (Deger.Name == "kod") Kod = Deger.InnerText;
                        if (Deger.Name == "od") OD = Genel.RakamDeğeri(Deger.InnerText.Replace(".", ","));
                        if (Deger.Name == "cd") CD = Genel.RakamDeğeri(Deger.InnerText.Replace(".", ","));
                    }
                    if (Kod != "")
                    {
                        // Example: "5002" maps to 600, which is row 0, and "5052" maps to 692,
                        // which is row 92. Codes starting with 1 or 3 map below 600 and give a
                        // negative row, so they are skipped like unlisted codes.
                        int Konum = KonumÖğren(Kod) - 600;
                        if (Konum > -1)
                        {
                            // Uses the same column order as the balance array: cd in column 0 and
                            // od in column 1.
                            Rakamlar[Konum, 0] = CD;
                            Rakamlar[Konum, 1] = OD;
                        }
                    }
                }
            }
        }
        return Rakamlar;
    }

    private static void FormBa_BsRakamlari()
    {
    }

    /// <summary>
    /// Held in _Beyanname.Ba_Bs. BeyanBilgileriniOku does not assign it, so after a read it holds
    /// its default: Ba is null and Toplam is zero.
    /// </summary>
    [Serializable]
    public struct Ba_Bs_
    {
        public _Ba_Bs[] Ba;
        public double Toplam;
    }

    [Serializable]
    public struct _Ba_Bs
    {
        public int Lst_Konum;
        public int Adet;
        public double Tutar;
    }

    private static void KDVRakamlari()
    {
    }

    /// <summary>
    /// Value returned by BeyanBilgileriniOku. Which fields are filled depends on the kodVer branch
    /// that ran.
    /// </summary>
    public struct _Beyanname
    {
        /// <summary>
        /// Tür is one of "Kurumlar", "Gelir", "Kurumlar Geçici", "Form Ba" or "Desteklenmiyor!", or
        /// null when no beyanname root was found. Dönem is the text of the yil element and VD is
        /// the text of vdKodu.
        /// </summary>
        public string Tür,
        Dönem,
        VD;
        /// <summary>
        /// Each of these is filled from its own element under genel by KişiBilgileri and stays
        /// default when that element is absent.
        /// </summary>
        public _Kişi
        Mükellef,
        Gönderen,
        Düzenleyen;
        /// <summary>
        /// Set to true only in the five recognized kodVer branches. It also decides whether the
        /// genel header is read.
        /// </summary>
        public bool Geçerli;
        /// <summary>
        /// BlRakam has 500 rows indexed by KonumÖğren minus 100, and GtRakam has 100 rows indexed
        /// by KonumÖğren minus 600. In both, column 0 is cd and column 1 is od. Either array is
        /// null when its branch does not read it.
        /// </summary>
        public double[,]
        BlRakam,
        GtRakam;
        public Ba_Bs_ Ba_Bs;
    }

    [Serializable]
    public struct _DiğerTeslim
    {
        public int Kod;
        public double Matrah,
        Vergi;
    }

    [Serializable]
    public struct _KDV
    {
        public _Teslim[] Tevkifatsiz;
        public _KismiTevkifatli[] Tevkifatli;
        public _DiğerTeslim[] DiğerTeslim;
        public double
        ToplamMatrah,
        HesaplananKDV,
        IlaveEdilenKDV,
        ToplamKDV;
    }

    [Serializable]
    public struct _KismiTevkifatli
    {
        public int Kod;
        public double
        Matrah,
        Oran,
        TevkifatOran,
        Vergi;
    }

    /// <summary>
    /// VKN holds whichever number element was read last, or "". Unvan orders the name parts by
    /// whether VKN has 11 characters. Tel is always in the form "0 (area) number" once a person
    /// element has been read.
    /// </summary>
    public struct _Kişi
    {
        public string
        VKN,
        ePosta,
        TSN,
        Tel,
        Unvan;
    }

    [Serializable]
    public struct _Teslim
    {
        public double
        Matrah,
        Oran,
        Vergi;
    }
}

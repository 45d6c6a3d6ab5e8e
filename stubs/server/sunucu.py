#!/usr/bin/env python3
# Satıcının web sitesinin (Dradeto_Adres.Url, src/FrmIndir.cs) yerine geçen küçük sunucu; yalnızca 127.0.0.1'de dinler.
# Kendi klasöründeki dosyaları sunar (eksikse stubs/veri/uret.sh ile örnek verileri üretir), md5 metinlerini temsil ettikleri
# dosyadan hesaplar, bilgi.aspx?t=Ip'ye arayanın adresini verir, lisans ve giriş sorularının hepsini reddeder.
# Kullanım: python3 stubs/server/sunucu.py [port] [klasör]   (varsayılan 5080 ve stubs/server/site)
# Program ona ANALIZ_SUNUCU=http://127.0.0.1:5080/ ile yönelir.
import hashlib, http.server, os, subprocess, sys, urllib.parse, zipfile

BURASI = os.path.dirname(os.path.abspath(__file__))
PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 5080
KLASÖR = os.path.abspath(sys.argv[2] if len(sys.argv) > 2 else os.path.join(BURASI, 'site'))

# Lisans ve giriş soruları (PrgA.KullanimIşle, FrmHesap): hepsine ret.
# Isle: "Süre Bitti!" (Secret.Çevir ile kodlanmış), KullanimIşle'nin bildiği ret; Ara ve CAra: "Buldu" değil;
# CHesap ve IdHesap: '*' ile ayrılmış hesap bilgisi yok.
# Yasak (Yasak.KaraListe): "Yasak!" değil, kara listede değil.
RET = {'Isle': 'S|ure Bitti!', 'Ara': 'Yok', 'CAra': 'Yok', 'CHesap': 'Yok', 'IdHesap': 'Yok', 'Yasak': 'Yok'}


def md5_metni(yol):
    """X_md5.txt / X_Md5.txt (klasörün md5.txt'si için X klasörün adı): X.zip varsa içindeki programın (Zip.ZipiAç gibi:
    tek girdi ya da X.exe) md5'i, çünkü kod onu kurulu exe'nin md5'iyle karşılaştırır; yoksa X.Hlp'nin md5'i."""
    klasör, ad = os.path.split(yol)
    kök = ad[:-len('md5.txt')].rstrip('_') or os.path.basename(klasör)
    paket, dosya = os.path.join(klasör, kök + '.zip'), os.path.join(klasör, kök + '.Hlp')
    if os.path.isfile(paket):
        with zipfile.ZipFile(paket) as z:
            adlar = z.namelist()
            veri = z.read(adlar[0] if len(adlar) == 1 else kök + '.exe')
    elif os.path.isfile(dosya):
        with open(dosya, 'rb') as f:
            veri = f.read()
    else:
        return None
    return hashlib.md5(veri).hexdigest()


class Site(http.server.SimpleHTTPRequestHandler):
    def __init__(self, *a, **k):
        super().__init__(*a, directory=KLASÖR, **k)

    def yanıt(self, metin):
        if metin is None:
            return self.send_error(404)
        veri = metin.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(veri)))
        self.end_headers()
        self.wfile.write(veri)

    def do_GET(self):
        adres = urllib.parse.urlsplit(self.path)
        yol = urllib.parse.unquote(adres.path)
        if yol.lower() == '/bilgi.aspx':
            t = urllib.parse.parse_qs(adres.query).get('t', [''])[0]
            return self.yanıt(self.client_address[0] if t == 'Ip' else RET.get(t))
        if yol.lower().endswith('md5.txt'):
            return self.yanıt(md5_metni(os.path.join(KLASÖR, yol.lstrip('/'))))
        super().do_GET()


if not os.path.isfile(os.path.join(KLASÖR, 'assets/program/analiz/MB_Data.Zip')):
    subprocess.run(['sh', os.path.join(BURASI, '../veri/uret.sh'), KLASÖR], check=True)
sunucu = http.server.ThreadingHTTPServer(('127.0.0.1', PORT), Site)
print('Sunucu: http://127.0.0.1:%d/  klasör: %s' % (sunucu.server_port, KLASÖR), flush=True)
sunucu.serve_forever()

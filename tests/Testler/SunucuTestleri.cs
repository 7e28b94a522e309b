/*
 * Runs xunit tests against one Sunucu process, shared by all tests through the SunucuFixture class
 * fixture, and calls it through Istemci's proxy classes and endpoint names. The tests cover circle
 * area, the request and reply log on the server's output, a production session, and stock
 * subscriptions. Results are checked in the database read with sqlite3 and in callback counts kept
 * by Abone.
 */
using System;
using System.ServiceModel;
using System.Threading;
using Xunit;

namespace Testler
{
    /// <summary>
    /// The jobs, through Istemci's proxies and configuration against the running Sunucu.exe.
    /// </summary>
    public class SunucuTestleri : IClassFixture<SunucuFixture>
    {
        readonly SunucuFixture sunucu;

        public SunucuTestleri(SunucuFixture sunucu)
        {
            this.sunucu = sunucu;
        }

        [Fact]
        public void DaireAlaniPiRKare()
        {
            HesaplamalarClient istemci = new HesaplamalarClient();
            // A radius of 2 gives 4π, compared to 10 decimal places.
            Assert.Equal(4 * Math.PI, istemci.DaireAlan(2), 10);
            // A negative radius gives the same area as its positive value.
            Assert.Equal(istemci.DaireAlan(2), istemci.DaireAlan(-2));
        }

        [Fact]
        public void SunucuIstekVeCevabiYazar()
        {
            new HesaplamalarClient().DaireAlan(3);
            // Bekle polls the server output for up to 30 seconds, so the regex below runs only
            // once the reply banner is there.
            Assert.True(sunucu.Sunucu.Bekle("*******Reply Bilgisi********"), sunucu.Sunucu.Cikti);
            Assert.Matches(@"\*{7}Request Bilgisi\*{8}\n(.*\n){3}Action : \S*DaireAlan\n", sunucu.Sunucu.Cikti);
        }

        [Fact]
        public void UretimOturumu()
        {
            UretimServisiClient istemci = new UretimServisiClient();
            Assert.Equal(3, istemci.BilesenAl(new[] { "un", "su", "tuz" }));
            istemci.Karistir();
            Assert.True(istemci.UretimiYap());
            // A fresh client opens a new session, and a null component list must come back as a
            // FaultException.
            Assert.Throws<FaultException>(() => new UretimServisiClient().BilesenAl(null));
        }

        class Abone : IUrunYoneticiSozlesmesiCallback
        {
            public int Bildirim;

            public void OnStokMiktariDegisti(int degisenUrunId)
            {
                // Interlocked keeps the count right if callbacks arrive on different threads.
                Interlocked.Increment(ref Bildirim);
            }
        }

        [Fact]
        public void IstemciStokArtisiniVeBildirimiGosterir()
        {
            Abone gozcu = new Abone();
            UrunYoneticiSozlesmesiClient vekil = new UrunYoneticiSozlesmesiClient(new InstanceContext(gozcu), "WsDualHttpBinding_IUrunYoneticiSozlesmesi");
            vekil.AboneOl();
            string stoklar = "SELECT group_concat(UnitsInStock) FROM Products";
            string onceki = sunucu.Sql(stoklar);
            // Product 999 does not exist, so every stock value must stay as it was.
            vekil.StokMiktariniArttir(5, 999);
            Assert.Equal(onceki, sunucu.Sql(stoklar));

            string stokSorgusu = "SELECT UnitsInStock FROM Products WHERE ProductID=1";
            int oncekiStok = int.Parse(sunucu.Sql(stokSorgusu));
            Surec istemci = sunucu.Mono("Istemci", "Istemci.exe");
            // Each Enter moves Istemci one step: subscribe, add 10 to product 1, then exit.
            istemci.Islem.StandardInput.WriteLine();
            Assert.True(istemci.Bekle("Abonelik başlatıldı"), istemci.Cikti);
            istemci.Islem.StandardInput.WriteLine();
            Assert.True(istemci.Bekle("1 numaralı ürünün stok miktarında 10 adet artış yapıldı"), istemci.Cikti);
            Assert.True(istemci.Bekle("1 numaralı ürünün stok miktarında değişiklik oldu."), istemci.Cikti);
            istemci.Islem.StandardInput.WriteLine();
            Assert.True(istemci.Islem.WaitForExit(30000));
            Assert.Equal(oncekiStok + 10, int.Parse(sunucu.Sql(stokSorgusu)));
            // The unknown product number called nobody back: only the increase of product 1 did.
            Thread.Sleep(1000);
            // Of the two increases, only Istemci's increase of product 1 reached this subscriber.
            Assert.Equal(1, gozcu.Bildirim);
        }

        static UrunYoneticiSozlesmesiClient AboneOlan(Abone abone)
        {
            UrunYoneticiSozlesmesiClient vekil = new UrunYoneticiSozlesmesiClient(new InstanceContext(abone), "WsDualHttpBinding_IUrunYoneticiSozlesmesi");
            vekil.AboneOl();
            return vekil;
        }

        [Fact]
        public void AboneKurallari()
        {
            Abone ikiKez = new Abone(), ayrilan = new Abone();
            UrunYoneticiSozlesmesiClient ikiKezVekil = AboneOlan(ikiKez);
            // Subscribing a second time on the same proxy must not double the callbacks.
            ikiKezVekil.AboneOl();
            AboneOlan(ayrilan).AboneligiKaldir();
            // Gone without unsubscribing: dropped, and the others are still called. A call on the
            // gone client would fault the second increase, not always the first.
            AboneOlan(new Abone()).Abort();
            ikiKezVekil.StokMiktariniArttir(1, 2);
            ikiKezVekil.StokMiktariniArttir(1, 2);
            Thread.Sleep(1000);
            // Two increases give exactly 2 callbacks, one for each increase.
            Assert.Equal(2, ikiKez.Bildirim);
            Assert.Equal(0, ayrilan.Bildirim);
        }
    }
}

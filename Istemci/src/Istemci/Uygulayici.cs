/*
 * Acts as both caller and callback target of a duplex WCF service: the constructor subscribes
 * through the proxy, later calls raise stock or unsubscribe, and OnStokMiktariDegisti prints each
 * notification the service sends back.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Istemci
{
  public class Uygulayici : IUrunYoneticiSozlesmesiCallback, IDisposable
  {
    UrunYoneticiSozlesmesiClient proxy = null;

    public Uygulayici()
    {
      proxy = new UrunYoneticiSozlesmesiClient(new InstanceContext(this), "WsDualHttpBinding_IUrunYoneticiSozlesmesi");
      WSDualHttpBinding ws = (WSDualHttpBinding)proxy.Endpoint.Binding;
      // A fresh GUID for each instance gives each client its own callback address, so several
      // clients on one machine do not share a listener URL.
      ws.ClientBaseAddress = new Uri("http://localhost:4500/UrunServisi/" + Guid.NewGuid().ToString());
      proxy.AboneOl();
    }

    public void StokMiktariniArttiralim(int artisMiktari, int urunNumarasi)
    {
      proxy.StokMiktariniArttir(artisMiktari, urunNumarasi);
      Console.WriteLine("{0} numaralı ürünün stok miktarında {1} adet artış yapıldı", urunNumarasi, artisMiktari);
    }

    public void OnStokMiktariDegisti(int degisenUrunId)
    {
      Console.WriteLine("{0} numaralı ürünün stok miktarında değişiklik oldu.", degisenUrunId.ToString());
    }

    public void Cikart()
    {
      proxy.AboneligiKaldir();
    }

    public void Dispose()
    {
      proxy.Close();
    }
  }
}

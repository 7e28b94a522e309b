/*
 * Drives one client session from the console: waits for Enter, subscribes through Uygulayici,
 * waits again, raises product 1's stock by 10, then unsubscribes, printing any exception's
 * message.
 */
using System;

namespace Istemci
{
  class Program
  {
    static void Main(string[] args)
    {
      try
      {
        Console.WriteLine("İşlemlere başlamak için tıklayın");
        Console.ReadLine();
        Uygulayici uygulayici = new Uygulayici();
        Console.WriteLine("Abonelik başlatıldı.Devam etmek için bir tuşa basın");
        Console.ReadLine();
        uygulayici.StokMiktariniArttiralim(10, 1);
        uygulayici.Cikart();
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
      Console.ReadLine();
    }
  }
}

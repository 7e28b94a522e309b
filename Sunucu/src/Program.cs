/*
 * Hosts three WCF services in one console process, adding the same message-intercepting behavior
 * to each before opening it, and keeps them listening until Enter is pressed.
 */
using System;
using System.ServiceModel;

namespace Sunucu
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost[] hostlar = {
                new ServiceHost(typeof(FabrikaLib.Uretici)),
                new ServiceHost(typeof(ServisIslemleri.Hesaplayici)),
                new ServiceHost(typeof(UrunServisi.UrunYonetici)) };
            foreach (ServiceHost host in hostlar)
            {
                // Added before Open, because the behaviors in the description are applied when the
                // host opens.
                host.Description.Behaviors.Add(new MesajYakalayiciBehavior());
                host.Open();
                // Endpoints[0] requires each service to have at least one configured endpoint.
                Console.WriteLine(host.Description.Name + " dinlemede: " + host.Description.Endpoints[0].Address);
            }
            // SunucuFixture waits for "Enter" in this output, so this line tells the tests that
            // every host is open.
            Console.WriteLine("Durdurmak için Enter'a basın.");
            Console.ReadLine();
        }
    }
}

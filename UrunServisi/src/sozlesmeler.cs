/*
 * Defines a duplex WCF contract: clients raise stock and manage subscriptions, and the service
 * calls back with the changed product's id.
 */
using System.ServiceModel;

namespace UrunServisi
{
    [ServiceContract(CallbackContract = typeof(IGeriBildirimSozlesmesi))]
    public interface IUrunYoneticiSozlesmesi
    {
        [OperationContract]
        void StokMiktariniArttir(int gelenMiktar, int urunNo);

        [OperationContract]
        void AboneOl();

        [OperationContract]
        void AboneligiKaldir();
    }

    public interface IGeriBildirimSozlesmesi
    {
        /// <summary>
        /// One-way, so notifying a subscriber never waits for its reply.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        void OnStokMiktariDegisti(int degistirilenUrunId);
    }
}

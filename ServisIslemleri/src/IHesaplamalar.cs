/*
 * WCF contract with one operation, which Hesaplayici implements as pi times radius squared.
 */
using System.ServiceModel;

namespace ServisIslemleri
{
    [ServiceContract]
    public interface IHesaplamalar
    {
        [OperationContract]
        double DaireAlan(double r);
    }
}

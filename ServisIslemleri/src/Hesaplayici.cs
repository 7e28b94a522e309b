/*
 * WCF service class for IHesaplamalar, returning pi times r squared, which is non-negative even
 * for negative r.
 */
using System;
using System.ServiceModel;

namespace ServisIslemleri
{
    [ServiceBehavior]
    public class Hesaplayici : IHesaplamalar
    {
        public double DaireAlan(double r)
        {
			return Math.PI * r * r;
        }
    }
}

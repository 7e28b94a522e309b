using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System;
using System.Data.SqlClient;

namespace UrunServisi
{
    public class UrunYonetici : IUrunYoneticiSozlesmesi
    {
        /// <summary>
        /// Static, so one subscriber list is shared by every service instance and session; each use
        /// of it locks it, as sessions run at the same time.
        /// </summary>
        static List<IGeriBildirimSozlesmesi> geriBildirimAboneleri = new List<IGeriBildirimSozlesmesi>();

        public void AboneOl()
        {
            IGeriBildirimSozlesmesi geriBildirimKanali =
                OperationContext.Current.GetCallbackChannel<
                IGeriBildirimSozlesmesi>();

            // Contains keeps a client that subscribes twice from receiving each notification
            // twice.
            lock (geriBildirimAboneleri)
                if (!geriBildirimAboneleri.Contains(geriBildirimKanali))
                    geriBildirimAboneleri.Add(geriBildirimKanali);
        }

        public void AboneligiKaldir()
        {
            IGeriBildirimSozlesmesi geriBildirimKanali =
                OperationContext.Current.
                GetCallbackChannel<IGeriBildirimSozlesmesi>();

            lock (geriBildirimAboneleri)
                geriBildirimAboneleri.Remove(geriBildirimKanali);
        }

        void AboneleriBilgilendir(int urunNumarasi)
        {
            // Iterates over a snapshot so that removing closed channels inside the loop does not
            // invalidate the enumeration of the shared list.
            IGeriBildirimSozlesmesi[] aboneler;
            lock (geriBildirimAboneleri)
                aboneler = geriBildirimAboneleri.ToArray();
            foreach (IGeriBildirimSozlesmesi altKanal in aboneler)
            {
                // Only channels still in the Opened state are called; any other state drops the
                // subscriber, so a closed client is removed on the next notification. A call that
                // fails (the client has gone, its channel still Opened) aborts that channel, and the
                // others are still called.
                if (((ICommunicationObject)altKanal).State == CommunicationState.Opened)
                    try
                    {
                        altKanal.OnStokMiktariDegisti(urunNumarasi);
                    }
                    catch (Exception)
                    {
                        ((ICommunicationObject)altKanal).Abort();
                    }
                else
                    lock (geriBildirimAboneleri)
                        geriBildirimAboneleri.Remove(altKanal);
            }
        }

        public void StokMiktariniArttir(int gelenMiktar, int urunNo)
        {
            string sql = "Update Products Set UnitsInStock=" +
                "UnitsInStock+@GelenMiktar Where ProductID=@PrdId";

            using (SqlConnection conn =
                new SqlConnection("data source=.;database=Northwind;" +
                "integrated security=SSPI"))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@GelenMiktar", gelenMiktar);
                cmd.Parameters.AddWithValue("@PrdId", urunNo);
                conn.Open();
                int sonuc = cmd.ExecuteNonQuery();
                // Subscribers are told only when at least one row changed; an unknown product
                // number updates nothing and sends no callback.
                if (sonuc > 0)
                {
                    AboneleriBilgilendir(urunNo);
                }
            }
        }
    }
}

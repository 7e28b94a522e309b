// Stand-in for OperationContext, in what UrunYonetici calls of it: Current and
// GetCallbackChannel<T>(). Mono's GetCallbackChannel hands out a new callback proxy on every
// request, which equals nothing, and it stays Opened after its client has gone. Compiled into
// UrunServisi in place of the framework's type, this one hands out one callback channel for each
// session, which passes the calls on to Mono's proxy from that session and leaves the Opened state
// (and is forgotten) when the session's InstanceContext closes.
extern alias mono;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using UrunServisi;

namespace System.ServiceModel
{
    public class OperationContext
    {
        static Dictionary<string, GeriBildirimKanali> kanallar = new Dictionary<string, GeriBildirimKanali>();

        public static OperationContext Current
        {
            get { return new OperationContext(); }
        }

        public T GetCallbackChannel<T>()
        {
            mono::System.ServiceModel.OperationContext baglam = mono::System.ServiceModel.OperationContext.Current;
            string oturum = baglam.SessionId;
            lock (kanallar)
            {
                GeriBildirimKanali kanal;
                if (!kanallar.TryGetValue(oturum, out kanal))
                {
                    kanal = new GeriBildirimKanali(baglam.GetCallbackChannel<IGeriBildirimSozlesmesi>());
                    kanal.Open();
                    kanallar.Add(oturum, kanal);
                    baglam.InstanceContext.Closed += (s, e) =>
                    {
                        lock (kanallar)
                            kanallar.Remove(oturum);
                        kanal.Abort();
                    };
                }
                return (T)(object)kanal;
            }
        }
    }

    class GeriBildirimKanali : CommunicationObject, IGeriBildirimSozlesmesi
    {
        IGeriBildirimSozlesmesi vekil;

        public GeriBildirimKanali(IGeriBildirimSozlesmesi vekil)
        {
            this.vekil = vekil;
        }

        public void OnStokMiktariDegisti(int degistirilenUrunId)
        {
            vekil.OnStokMiktariDegisti(degistirilenUrunId);
        }

        protected override TimeSpan DefaultCloseTimeout { get { return TimeSpan.Zero; } }
        protected override TimeSpan DefaultOpenTimeout { get { return TimeSpan.Zero; } }
        protected override void OnAbort() { }
        protected override void OnOpen(TimeSpan timeout) { }
        protected override void OnClose(TimeSpan timeout) { }
        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        protected override void OnEndOpen(IAsyncResult result) { throw new NotSupportedException(); }
        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        protected override void OnEndClose(IAsyncResult result) { throw new NotSupportedException(); }
    }
}

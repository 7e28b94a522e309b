/*
 * Logs each incoming request's addressing headers and XML body, and each outgoing reply, to the
 * console as a WCF dispatch inspector. The request is buffered so its body can be read without
 * consuming the message the service still needs.
 */
using System;
using System.Text;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace Sunucu
{
    class MesajYakalayici : IDispatchMessageInspector
    {
        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel, System.ServiceModel.InstanceContext instanceContext)
        {
            Console.WriteLine("\n\n");
            Console.WriteLine("*******Request Bilgisi********");
            Console.WriteLine("Message Id : " + request.Headers.MessageId.ToString());
            Console.WriteLine("MessageVersion Addressing : " + request.Headers.MessageVersion.Addressing);
            Console.WriteLine("To : " + request.Headers.To.AbsolutePath);
            Console.WriteLine("Action : " + request.Headers.Action);
            Console.WriteLine("Encoder : " + request.Properties.Encoder);
            // A Message body can be read only once, so the request is buffered and the ref
            // parameter is replaced with a fresh copy for the dispatcher. A second copy is used
            // for logging.
            MessageBuffer buffer = request.CreateBufferedCopy(Int32.MaxValue);
            request = buffer.CreateMessage();
            Console.WriteLine("Mesaj Body :" + buffer.CreateMessage().GetBody<System.Xml.XmlElement>().InnerXml);
            // The null return becomes the correlationState passed to BeforeSendReply, which
            // ignores it.
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            Console.WriteLine("\n\n");
            Console.WriteLine("*******Reply Bilgisi********");
            Console.WriteLine("Action : " + reply.Headers.Action);
            Console.WriteLine(reply.ToString());
        }
    }
}

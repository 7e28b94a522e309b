/*
 * Declares a session-bound WCF contract in which BilesenAl must open the session before Karistir
 * or UretimiYap may be called.
 */
using System.ServiceModel;
namespace FabrikaLib
{
    [ServiceContract(Namespace="http://www.galvivik.example/FabrikaLib/UretimServisi",
    Name="UretimServisi",
    SessionMode=SessionMode.Required)]
    public interface IUretici
    {
        [OperationContract(IsInitiating=true)]
        int BilesenAl(string[] bilesenAdi);
        [OperationContract(IsInitiating = false)]
        void Karistir();
        /// <summary>
        /// Calling this closes the session.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating=true)]
        bool UretimiYap();
    }
}

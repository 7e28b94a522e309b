/*
 * Serves the contract with one instance per client session, though no method keeps state between
 * calls.
 */
using System.ServiceModel;
namespace FabrikaLib
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class Uretici : IUretici
    {
        public int BilesenAl(string[] bilesenler)
        {
            // A null array throws NullReferenceException.
            return bilesenler.Length;
        }

        public void Karistir()
        {
        }

        public bool UretimiYap()
        {
            return true;
        }
    }
}

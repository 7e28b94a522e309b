using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Testler
{
    /// <summary>
    /// A program started under this test run, its output gathered as it comes.
    /// </summary>
    public class Surec
    {
        public readonly Process Islem;
        readonly StringBuilder cikti = new StringBuilder();

        public Surec(string klasor, string dosya, string argumanlar)
        {
            ProcessStartInfo bilgi = new ProcessStartInfo(dosya, argumanlar);
            bilgi.UseShellExecute = false;
            bilgi.RedirectStandardInput = true;
            bilgi.RedirectStandardOutput = true;
            bilgi.RedirectStandardError = true;
            bilgi.StandardOutputEncoding = Encoding.UTF8;
            bilgi.WorkingDirectory = klasor;
            bilgi.EnvironmentVariables["LANG"] = "C.UTF-8";
            Islem = Process.Start(bilgi);
            Islem.OutputDataReceived += (s, e) => { lock (cikti) cikti.AppendLine(e.Data); };
            Islem.BeginOutputReadLine();
            Islem.ErrorDataReceived += (s, e) => { lock (cikti) cikti.AppendLine(e.Data); };
            Islem.BeginErrorReadLine();
        }

        public string Cikti
        {
            get { lock (cikti) return cikti.ToString(); }
        }

        public bool Bekle(string metin)
        {
            for (int i = 0; i < 300 && !Cikti.Contains(metin); i++)
                Thread.Sleep(100);
            return Cikti.Contains(metin);
        }
    }

    /// <summary>
    /// Starts the built Sunucu.exe under mono in a fresh folder that holds the Northwind database
    /// made from UrunServisi/Northwind.sql, and ends that process when the tests are done.
    /// </summary>
    public class SunucuFixture : IDisposable
    {
        static readonly string testCiktisi = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string Klasor = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        public readonly Surec Sunucu;

        public SunucuFixture()
        {
            Directory.CreateDirectory(Klasor);
            Sql(".read '" + Path.Combine(testCiktisi, "../../../../../UrunServisi/Northwind.sql") + "'");
            Sunucu = Mono("Sunucu", "Sunucu.exe");
            if (!Sunucu.Bekle("Enter"))
                throw new Exception("Sunucu açılmadı:\n" + Sunucu.Cikti);
        }

        /// <summary>
        /// Starts a program of the project, built beside this test project in the same configuration.
        /// </summary>
        public Surec Mono(string parca, string program)
        {
            return new Surec(Klasor, "mono", Path.Combine(testCiktisi.Replace(Path.Combine("tests", "Testler"), parca), program));
        }

        public string Sql(string komut)
        {
            Surec sqlite = new Surec(Klasor, "sqlite3", "Northwind.db \"" + komut + "\"");
            sqlite.Islem.WaitForExit();
            return sqlite.Cikti.Trim();
        }

        public void Dispose()
        {
            Sunucu.Islem.Kill();
            Sunucu.Islem.WaitForExit();
            Directory.Delete(Klasor, true);
        }
    }
}

/*
 * Reads a web-service configuration and a person ID from the arguments, prints that person's info,
 * and can then upload certificate files for the same person through SyvirexModul. The program
 * exits with 0 on success, and with 1 after printing the module's last error.
 */
using System;
using System.IO;

namespace TalveZa.Example
{
    /// <summary>
    /// Ukázka externí aplikace: Example &lt;config.xml&gt; &lt;personID&gt; [&lt;typ&gt; &lt;soubor&gt;]...
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var modul = new SyvirexModul();
            // GetPersonInfo is called only if SetWSConfig returned true.
            if (!modul.SetWSConfig(args[0]) || !modul.GetPersonInfo(args[1]))
                return Fail(modul);
            Console.WriteLine(modul.PersonInfo);

            // A type/file pair needs at least four arguments, so with three or fewer the run ends
            // after printing the info.
            if (args.Length < 4)
                return 0;
            // Arguments from index 2 onward are read as type/file pairs. With five arguments, i
            // takes the value 2 and then stops at 4, so an unpaired last argument is ignored.
            for (var i = 2; i + 1 < args.Length; i += 2)
                modul.AddCertificate(args[i], Convert.ToBase64String(File.ReadAllBytes(args[i + 1])));
            Console.WriteLine("Počet certifikátů: " + modul.GetCountCertList());
            if (!modul.UploadCert(args[1]))
                return Fail(modul);
            Console.WriteLine("Certifikáty nahrány.");
            return 0;
        }

        private static int Fail(SyvirexModul modul)
        {
            Console.WriteLine(modul.LastErrorMessage);
            return 1;
        }
    }
}

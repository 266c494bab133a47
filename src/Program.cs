/*
 * Unpacks an archive into the working directory, then asks on the console for a login and password
 * for two services and saves each pair as a two-line text file under the extensions folder.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace LazyHandConsInstall
{
    class Program
    {
        static public void Main(string[] args)
        {
            var zipFile = @".\LazyHand.zip";
            var destDir = @".\";
            // With this overload, extraction throws if any file in the archive already exists at
            // the destination, so running it twice fails here, before any prompt.
            ZipFile.ExtractToDirectory(zipFile, destDir);
            Console.WriteLine("Enter your signIn parameters for next services.");
            Console.WriteLine("If you don`t need some service, you can enter empty space.");
            Console.Write("\nEnter YouTube login: ");
            var ytLog = (Console.ReadLine());
            Console.Write("\nEnter YouTube password: ");
            var ytPas = (Console.ReadLine());
            Console.Write("\nEnter zFilm login: ");
            var zfLog = (Console.ReadLine());
            Console.Write("\nEnter zFilm password: ");
            var zfPas = (Console.ReadLine());
            // The login goes on the first line and the password on the second, so an empty entry
            // still leaves its line in place.
            String[] ytLines = {ytLog, ytPas};
            String[] zfLines = {zfLog, zfPas};
            // Writing fails unless the extensions folder already exists, whether it came from the
            // archive or was there before.
            File.WriteAllLines(@".\extensions\propYou.txt", ytLines);
            File.WriteAllLines(@".\extensions\propZF.txt", zfLines);
        }
    }
}

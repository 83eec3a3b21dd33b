// Stand-in for the FIMAS fiscal device's program. zenroRia (MainView.SendToFIMAS) writes each
// document as a .fim file into the company's FimasFolder and FimasTimer waits for the device's
// "Result" file next to the device program (the folder of FimasPathExeFolder). This watches the
// folder, takes the documents one at a time, signs each (SHA-1 of its bytes, as a numbered
// document of this device) and writes the Result: " 0 ", the signature, then the number and time;
// an empty document is refused with " 1 ".
//
// usage: fimas <FimasFolder> <Result file>     e.g. fimas /tmp/fimas/in /tmp/fimas/Result
using System.Security.Cryptography;
using System.Text;

namespace StandIns;

public static class Fimas
{
    public static void Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: fimas <FimasFolder> <Result file>");
            return;
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Encoding greek = Encoding.GetEncoding(1253);
        Directory.CreateDirectory(args[0]);
        int number = 0;
        Console.WriteLine($"FIMAS stand-in: {args[0]} -> {args[1]}");
        while (true)
        {
            // One document at a time: the next is taken once zenroRia has read and removed the Result.
            string next = File.Exists(args[1]) ? null : Directory.GetFiles(args[0], "*.fim").OrderBy(File.GetLastWriteTime).FirstOrDefault();
            if (next == null)
            {
                Thread.Sleep(500);
                continue;
            }
            Thread.Sleep(200); // let the writer finish
            byte[] document = File.ReadAllBytes(next);
            string result;
            if (document.Length == 0)
            {
                result = " 1 \r\nEMPTY DOCUMENT\r\n";
            }
            else
            {
                number++;
                string signature = Convert.ToHexString(SHA1.HashData(document));
                result = $" 0 \r\n{signature}\r\n{number:D6} {DateTime.Now:yyyyMMddHHmmss}\r\n";
            }
            Console.WriteLine($"{Path.GetFileName(next)}:\n{greek.GetString(document)}\n=> {result}");
            File.WriteAllText(args[1], result, greek);
            File.Delete(next);
        }
    }
}

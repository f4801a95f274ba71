/*
 * Encodes one sample string as UTF-16, UTF-8 and ASCII, writes each byte sequence as hex to
 * resultado.txt, then decodes the UTF-8 and ASCII bytes back so the round trips can be compared.
 */
using System;
using System.IO;
using System.Text;

namespace C_Encoding
{
    class Program
    {
        static void Main(string[] args)
        {
            using (StreamWriter outputFile = new StreamWriter("resultado.txt"))
            {
                string textoFonte = "Area = Πr^2";
                outputFile.WriteLine("Texto Fonte : " + textoFonte);

                // Encoding.Unicode is little-endian UTF-16, two bytes per character here.
                Byte[] encodedBytes = Encoding.Unicode.GetBytes(textoFonte);
                outputFile.WriteLine("Bytes UTF-16: {0}", BitConverter.ToString(encodedBytes));

                Byte[] utf8Bytes = Encoding.UTF8.GetBytes(textoFonte);
                // ASCII cannot hold Π, so it becomes '?' and the ASCII round trip loses it; UTF-8
                // keeps it as two bytes.
                Byte[] asciiBytes = Encoding.ASCII.GetBytes(textoFonte);

                outputFile.WriteLine("Bytes UTF-8 : {0}", BitConverter.ToString(utf8Bytes));
                outputFile.WriteLine("Bytes ASCII : {0}", BitConverter.ToString(asciiBytes));

                outputFile.WriteLine("Texto UTF-8  : {0}", Encoding.UTF8.GetString(utf8Bytes));
                outputFile.WriteLine("Texto  ASCII : {0}", Encoding.ASCII.GetString(asciiBytes));
            }
            Console.WriteLine("\nOperação concluída. Pressione Enter");
            Console.ReadLine();
        }
    }
}

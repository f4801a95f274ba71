/*
 * Runs the C_Encoding program's entry point in a fresh temporary folder with one empty input line,
 * then checks every line of its resultado.txt.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace C_Encoding.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWritesResultadoAndEndsOnEnter()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            // The expected file is read from this folder, so the relative output path must resolve
            // here.
            Environment.CurrentDirectory = folder;
            // One empty line lets a console read return instead of blocking.
            Console.SetIn(new StringReader("\n"));

            Assembly.Load("C_Encoding").EntryPoint.Invoke(null, new object[] { new string[0] });

            // ASCII cannot hold Π, so its byte is 3F and it reads back as ?.
            Assert.Equal(new[]
            {
                "Texto Fonte : Area = Πr^2",
                "Bytes UTF-16: 41-00-72-00-65-00-61-00-20-00-3D-00-20-00-A0-03-72-00-5E-00-32-00",
                "Bytes UTF-8 : 41-72-65-61-20-3D-20-CE-A0-72-5E-32",
                "Bytes ASCII : 41-72-65-61-20-3D-20-3F-72-5E-32",
                "Texto UTF-8  : Area = Πr^2",
                "Texto  ASCII : Area = ?r^2",
            }, File.ReadAllLines(Path.Combine(folder, "resultado.txt")));
        }
    }
}

/*
 * Runs the program holding Aluno through its entry point, with console input and output
 * redirected, and checks the exact printed text.
 */
using System;
using System.IO;
using Xunit;

namespace CExpressions.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainEscreveONomeESeOAlunoEMaiorDeIdade()
        {
            StringWriter saida = new StringWriter();
            Console.SetOut(saida);
            // One empty input line lets any console read in Main return.
            Console.SetIn(new StringReader(Environment.NewLine));

            // Main is static, so the target is null; it receives an empty args array.
            typeof(Aluno).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Equal("Fulano" + Environment.NewLine
                + "O aluno é maior de idade ? True " + Environment.NewLine, saida.ToString());
        }
    }
}

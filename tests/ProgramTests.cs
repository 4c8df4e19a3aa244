/*
 * Tests a console rectangle-area program end to end by loading the assembly named
 * Encapsulamento_Private, redirecting Console input and output, invoking its entry point and
 * checking the printed text. Each test supplies typed answers and asserts which messages appear or
 * are absent.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Cshp_Encapsulamento_Private.Tests
{
    public class ProgramTests
    {
        // Runs the program's Main as a user would, typing the given lines.
        private static string Executar(params string[] linhas)
        {
            var saida = new StringWriter();
            // The trailing newline ends the last typed value as a full line.
            Console.SetIn(new StringReader(string.Join("\n", linhas) + "\n"));
            Console.SetOut(saida);
            // The entry point is static, so the target is null; Main receives an empty argument
            // array.
            Assembly.Load("Encapsulamento_Private").EntryPoint.Invoke(null, new object[] { new string[0] });
            return saida.ToString();
        }

        [Fact]
        public void ComprimentoELarguraDaoAArea()
        {
            // A length of 3 and a width of 4 give 3 × 4 = 12.
            Assert.Contains("Area do Retangulo: 12", Executar("3", "4"));
        }

        [Fact]
        public void ComprimentoNegativoERecusadoSemPedirALargura()
        {
            string saida = Executar("-1");
            Assert.Contains("Erro : ", saida);
            Assert.Contains("O valor do comprimento não pode ser menor que zero", saida);
            // A negative length must stop the program before the width prompt is printed.
            Assert.DoesNotContain("Informe a largura", saida);
            Assert.DoesNotContain("Area do Retangulo", saida);
        }

        [Fact]
        public void LarguraNegativaERecusada()
        {
            string saida = Executar("3", "-4");
            Assert.Contains("O valor da largura não pode ser menor que zero", saida);
            Assert.DoesNotContain("Area do Retangulo", saida);
        }

        [Fact]
        public void TextoQueNaoENumeroERecusado()
        {
            string saida = Executar("abc");
            // The expected message includes the exception type name.
            Assert.Contains("Erro : System.FormatException", saida);
            Assert.DoesNotContain("Area do Retangulo", saida);
        }
    }
}

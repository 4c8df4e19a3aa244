/*
 * Reads a rectangle's length and width from the console, stores them through setters that reject
 * negative numbers, and prints the area. Parsing and validation errors are caught and printed, and
 * the program then waits for Enter.
 */
using System;

namespace Cshp_Encapsulamento_Private
{
    class Retangulo
    {
        private double comprimento;
        private double largura;

        public double Comprimento
        {
            get { return comprimento; }
            set
            {
                // Zero is allowed. A negative value throws and leaves the field unchanged, so it
                // keeps its previous value or 0.
                if (value < 0)
                {
                    throw new ArgumentException("O valor do comprimento não pode ser menor que zero");
                }
                else
                {
                    this.comprimento = value;
                }
            }
        }
        public double Largura
        {
            get { return largura; }
            set {

                if (value < 0)
                {
                    throw new ArgumentException("O valor da largura não pode ser menor que zero");

                }
                else
                {
                    this.largura = value;
                }
            }
         

        }
        /// <summary>
        /// Multiplies through the validated properties. For example, a length of 3 and a width of
        /// 2.5 give 7.5.
        /// </summary>
        public double GetArea()
        {
            return this.Comprimento * this.Largura;
        }


     
    }
    class Program
    {
        static void Main(string[] args)
        {
            //Calculando a area do retangulo

            Retangulo retan = new Retangulo();


            try
            {
                Console.WriteLine("Informe o comprimento: ");
                retan.Comprimento = Convert.ToDouble(Console.ReadLine());

                Console.WriteLine("Informe a largura : ");
                retan.Largura = Convert.ToDouble(Console.ReadLine());

                Console.WriteLine($"Area do Retangulo: {retan.GetArea()}");


            }
            catch(Exception e) when (e is ArgumentException || e is FormatException)
            {
                Console.WriteLine($"Erro : {e} ");
            }
            


            // Runs after both success and a caught error.
            Console.ReadLine();
        }
    }
}

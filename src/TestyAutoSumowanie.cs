/*
 * Checks AutoSumowanie against a limit of 1000: construction stores the limit with a zero sum,
 * Dodaj adds values up, a value over the limit throws ArgumentOutOfRangeException, and a negative
 * value throws ArgumentException. Each test builds a new instance, so no state carries between
 * tests.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using StrażnikPartnera;



namespace TestyAutoSumowanie
{
    [TestClass]
    public class TestyAutoSumowanie
    {
        [TestMethod]
        public void TestKonstruktora()
        {
            decimal limit = new decimal(1000);

            var auto = new AutoSumowanie(limit);

            PrivateObject po = new PrivateObject(auto);
            // The private fields are found by name through reflection, so renaming "limit" or
            // "suma" breaks these tests only when they run.
            decimal limitWewnątrz = (decimal)po.GetField("limit");
            decimal suma = (decimal)po.GetField("suma");


            Assert.AreEqual(limit, limitWewnątrz);
            Assert.AreEqual(new decimal(0), suma);

        }

        [TestMethod]
        public void TestMetodyDodaj()
        {
            decimal wartość = new decimal(463);
            var auto = new AutoSumowanie(new decimal(1000));

            auto.Dodaj(wartość);
            Assert.AreEqual(wartość, auto.Suma);

            auto.Dodaj(wartość);
            // Adding 463 twice gives 926, still under 1000, so the second call adds to the sum
            // rather than replacing it.
            Assert.AreEqual(new decimal(2)* wartość, auto.Suma);
        }


        [TestMethod]
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        public void TestMetodyDodaj2()
        {
            decimal wartość = new decimal(1100);
            var auto = new AutoSumowanie(new decimal(1000));

            auto.Dodaj(wartość);
        }

        [TestMethod]
        [ExpectedException(typeof(ArgumentException))]
        public void TestMetodyDodaj3()
        {
            // ExpectedException matches this exact type by default, so a thrown
            // ArgumentOutOfRangeException would fail here.
            decimal wartość = new decimal(-100);
            var auto = new AutoSumowanie(new decimal(1000));

            auto.Dodaj(wartość);
        }
        
        [TestMethod]
        public void TestWłasnościSuma()
        {

            var auto = new AutoSumowanie(new decimal(1000));

            PrivateObject po = new PrivateObject(auto);
            // Setting the field to 500 and adding 200 gives 700, so Dodaj adds to the stored
            // field.
            po.SetField("suma",new decimal(500));

            Assert.AreEqual(new decimal(500), auto.Suma);

            auto.Dodaj(new decimal(200));
            Assert.AreEqual(new decimal(700), auto.Suma);
        }
    }
}

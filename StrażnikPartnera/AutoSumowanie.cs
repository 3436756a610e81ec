/*
 * Keeps a running total of non-negative decimal amounts that can never exceed the limit fixed at
 * construction.
 */
using System;

namespace StrażnikPartnera
{
    public class AutoSumowanie
    {
        private decimal limit;
        private decimal suma;

        public AutoSumowanie(decimal limit)
        {
            this.limit = limit;
            suma = 0;
        }

        public decimal Suma
        {
            get { return suma; }
        }

        public void Dodaj(decimal wartość)
        {
            if (wartość < 0)
                throw new ArgumentException("Wartość nie może być ujemna.", nameof(wartość));
            // The check runs before adding, so a rejected value leaves the total unchanged.
            // Reaching the limit exactly is allowed: with limit 10 and total 7, adding 3 succeeds.
            if (suma + wartość > limit)
                throw new ArgumentOutOfRangeException(nameof(wartość), "Suma przekroczyłaby limit.");
            suma += wartość;
        }
    }
}

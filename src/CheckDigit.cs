/*
 * Computes and checks a check digit from the decimal digits of a long. The first ten digits, most
 * significant first, are weighted alternately by one and two, and the check digit brings that sum
 * up to a multiple of ten.
 */
using System.Collections.Generic;

namespace Prüfzifferrechner
{
    class CheckDigit
    {
       /// <summary>
       /// Only digits[0..9] are read, so a ten-digit input and an eleven-digit input give the same
       /// result for the same first ten digits. Example: for 1234567890, oddSum = 1+3+5+7+9 = 25,
       /// evenSum = 2+4+6+8+0 = 20, weightedSum = 25 + 40 = 65, result 10 - 5 = 5.
       /// </summary>
       public static int GenerateDigit(long inputNumber){
            int oddSum = 0;
            int evenSum = 0;
            int[] digits;

            digits = digitsInNumber(inputNumber);

            for (int i = 0; i < 10; i++){
                if (i % 2 == 0){
                    oddSum = oddSum + digits[i];
                }
                else
                {
                    evenSum = evenSum + digits[i];
                }
            }
            int weightedSum = oddSum + (2 * evenSum);
            int lastChar = 10 - (weightedSum % 10);
            // A weighted sum already divisible by ten, such as 70, gives 10 - 0 = 10, which is
            // mapped to the single digit 0.
            if(lastChar == 10){
                lastChar = 0;
            }

            return lastChar;
       }

    public static bool IsNumberValid(long inputNumber)
        {
            int generatedDigit;
            int lastDigit;

            generatedDigit = GenerateDigit(inputNumber);
            lastDigit = (int)(inputNumber % 10);

            if (generatedDigit == lastDigit)
            {
                return true;
            }
            return false;
        }

        public static int[] digitsInNumber(long value)
        {
            var digits = new Stack<int>();
            while (value > 0)
            {
                digits.Push((int)(value % 10));
                value /= 10;
            }
            // Stack.ToArray returns items in pop order, so the most significant digit comes first.
            // A value of zero or less yields an empty array, and a number with fewer than ten
            // digits makes GenerateDigit index past the end.
            return digits.ToArray();
        }
    }
}

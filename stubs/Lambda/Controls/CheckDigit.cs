// Stand-in for the framework's number check (Lambda.MyNumberInput): the check digit of a 13-digit corporate number.
namespace Hand.Fendevio.Lambda.MyNumberInput
{
    public static class CheckDigit
    {
        public enum CheckNumResult { OK, LengthError, CharError, DigitError }

        /// <summary>
        /// Checks a number; with isHojin a 13-digit corporate number whose first digit is
        /// 9 - (sum of the other digits, each doubled at even places from the right) mod 9.
        /// checkDigit_ gets the digit it should have.
        /// </summary>
        public static CheckNumResult CheckNumber(string number, bool isHojin, ref int checkDigit_)
        {
            int len = isHojin ? 13 : 12;
            if (number.Length != len) return CheckNumResult.LengthError;
            foreach (char c in number) if (c < '0' || c > '9') return CheckNumResult.CharError;
            if (isHojin)
            {
                int sum = 0;
                for (int n = 1; n <= 12; n++) sum += (number[13 - n] - '0') * (n % 2 == 1 ? 1 : 2);
                checkDigit_ = 9 - sum % 9;
                return number[0] - '0' == checkDigit_ ? CheckNumResult.OK : CheckNumResult.DigitError;
            }
            int s = 0;
            for (int n = 1; n <= 11; n++) s += (number[11 - n] - '0') * (n <= 6 ? n + 1 : n - 5);
            checkDigit_ = s % 11 <= 1 ? 0 : 11 - s % 11;
            return number[11] - '0' == checkDigit_ ? CheckNumResult.OK : CheckNumResult.DigitError;
        }
    }
}

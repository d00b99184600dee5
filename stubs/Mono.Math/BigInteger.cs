// Replacement for Mono's Mono.Math.BigInteger (the game's extended copy), which can't be had here.
// Only the members that 001_PMDataLibrary calls; every operation is handed on to System.Numerics.BigInteger.
namespace Mono.Math
{
    public struct BigInteger
    {
        private System.Numerics.BigInteger value;

        private BigInteger(System.Numerics.BigInteger value)
        {
            this.value = value;
        }

        public static bool TryParse(string s, out BigInteger result)
        {
            bool parsed = System.Numerics.BigInteger.TryParse(s, out System.Numerics.BigInteger number);
            result = new BigInteger(number);
            return parsed;
        }

        public BigInteger Pow(int exponent)
        {
            return new BigInteger(System.Numerics.BigInteger.Pow(value, exponent));
        }

        public static implicit operator BigInteger(int number) { return new BigInteger(number); }
        public static explicit operator BigInteger(ulong number) { return new BigInteger(number); }
        public static explicit operator BigInteger(float number) { return new BigInteger(new System.Numerics.BigInteger(number)); }

        public static BigInteger operator +(BigInteger left, BigInteger right) { return new BigInteger(left.value + right.value); }
        /// <summary>
        /// Differences can go negative here, whereas Mono's BigInteger holds only non-negative
        /// values and throws an ArithmeticException on a negative result.
        /// </summary>
        public static BigInteger operator -(BigInteger left, BigInteger right) { return new BigInteger(left.value - right.value); }
        public static BigInteger operator *(BigInteger left, BigInteger right) { return new BigInteger(left.value * right.value); }
        public static BigInteger operator /(BigInteger left, BigInteger right) { return new BigInteger(left.value / right.value); }
        public static bool operator ==(BigInteger left, BigInteger right) { return left.value == right.value; }
        public static bool operator !=(BigInteger left, BigInteger right) { return left.value != right.value; }

        public override bool Equals(object obj) { return obj is BigInteger other && value == other.value; }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(); }
    }
}

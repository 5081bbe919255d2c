// Stands in for the Small Basic library: its Primitive value, with only what src/Program.cs uses.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// A Small Basic value: text, which is a number when it reads as one.
    /// </summary>
    public struct Primitive
    {
        internal readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        public static implicit operator Primitive(string text)
        {
            return new Primitive(text);
        }

        public static implicit operator Primitive(double number)
        {
            return new Primitive(number.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Compares the texts exactly, case-sensitive.
        /// </summary>
        public static Primitive operator ==(Primitive left, Primitive right)
        {
            return FromBoolean(left.text == right.text);
        }

        public static Primitive operator !=(Primitive left, Primitive right)
        {
            return FromBoolean(left.text != right.text);
        }

        public static Primitive operator <(Primitive left, Primitive right)
        {
            return FromBoolean(left.ToNumber() < right.ToNumber());
        }

        public static Primitive operator >(Primitive left, Primitive right)
        {
            return FromBoolean(left.ToNumber() > right.ToNumber());
        }

        /// <summary>
        /// Adds two numbers; otherwise joins the two texts.
        /// </summary>
        public static Primitive operator +(Primitive left, Primitive right)
        {
            if (left.TryGetNumber(out decimal leftNumber) && right.TryGetNumber(out decimal rightNumber))
            {
                return FromNumber(leftNumber + rightNumber);
            }
            return new Primitive(left.text + right.text);
        }

        public static bool ConvertToBoolean(Primitive primitive)
        {
            return primitive.text == "True";
        }

        internal static Primitive FromNumber(decimal number)
        {
            return new Primitive(number.ToString(CultureInfo.InvariantCulture));
        }

        internal bool TryGetNumber(out decimal number)
        {
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// The number this value reads as, or 0 for text that is not a number.
        /// </summary>
        internal decimal ToNumber()
        {
            TryGetNumber(out decimal number);
            return number;
        }

        private static Primitive FromBoolean(bool value)
        {
            return new Primitive(value ? "True" : "False");
        }
    }
}

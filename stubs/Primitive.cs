// Stands in for the drawing library's Primitive, written from the calls in src/: a value held as text
// that is read as a number where a number is wanted.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    /// <summary>
    /// A number or a string. Numbers add and compare as numbers; comparisons give "True" or "False".
    /// </summary>
    public struct Primitive {
        private readonly string text;
        private Primitive(string text) {
            this.text = text;
        }
        public static implicit operator Primitive(double number) {
            return new Primitive(number.ToString(CultureInfo.InvariantCulture));
        }
        public static implicit operator Primitive(string text) {
            return new Primitive(text);
        }
        public static Primitive operator +(Primitive left, Primitive right) {
            return left.ToNumber() + right.ToNumber();
        }
        public static Primitive operator <=(Primitive left, Primitive right) {
            return left.ToNumber() <= right.ToNumber() ? "True" : "False";
        }
        public static Primitive operator >=(Primitive left, Primitive right) {
            return left.ToNumber() >= right.ToNumber() ? "True" : "False";
        }
        public static bool ConvertToBoolean(Primitive value) {
            return string.Equals(value.text, "True", StringComparison.OrdinalIgnoreCase);
        }
        internal double ToNumber() {
            double number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }
        public override string ToString() {
            return text ?? "";
        }
    }
}

using System.Globalization;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Sorts a pair of limit strings into integer limits, real limits or real limits that fit a
    /// float.
    /// </summary>
    sealed internal class DataConstr
    {
        private string lowerLimit;
        public string LowerLimit
        {
            get { return lowerLimit; }
            set { lowerLimit = value; }
        }

        // Explanation: UInt32.TryParse(lowerLimit, out longLower) fails if the hex string is larger or equal 0x80000000.
        // Using Int64.TryParse instead for integer inputs.
        // If the number is larger than INT64 , well - the limit is broken ;)
        private long longLower;
        private long longUpper;
        private double doubleLower;
        private double doubleUpper;


        private string upperLimit;
        public string UpperLimit
        {
            get { return upperLimit; }
            set { upperLimit = value; }
        }

        public bool LimitsAreIntegerNumbers()
        {
            // A numerical value (e.g. of type INTEGER or BOOLEAN) may contain the barewords min (smallest possible value) and max (biggest possible value).
            return long.TryParse(lowerLimit, out longLower) && long.TryParse(upperLimit, out longUpper);
        }

        public bool LimitsAreRealNumbers()
        {
            // Integer pairs are left out on purpose. "1.5" and "20" count as real, while "1" and
            // "20" do not.
            return !LimitsAreIntegerNumbers() &&
                double.TryParse(lowerLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out doubleLower) &&
                double.TryParse(upperLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out doubleUpper);
        }

        /// <summary>
        /// Checks if both limits of the real type (double) can be narrowed to a float.
        /// </summary>
        /// <returns>True if both limits are real numbers and can be converted to floats, false otherwise.</returns>
        public bool FloatDetected()
        {
            // Both limits are checked against the float range; for example 1e39 is out of range,
            // and 3.4e38 is inside it.
            return LimitsAreRealNumbers() && IsFloat(doubleLower) && IsFloat(doubleUpper);
        }

        // float.TryParse(any string); does not accept a pure float as a string.
        // Hence validation of double => float precision limits.
        private bool IsFloat(double value)
        {
            // The bounds are exclusive, so exactly ±float.MaxValue, NaN and infinities count as
            // not a float.
            return -float.MaxValue < value && value < float.MaxValue;
        }
    }
}

/*
 * Tests single bits of an integer. BitState builds one BitVector32 mask per bit, up to
 * NumberOfBits, and reads the bit that was asked for, so NumberOfBits limits which positions can
 * be queried.
 */
using System.Collections.Specialized;



namespace Agilent.Etms.Drivers.Interfaces
{
    public class BinaryFunctions_xx
    {
        #region Member Variables
        private IDirectIO mDIO;
        #endregion


        /// <summary>
        /// Constructs a new BinaryFunctions_xx class instance with the specified 
        /// directIO class instance.
        /// </summary>
        /// <param name="IO"></param>
        public BinaryFunctions_xx(IDirectIO IO)
        {
            if (IO != null)
                mDIO = IO;
        }


        #region Binary Functions
        public bool BitState(int bitWeightedValue, int bitPosition)
        {
            // The masks are rebuilt on each call. CreateMask() gives 1 and each chained CreateMask
            // doubles the previous mask, so masks[k] is 1 << k.
            int[] masks = new int[NumberOfBits];
            BitVector32 binaryValue = new BitVector32(bitWeightedValue);

            masks[0] = BitVector32.CreateMask();
            for (int bit = 1; bit <= masks.Length - 1; bit++)
            {
                masks[bit] = BitVector32.CreateMask(masks[bit - 1]);
            }

            // bitPosition must lie between 0 and NumberOfBits-1, or the array index throws. For
            // example, value 5 at position 2 uses mask 4; 5 & 4 is nonzero, so the result is true.
            return binaryValue[masks[bitPosition]];
        }





        #region properties

        private int totalBits = 15;  // must be an integer between 1-15!!!
        public int NumberOfBits
        {
            get { return totalBits; }
            set
            {
                // A value outside 1 to 15 is ignored and the previous count stays.
                if (value >= 1 &
                    value <= 15)
                {
                    totalBits = value;
                }
                else { /* leave default value */}
            }
        }

            #endregion properties
        #endregion Binary Functions

    }
}

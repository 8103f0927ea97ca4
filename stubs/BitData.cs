// Stand-in for the debugger framework's BitData: only the constructor that the break manager
// calls, keeping the value of the hexadecimal text that it is given.
using System;

namespace Intel.DAL.Common.BinaryUtilities
{
    /// <summary>
    /// Binary value
    /// </summary>
    [Serializable]
    public class BitData
    {
        private readonly ulong _Value;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strHexValue">Hexadecimal text, with or without the 0x prefix</param>
        public BitData(string strHexValue)
        {
            _Value = Convert.ToUInt64(strHexValue, 16);
        }
    }
}

using System;

namespace Intel.DAL.Builders
{
    /// <summary>
    /// Target address of a break
    /// </summary>
    [Serializable]
    public class TargAddr
    {
        private ulong _Address;

        /// <summary>
        /// Converts hexadecimal text, with or without the 0x prefix, into an address.
        /// </summary>
        /// <param name="strAddr"></param>
        /// <returns></returns>
        public static TargAddr FromString(string strAddr)
        {
            return new TargAddr() { _Address = Convert.ToUInt64(strAddr, 16) };
        }

        /// <summary>
        /// The address as 0x followed by upper-case hexadecimal digits
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "0x" + _Address.ToString("X");
        }
    }
}

/*
 * Holds one break's cause, code, address and task, and turns them into one line of text using the
 * BreakManager settings. A new instance starts cleared. BreakCode is never part of the text.
 */
using System;

namespace Intel.DAL.Builders
{
    [Serializable()]
    public class BreakReason
    {
        public String BreakCause { set; get; }
        public UInt32 BreakCode { set; get; }
        public TargAddr BreakAddress { set; get; }
        public UInt16 BreakTask { set; get; }

        public override String ToString()
        {
            String str = "";

            if (null != BreakCause)
            {
                str = BreakCause;
            }

            if (null != BreakAddress)
            {
                str += Properties.BreakManager.Default.At + BreakAddress.ToString();
            }

            if (0 != BreakTask)
            {
                // The X4 format pads the task to four uppercase hex digits, so task 26 becomes
                // 0x001A. Task zero is left out entirely.
                String taskId = String.Format("0x{0:X4}", BreakTask);
                str += Properties.BreakManager.Default.Task + taskId;
            }

            return str;
        }

        // Default constructor
        public BreakReason()
        {
            Clear();
        }

        public void Clear()
        {
            BreakCode = 0;
            BreakCause = Properties.BreakManager.Default.NoBreakOccurred;
            BreakAddress = null;
            BreakTask = 0;
        }
    }
}

// Stand-in for the debugger framework's ItpIIBaseException, the base of the break manager's
// exceptions: only the constructors that BreakManBaseException chains to.
using System;
using System.Runtime.Serialization;

namespace Intel.DAL.Common.BaseException
{
    /// <summary>
    /// Base exception of the debugger framework
    /// </summary>
    [Serializable]
    public class ItpIIBaseException : Exception
    {
        public ItpIIBaseException(String msg)
            : base(msg)
        { }

        public ItpIIBaseException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        protected ItpIIBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}

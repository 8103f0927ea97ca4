/*
 * Defines the break manager's exception types, all rooted at BreakManBaseException, which extends
 * ItpIIBaseException, so one catch of BreakManBaseException handles every type here. Apart from
 * one static message helper, each type only forwards its arguments to the base and adds no fields,
 * so the type itself is what tells a handler which operation failed. Each offers a message
 * constructor, a message-plus-inner-exception constructor and a serialization constructor. Two
 * types break the pattern: the debug-register-in-use type extends the invalid-debug-register type,
 * and the argument-null type builds its message from a parameter name.
 */
using System;
using System.Runtime.Serialization;


namespace Intel.DAL.Builders
{
    #region Some generic exception classes
    /// <summary>
    /// Common root of this file's exceptions; catching it separates them from other
    /// ItpIIBaseException types.
    /// </summary>
    [Serializable]
    public class BreakManBaseException : Intel.DAL.Common.BaseException.ItpIIBaseException
    {
        /// <summary>
        /// Passes the message unchanged to the base class; each derived type's one-string
        /// constructor reaches the base through here.
        /// </summary>
        public BreakManBaseException(String msg)
            : base(msg)
        { }

        /// <summary>
        /// Keeps the lower-level exception as the inner exception, so its type and stack trace are
        /// still reachable after it is rethrown as a break manager error.
        /// </summary>
        public BreakManBaseException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        /// <summary>
        /// Protected, so only derived types reach it, from their own serialization constructors; it
        /// hands the stored data to the base class and reads nothing of its own.
        /// </summary>
        protected BreakManBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Throw this exception if a given break feature is not yet implemented.
    /// </summary>
    [Serializable]
    public class BreakManFeatureNotImplementedException : BreakManBaseException
    {
        /// <summary>
        /// The [Serializable] attribute is not inherited in .NET, so each derived exception needs
        /// its own, as every type in this file has; without it, serializing that type throws a
        /// SerializationException.
        /// </summary>
        public BreakManFeatureNotImplementedException(String msg)
            : base(msg)
        { }

        public BreakManFeatureNotImplementedException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        /// <summary>
        /// Public here, unlike the base's protected one; the formatter locates it by signature
        /// either way. The type adds no fields, so nothing beyond the base's data is read. A field
        /// added later must also be written in an overridden GetObjectData and read back here, or
        /// it is lost on a round trip.
        /// </summary>
        public BreakManFeatureNotImplementedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Its own type, apart from BreakManBreakExistsWithThisNameException, so a catch clause can
    /// handle one without the other.
    /// </summary>
    [Serializable]
    public class BreakManInvalidBreakNameException : BreakManBaseException
    {
        public BreakManInvalidBreakNameException(String msg)
            : base(msg)
        { }

        public BreakManInvalidBreakNameException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidBreakNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// The text given to either constructor is the full message, with nothing added, so a name to
    /// report must be written into the message by the thrower.
    /// </summary>
    [Serializable]
    public class BreakManBreakExistsWithThisNameException : BreakManBaseException
    {
        public BreakManBreakExistsWithThisNameException(String msg)
            : base(msg)
        { }

        public BreakManBreakExistsWithThisNameException(String msg, Exception innerException)
            : base(msg, innerException)
        { }
        
        public BreakManBreakExistsWithThisNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        }

    }

    /// <summary>
    /// Lacks the BreakMan prefix yet derives from BreakManBaseException, and it is a separate type
    /// from the name-exists exception above.
    /// </summary>
    [Serializable]
    public class BreakExistsWithThisIDException : BreakManBaseException
    {
        public BreakExistsWithThisIDException(String msg)
            : base(msg)
        { }

        public BreakExistsWithThisIDException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakExistsWithThisIDException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
     }

    /// <summary>
    /// If all ids have already been assigned throw this
    /// </summary>
    [Serializable]
    public class BreakAllIdsAssignedException : BreakManBaseException
    {
        /// <summary>
        /// Carries no count or range of IDs; any such detail reaches a handler only through the
        /// message.
        /// </summary>
        public BreakAllIdsAssignedException(String msg)
            : base(msg)
        { }

        public BreakAllIdsAssignedException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakAllIdsAssignedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Exception for an invalid break all value like 0 or N/A, etc.
    /// </summary>
    [Serializable]
    public class BreakManInvalidBreakAllValueException : BreakManBaseException
    {
        /// <summary>
        /// Separate from BreakAllBreakArgsException further down; neither derives from the other,
        /// so catching one does not catch the other.
        /// </summary>
        public BreakManInvalidBreakAllValueException(String msg)
            : base(msg)
        { }

        public BreakManInvalidBreakAllValueException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidBreakAllValueException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Derives straight from BreakManBaseException, not from the debug-register types below, so a
    /// catch for those does not catch this.
    /// </summary>
    [Serializable]
    public class BreakManMaxHardwareBreaksReachedException : BreakManBaseException
    {
        public BreakManMaxHardwareBreaksReachedException(String msg)
            : base(msg)
        { }

        public BreakManMaxHardwareBreaksReachedException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManMaxHardwareBreaksReachedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// Base of BreakManDbgRegisterInUseException, so a catch of this type also catches the in-use
    /// case.
    /// </summary>
    [Serializable]
    public class BreakManInvalidDbgRegisterException : BreakManBaseException
    {
        public BreakManInvalidDbgRegisterException(String msg)
            : base(msg)
        { }

        public BreakManInvalidDbgRegisterException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidDbgRegisterException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// A catch clause for this type must come before one for BreakManInvalidDbgRegisterException.
    /// In the reverse order, C# rejects the later clause at compile time because the earlier one
    /// already catches it.
    /// </summary>
    [Serializable]
    public class BreakManDbgRegisterInUseException : BreakManInvalidDbgRegisterException
    {
        public BreakManDbgRegisterInUseException(String msg)
            : base(msg)
        { }

        public BreakManDbgRegisterInUseException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManDbgRegisterInUseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// This exceptions is thrown when an invalid break type is used
    /// </summary>
    [Serializable]
    public class BreakManInvalidBreakTypeException : BreakManBaseException
    {
        /// <summary>
        /// Derives directly from BreakManBaseException, not from the break-action or address-type
        /// exceptions, so each needs its own catch clause.
        /// </summary>
        public BreakManInvalidBreakTypeException(String msg)
            : base(msg)
        { }

        public BreakManInvalidBreakTypeException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidBreakTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }

    /// <summary>
    /// This exception is thrown when one tries to assign a break to a device which is not:
    /// context device or global device or its child device
    /// </summary>
    [Serializable]
    public class BreakManInvalidDevicesException : BreakManBaseException
    {
        /// <summary>
        /// Wrapping a lower-level error with the two-argument constructor keeps that error
        /// reachable through InnerException for logging.
        /// </summary>
        public BreakManInvalidDevicesException(String msg)
            : base(msg)
        { }

        public BreakManInvalidDevicesException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidDevicesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }



    /// <summary>
    /// Carries no break name or ID; a handler that needs them must read them from the message.
    /// </summary>
    [Serializable]
    public class BreakManNameCannotBeChangedException : BreakManBaseException
    {
        public BreakManNameCannotBeChangedException(String msg)
            : base(msg)
        { }

        public BreakManNameCannotBeChangedException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManNameCannotBeChangedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Like the others, it stores only text; no register or definition object travels with it.
    /// </summary>
    [Serializable]
    public class BreakManCauseRegisterNotFoundInTDefException : BreakManBaseException
    {
        public BreakManCauseRegisterNotFoundInTDefException(String msg)
            : base(msg)
        { }

        public BreakManCauseRegisterNotFoundInTDefException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManCauseRegisterNotFoundInTDefException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    [Serializable]
    public class BreakManInvalidOperationException : BreakManBaseException
    {
        public BreakManInvalidOperationException(String msg)
            : base(msg)
        { }

        public BreakManInvalidOperationException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// Unlike every other type here, its one-string constructor takes a parameter name, not a
    /// message. The two-argument constructor still takes a complete message, so the same text means
    /// different things depending on which constructor gets it.
    /// </summary>
    [Serializable]
    public class BreakManArgumentNullException : BreakManBaseException
    {
        /// <summary>
        /// Builds the message from the name: "addr" gives Parameter "addr" is null. A null name
        /// formats as empty, giving Parameter "" is null.
        /// </summary>
        static private String ParameterToMessage(String paramName)
        {
            return String.Format("Parameter \"{0}\" is null.", paramName);
        }

        /// <summary>
        /// The helper is static because arguments to a base constructor call cannot use instance
        /// members, since the object is not built yet.
        /// </summary>
        public BreakManArgumentNullException(String paramName)
            : base(ParameterToMessage(paramName))
        { }

        public BreakManArgumentNullException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManArgumentNullException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// A separate catch target from BreakManInvalidOperationException; neither derives from the
    /// other.
    /// </summary>
    [Serializable]
    public class BreakManInternalOperationException : BreakManBaseException
    {
        public BreakManInternalOperationException(String msg)
            : base(msg)
        { }

        public BreakManInternalOperationException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInternalOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// the action passed in is not valid
    /// </summary>
    [Serializable]
    public class BreakManInvalidBreakActionException : BreakManBaseException
    {
        public BreakManInvalidBreakActionException(String msg)
            : base(msg)
        { }

        public BreakManInvalidBreakActionException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidBreakActionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Nothing here checks the message for null or empty; the text is passed on as given, and the
    /// base decides what it does with it.
    /// </summary>
    [Serializable]
    public class BreakManCannotPlaceSWBException : BreakManBaseException
    {
        public BreakManCannotPlaceSWBException(String msg)
            : base(msg)
        { }

        public BreakManCannotPlaceSWBException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManCannotPlaceSWBException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    [Serializable]
    public class BreakManMemAccessFailedException : BreakManBaseException
    {
        public BreakManMemAccessFailedException(String msg)
            : base(msg)
        { }

        public BreakManMemAccessFailedException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManMemAccessFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// Stores only text; no address object is attached, so the address that failed appears only if
    /// the thrower wrote it into the message.
    /// </summary>
    [Serializable]
    public class BreakManAddrXlationFailedException : BreakManBaseException
    {
        public BreakManAddrXlationFailedException(String msg)
            : base(msg)
        { }

        public BreakManAddrXlationFailedException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManAddrXlationFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    [Serializable]
    public class BreakManInvalidAddrTypeException : BreakManBaseException
    {
        public BreakManInvalidAddrTypeException(String msg)
            : base(msg)
        { }

        public BreakManInvalidAddrTypeException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidAddrTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// Paired by name with BreakManSWBMissingException below, but the two are unrelated types, so
    /// each is caught on its own.
    /// </summary>
    [Serializable]
    public class BreakManSWBAlreadyExistsException : BreakManBaseException
    {
        public BreakManSWBAlreadyExistsException(String msg)
            : base(msg)
        { }

        public BreakManSWBAlreadyExistsException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManSWBAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    [Serializable]
    public class BreakManSWBMissingException : BreakManBaseException
    {
        public BreakManSWBMissingException(String msg)
            : base(msg)
        { }

        public BreakManSWBMissingException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManSWBMissingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Despite the name, this type does not check the processor state; the thrower decides when it
    /// applies.
    /// </summary>
    [Serializable]
    public class ProcessorRunningException : BreakManBaseException
    {
        public ProcessorRunningException(String strMsg)
            : base(strMsg)
        { }

        public ProcessorRunningException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public ProcessorRunningException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }

    [Serializable]
    public class ProcessorDisabledException : BreakManBaseException
    {
        public ProcessorDisabledException(String strMsg)
            : base(strMsg)
        { }

        public ProcessorDisabledException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public ProcessorDisabledException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }

    /// <summary>
    /// Passing the failing dependency's own exception to the two-argument constructor keeps it as
    /// the cause rather than losing it.
    /// </summary>
    [Serializable]
    public class BreakManagerDependencyException : BreakManBaseException
    {
        public BreakManagerDependencyException(String strMsg)
            : base(strMsg)
        { }

        public BreakManagerDependencyException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public BreakManagerDependencyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    #endregion

    #region Base class's exceptions

    /// <summary>
    /// Each of this region's four types derives directly from BreakManBaseException, so a catch for
    /// one break kind's argument type does not catch another's.
    /// </summary>
    [Serializable]
    public class RedirectionBreakArgsException : BreakManBaseException
    {
        public RedirectionBreakArgsException(String strMsg)
            : base(strMsg)
        { }

        public RedirectionBreakArgsException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public RedirectionBreakArgsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Distinct from BreakManInvalidBreakAllValueException above, with no inheritance between them.
    /// </summary>
    [Serializable]
    public class BreakAllBreakArgsException : BreakManBaseException
    {
        public BreakAllBreakArgsException(String strMsg)
            : base(strMsg)
        { }

        public BreakAllBreakArgsException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public BreakAllBreakArgsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }


    /// <summary>
    /// Shares nothing with BreakManMaxHardwareBreaksReachedException except the common base, so
    /// each is handled separately.
    /// </summary>
    [Serializable]
    public class HWBreakArgsException : BreakManBaseException
    {
        public HWBreakArgsException(String strMsg)
            : base(strMsg)
        { }

        public HWBreakArgsException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public HWBreakArgsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    [Serializable]
    public class SWBreakArgsException : BreakManBaseException
    {
        public SWBreakArgsException(String strMsg)
            : base(strMsg)
        { }

        public SWBreakArgsException(String strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        public SWBreakArgsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    #endregion
    /// <summary>
    /// This exception Added for StepOut functionality
    /// </summary>
    [Serializable]
    public class StepOutFailedException : BreakManBaseException
    {
        /// <summary>
        /// string and String name the same System.String type, so these constructors match the
        /// other types' signatures.
        /// </summary>
        public StepOutFailedException(string strMsg)
            : base(strMsg)
        {
        }

        public StepOutFailedException(string strMsg, Exception innerException)
            : base(strMsg, innerException)
        {
        }

        public StepOutFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Sits outside both regions but, like every type in this file, derives from
    /// BreakManBaseException and carries its own [Serializable].
    /// </summary>
    [Serializable]
    public class BreakManInvalidBreakIDException : BreakManBaseException
    {
        public BreakManInvalidBreakIDException(String msg)
            : base(msg)
        { }

        public BreakManInvalidBreakIDException(String msg, Exception innerException)
            : base(msg, innerException)
        { }

        public BreakManInvalidBreakIDException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}

using System;

using Intel.DAL.Common.BaseException;

namespace Intel.DAL.Builders
{
    [Serializable]
    public abstract class Break
    {
        /// <summary>
        /// Text description of the break
        /// </summary>
        /// <returns></returns>
        public abstract override string ToString();

        /// <summary>
        /// Break ID
        /// </summary>
        protected internal uint _BreakID;

        /// <summary>
        /// Break name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Break ID
        /// </summary>
        public virtual uint BreakID
        {
            get
            {
                return _BreakID;
            }
            set
            {
                if (value == 0)
                {
                    throw new BreakManInvalidOperationException(Intel.DAL.Builders.Properties.BreakManager.Default.BreakIDSetToZero);
                }
                else
                {
                    _BreakID = value;
                }
            }
        }

 
        /// <summary>
        ///  Converts the string into a break object.
        /// </summary>
        /// <param name="strBreak"></param>
        /// <returns></returns>
        public static Break FromString(string strBreak)
        {
            // Whitespace is trimmed first so a leading space cannot yield an empty first token.
            // Tokens are split on single spaces only, so two spaces in a row produce an empty
            // token and shift every later argument.
            strBreak = strBreak.Trim();
            char[] cSpace = new char[] { ' ' };
            string[] strBreakTokens = strBreak.Split(cSpace);
            // The lowercased tokens drive matching and the enum parsing. The original-case tokens
            // are kept only to name a redirection break.
            string[] strLCBreak = strBreak.ToLower().Split(cSpace);

            // Break-all is tested first because its keyword is an exact first-token match. The
            // "sw" and "hw" tests below match anywhere in the whole text, so a redirection name
            // containing either pair is taken as a software or hardware break.
            if (strLCBreak[0] == Intel.DAL.Builders.Properties.BreakManager.Default.BreakAll.ToLower())
            {
                if (strLCBreak.Length > 2)
                {
                    throw new BreakAllBreakArgsException("BreakAll can't have more than two arguments, check the spacing");
                }
                else if (strLCBreak.Length < 2)
                {
                    throw new BreakAllBreakArgsException("BreakAll needs a value, off or global");
                }

                // This expects exactly two tokens. Enum.Parse rejects any value other than off or
                // global, ignoring case.
                return new BreakAllBreak((EBreakAll)Enum.Parse(typeof(EBreakAll), strLCBreak[1], true));

            }
            else if (strBreak.ToLower().Contains("sw"))
            {
                if (strLCBreak.Length > 2)
                {
                    throw new SWBreakArgsException("Software break can't have more than two arguments, check the spacing");
                }
                else if (strLCBreak.Length < 2)
                {
                    throw new SWBreakArgsException("Software break needs a name and an address");
                }
                // The first token becomes the name and the second is parsed as the address, so the
                // address must follow the name after exactly one space.
                return new SoftwareBreak() { Name = strLCBreak[0], BreakAddress = TargAddr.FromString(strLCBreak[1]) };
            }
            else if (strBreak.ToLower().Contains("hw"))
            {
                // A hardware break needs at least four tokens: name, address, type and scope. A
                // fifth token, naming a debug register, is optional.
                if (strLCBreak.Length > 5)
                {
                    throw new HWBreakArgsException("Hardware break can't have more than five arguments, check the spacing");
                }
                else if (strLCBreak.Length < 4)
                {
                    throw new HWBreakArgsException("Hardware break needs at least four arguments: name, address, type and scope");
                }

                HardwareBreak hwBreak = new HardwareBreak();
                hwBreak.Name = strLCBreak[0];
                hwBreak.BreakAddress = TargAddr.FromString(strLCBreak[1]);

                // Type keywords are matched as substrings in this order, so a token containing
                // both "exe" and "wr" counts as execution. Only "io" has to match exactly.
                if (strLCBreak[2].Contains("exe"))
                {
                    hwBreak.BreakType = (EHwBreakType)Enum.Parse(typeof(EHwBreakType), "execution", true);
                }
                else if (strLCBreak[2].Contains("acc"))
                {
                    hwBreak.BreakType = (EHwBreakType)Enum.Parse(typeof(EHwBreakType), "access", true);
                }
                else if (strLCBreak[2].Contains("rd"))
                {
                    hwBreak.BreakType = (EHwBreakType)Enum.Parse(typeof(EHwBreakType), "read", true);
                }
                else if (strLCBreak[2].Contains("wr"))
                {
                    hwBreak.BreakType = (EHwBreakType)Enum.Parse(typeof(EHwBreakType), "write", true);
                }
                else if (strLCBreak[2] == "io")
                {
                    hwBreak.BreakType = (EHwBreakType)Enum.Parse(typeof(EHwBreakType), "io", true);
                }
                else
                {
                    throw new BreakManInvalidBreakTypeException(string.Format("Invalid BreakType {0} was passed", strLCBreak[2]));
                }

                // Scope is also matched by substring, so any token containing "global" is taken as
                // global scope before "local" is checked.
                if (strLCBreak[3].Contains("global"))
                {
                    hwBreak.BreakScope = (EHwBreakScope)Enum.Parse(typeof(EHwBreakScope), "global", true);
                }
                else if (strLCBreak[3].Contains("local"))
                {
                    hwBreak.BreakScope = (EHwBreakScope)Enum.Parse(typeof(EHwBreakScope), "local", true);
                }
                else
                {
                    throw new BreakManBaseException(string.Format("Invalid BreakScope {0}", strLCBreak[3]));
                }

                // Without a fifth token, DebugRegister stays null. ToString then prints an empty
                // field in its place.
                if (strLCBreak.Length > 4)
                {
                    // The register token is compared against the configured dr0 to dr3 names after
                    // lowercasing, and it is stored lowercased.
                    if (strLCBreak[4] == Intel.DAL.Builders.Properties.BreakManager.Default.DR0.ToLower() ||
                        strLCBreak[4] == Intel.DAL.Builders.Properties.BreakManager.Default.DR1.ToLower() ||
                        strLCBreak[4] == Intel.DAL.Builders.Properties.BreakManager.Default.DR2.ToLower() ||
                        strLCBreak[4] == Intel.DAL.Builders.Properties.BreakManager.Default.DR3.ToLower())
                    {
                        hwBreak.DebugRegister = strLCBreak[4];
                    }
                    else
                    {
                        throw new BreakManBaseException(string.Format("Invalid Debug Register name {0}. Only dr0-3 are allowed", strLCBreak[4]));
                    }
                }

                return hwBreak;
            }
            else // Redirection break.
            {
                // Any text matching none of the keywords is read as a redirection break. The
                // original-case first token is passed through, and the optional second token is
                // parsed as an action with case ignored.
                if (strLCBreak.Length == 1)
                {
                    return new RedirectionBreak(strBreakTokens[0]);
                }
                else if (strLCBreak.Length == 2)
                {
                    EBreakAction eBA = (EBreakAction)Enum.Parse(typeof(EBreakAction), strLCBreak[1], true);
                    return new RedirectionBreak(strBreakTokens[0], eBA);
                }
                else
                {
                    throw new RedirectionBreakArgsException("Redirection break can't have more than two arguments");
                }
            }
        }

        /// <summary>
        /// Whether the break is enabled
        /// </summary>
        public Boolean Enabled { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        protected Break()
        {
            // Every break starts enabled, including breaks created through the parameterless
            // constructors.
            this.Enabled = true;
        }

        protected string _GetName()
        {
            if (!string.IsNullOrEmpty(Name))
            {
                return Name;
            }
            else
            {
                // This placeholder is used when Name is null or empty, so ToString never prints a
                // blank name.
                return "[no name]";
            }
        }
    }


    /// <summary>
    /// Define the redirection break
    /// </summary>
    [Serializable] 
    public class RedirectionBreak : Break
    {
        /// <summary>
        /// Define BreakValue
        /// </summary>
        public ulong BreakValue { get; set; }

        /// <summary>
        /// Define Action
        /// </summary>
        public EBreakAction Action { get; set; }

        /// <summary>
        /// Get the Name of Redirection break
        /// </summary>
        public override string Name
        {
            get
            {
                // The name is always returned in upper case. It stays null if Name was never set, as
                // with the parameterless constructor, so ToString prints the no-name placeholder.
                return base.Name?.ToUpper();
            }
            set
            {
                base.Name = value;
            }
        }
        /// <summary>
        /// For redirection break there is no BreakID
        /// </summary>
        public override uint BreakID
        {
            set
            {
                // This override declares only a setter, so any attempt to assign an ID to a
                // redirection break throws. Reading the ID still goes through the base getter.
                throw new BreakManInvalidOperationException(Intel.DAL.Builders.Properties.BreakManager.Default.BreakIDSetInRedirectionBreakClass);
            }
        }
        
        /// <summary>
        /// Give the redirection break as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _GetName() + " set to " + this.Action.ToString().ToLower();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RedirectionBreak():base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strRedirBreak"></param>
        public RedirectionBreak(string strRedirBreak)
            : this()
        {
            if (string.IsNullOrEmpty(strRedirBreak))
            {
                throw new BreakManArgumentNullException("strRedirBreak");
            }
            this.Name = strRedirBreak;
            // Break is the default action when none is given. The two-argument constructor
            // overwrites it after this runs.
            this.Action = EBreakAction.Break;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strRedirBreak"></param>
        /// <param name="eBreakAction"></param>
        public RedirectionBreak(string strRedirBreak, EBreakAction eBreakAction)
            : this(strRedirBreak)
        {
            this.Action = eBreakAction;
        }
    }

    /// <summary>
    ///  Define the Hardware break
    /// </summary>
    [Serializable]
    public class HardwareBreak : Break
    {
        /// <summary>
        /// Maximum number of Hardware breaks
        /// </summary>
        public static readonly uint MAX_HW_BREAKS = Intel.DAL.Builders.Properties.BreakManager.Default.MAX_HW_BRKs;

        /// <summary>
        /// Debug register names. (strDbgRegs[0]= Dr0, strDbgRegs[1]=Dr1....)
        /// </summary>
        public static string[] strDbgRegs = { Intel.DAL.Builders.Properties.BreakManager.Default.DR0, Intel.DAL.Builders.Properties.BreakManager.Default.DR1, Intel.DAL.Builders.Properties.BreakManager.Default.DR2, Intel.DAL.Builders.Properties.BreakManager.Default.DR3 };

        /// <summary>
        /// Define address of break
        /// </summary>
        public TargAddr BreakAddress { get; set; }

        /// <summary>
        /// Define Translated Address
        /// </summary>
        public TargAddr TranslatedAddress { get; set; }

        /// <summary>
        /// Define Debug Register
        /// </summary>
        public string DebugRegister { get; set; }

        /// <summary>
        /// HWBreak Type
        /// </summary>
        public EHwBreakType BreakType { get; set; }

        /// <summary>
        /// HWBreak Scope
        /// </summary>
        public EHwBreakScope BreakScope { get; set; }

        /// <summary>
        /// Get the Hardware break as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Null checks keep ToString usable on a partly filled break, such as one without a
            // debug register.
            string strDebugRegister = (this.DebugRegister != null) ? this.DebugRegister.ToLower() : ""; 
            string strBreakAddress = (this.BreakAddress != null) ? this.BreakAddress.ToString().ToLower() : ""; 
            string strIsEnabled = (this.Enabled) ? "enabled" : "disabled";

            return _GetName() + " at " + strBreakAddress + " " + this.BreakType.ToString().ToLower() + " " + this.BreakScope.ToString().ToLower() + " " + strDebugRegister + " " + strIsEnabled;
        }

        /// <summary>
        /// Hardware break constructor
        /// </summary>
        public HardwareBreak()
            : base()
        {
        }

        /// <summary>
        /// Hardware break constructor
        /// </summary>
        /// <param name="taBreakAddress"></param>
        public HardwareBreak(TargAddr taBreakAddress)
        {
            this.BreakAddress = taBreakAddress;
        }
    }

    /// <summary>
    /// Software break
    /// </summary>
    [Serializable]
    public class SoftwareBreak : Break
    {
        /// <summary>
        /// Breakpoint opcode
        /// </summary>
        public static Intel.DAL.Common.BinaryUtilities.BitData IA32_BRKPT_OPCODE = new Intel.DAL.Common.BinaryUtilities.BitData("0xF1");

        /// <summary>
        /// Define the address where software break will be set
        /// </summary>
        public TargAddr BreakAddress { get; set; }

        /// <summary>
        /// Define the translated address
        /// </summary>
        public TargAddr TranslatedAddress { get; set; }

        /// <summary>
        /// Software break instruction
        /// </summary>
        public Intel.DAL.Common.BinaryUtilities.BitData Opcode { get; set; }

        /// <summary>
        /// Text description of the software break
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string strIsEnabled = (this.Enabled) ? "enabled" : "disabled";
            // Unlike the hardware break, there is no null check here. Calling ToString before
            // BreakAddress is set throws.
            return _GetName() +" at "+ this.BreakAddress.ToString() + " sw " + strIsEnabled;
        }

        /// <summary>
        /// Software break constructor
        /// </summary>
        public SoftwareBreak()
            : base()
        {
        }

        /// <summary>
        /// Software break constructor
        /// </summary>
        /// <param name="taBreakAddress"></param>
        public SoftwareBreak(TargAddr taBreakAddress)
            : base()
        {
            this.BreakAddress = taBreakAddress;
        }

    }


    /// <summary>
    /// Mentions whether the Break all is enabled or disabled
    /// </summary>
    public enum EBreakAll
    {
        /// <summary>
        /// Break all is disabled
        /// </summary>
        Off,

        /// <summary>
        /// Break all is enabled
        /// </summary>
        Global
    }

    /// <summary>
    /// Action taken by a redirection break
    /// </summary>
    public enum EBreakAction
    {
        /// <summary>
        /// The enum uses aliases for the same value, so Continue equals False, Break equals True,
        /// and Restart equals Rearm. Enum.ToString may print either alias for these values, which
        /// can change what the redirection break's ToString shows.
        /// </summary>
        Continue = 0,
        False = 0,
        Break = 1,
        True = 1,
        Restart = 2,
        Rearm = 2,
        Step = 3
    }

    /// <summary>
    /// Scope of a hardware break
    /// </summary>
    public enum EHwBreakScope
    {
        Global,
        Local
    }

    /// <summary>
    /// Type of a hardware break
    /// </summary>
    public enum EHwBreakType
    {
        Execution,
        Access,
        Read,
        Write,
        IO
    }

    /// <summary>
    /// Break all break
    /// </summary>
    [Serializable]
    public class BreakAllBreak : RedirectionBreak
    {
        /// <summary>
        /// Define BreakAll
        /// </summary>
        public EBreakAll BreakAllVal { get; set; }

        /// <summary>
        /// Give the break all break
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This override bypasses the redirection format, printing the lowercased BreakAll name
            // together with BreakAllVal instead of Action.
            return Name.ToLower()+" set to " + this.BreakAllVal.ToString().ToLower();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BreakAllBreak():base()
        {
            // The name must be set here because the Name setter accepts only the configured
            // BreakAll text. Any other value throws, so the name can never change after
            // construction.
            this.Name = Intel.DAL.Builders.Properties.BreakManager.Default.BreakAll; 
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enumBreakAllVal"></param>
        public BreakAllBreak(EBreakAll enumBreakAllVal):this()
        {
            this.BreakAllVal = enumBreakAllVal;
        }

        /// <summary>
        /// Get the name of the BreakAll break
        /// </summary>
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // The comparison is exact and case-sensitive. FromString matches the keyword
                // regardless of case but never sets the name from user text, so user spelling
                // cannot cause this to throw.
                if (value != Intel.DAL.Builders.Properties.BreakManager.Default.BreakAll)
                {
                    throw new BreakManNameCannotBeChangedException(Intel.DAL.Builders.Properties.BreakManager.Default.BreakAllNameCannotChange);
                }
                else
                {
                    base.Name = value;
                }
            }
        }
    }
}

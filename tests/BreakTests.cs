/*
 * Tests Break.FromString on break texts, checking which break class each text gives, the fields it
 * fills and the text ToString prints back. They also cover BreakID and Name guards, BreakReason
 * text, the exception type raised for bad input, and binary serialization round trips. ParseError
 * and RoundTrip are the shared helpers: ParseError returns the error a text must raise, and
 * RoundTrip serializes an object and reads it back.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Xunit;

namespace Intel.DAL.Builders.Tests
{
    /// <summary>
    /// The break texts, the breaks they give, BreakReason and the exceptions
    /// </summary>
    public class BreakTests
    {
        /// <summary>
        /// Parses a text that must fail, catching the error as any caller does: as the base
        /// exception.
        /// </summary>
        private static BreakManBaseException ParseError(string strBreak)
        {
            // Catching as BreakManBaseException lets any subclass through, so callers can check
            // the exact type afterwards with Assert.IsType.
            try
            {
                Break.FromString(strBreak);
            }
            catch (BreakManBaseException e)
            {
                return e;
            }
            // Reached only when FromString returns without throwing, which fails the test and
            // names the text.
            throw new Xunit.Sdk.XunitException("No error for \"" + strBreak + "\"");
        }

        private static T RoundTrip<T>(T obj)
        {
#pragma warning disable SYSLIB0011
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                // Serialize leaves the stream at its end, so it is rewound before Deserialize
                // reads it back.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
#pragma warning restore SYSLIB0011
        }

        [Fact]
        public void BreakAllText_GivesBreakAllBreak()
        {
            // Mixed case in both keyword and scope is expected to parse, and ToString prints them
            // in lower case.
            BreakAllBreak breakAll = Assert.IsType<BreakAllBreak>(Break.FromString("bREAKaLL Global"));

            Assert.Equal(EBreakAll.Global, breakAll.BreakAllVal);
            Assert.Equal("breakall set to global", breakAll.ToString());
        }

        [Fact]
        public void SoftwareText_GivesSoftwareBreak()
        {
            SoftwareBreak swBreak = Assert.IsType<SoftwareBreak>(Break.FromString("swb1 0x1000"));

            Assert.Equal("swb1", swBreak.Name);
            Assert.Equal("0x1000", swBreak.BreakAddress.ToString());
            Assert.Equal("swb1 at 0x1000 sw enabled", swBreak.ToString());
            // Only the last word of the text follows Enabled.
            swBreak.Enabled = false;
            Assert.Equal("swb1 at 0x1000 sw disabled", swBreak.ToString());
        }

        [Fact]
        public void HardwareText_GivesHardwareBreak()
        {
            HardwareBreak hwBreak = Assert.IsType<HardwareBreak>(Break.FromString("hwb1 0x2A00 wr local DR2"));

            Assert.Equal(EHwBreakType.Write, hwBreak.BreakType);
            Assert.Equal(EHwBreakScope.Local, hwBreak.BreakScope);
            Assert.Equal("dr2", hwBreak.DebugRegister);
            // The expected text is all lower case, including the address digits "2a00".
            Assert.Equal("hwb1 at 0x2a00 write local dr2 enabled", hwBreak.ToString());
            // With no debug register the text still holds its slot, leaving two spaces before
            // "enabled".
            Assert.Equal("hwb1 at 0x2a00 write local  enabled", Break.FromString("hwb1 0x2A00 wr local").ToString());
        }

        [Fact]
        public void RedirectionText_GivesRedirectionBreak()
        {
            RedirectionBreak init = Assert.IsType<RedirectionBreak>(Break.FromString("init"));
            RedirectionBreak smm = Assert.IsType<RedirectionBreak>(Break.FromString("smm step"));

            Assert.Equal("INIT", init.Name);
            Assert.Equal(EBreakAction.Break, init.Action);
            // Break and True are one value: either name may print.
            Assert.Contains(init.ToString(), new[] { "INIT set to break", "INIT set to true" });
            Assert.Equal(EBreakAction.Step, smm.Action);
            Assert.Equal("SMM set to step", smm.ToString());
            // A RedirectionBreak built without a name prints "[no name]" in place of it.
            Assert.Equal("[no name] set to step", new RedirectionBreak() { Action = EBreakAction.Step }.ToString());
        }

        [Fact]
        public void BreakIdentity_IsGuarded()
        {
            SoftwareBreak swBreak = new SoftwareBreak();
            swBreak.BreakID = 7;
            Assert.Equal(7u, swBreak.BreakID);

            // Zero is refused as an ID, while 7 is kept as set.
            BreakManInvalidOperationException eZero = Assert.Throws<BreakManInvalidOperationException>(() => swBreak.BreakID = 0);
            Assert.Equal("BreakID can't be set to zero. This value is reserved.", eZero.Message);
            // Redirection breaks refuse any ID, even a nonzero one such as 1.
            BreakManInvalidOperationException eRedir = Assert.Throws<BreakManInvalidOperationException>(() => new RedirectionBreak("init").BreakID = 1);
            Assert.Equal("BreakID can't be set in the RedirectionBreak class.", eRedir.Message);
            BreakManNameCannotBeChangedException eName = Assert.Throws<BreakManNameCannotBeChangedException>(() => new BreakAllBreak().Name = "breakall");
            Assert.Equal("Cannot change the default name for BreakAll break.", eName.Message);
        }

        [Fact]
        public void BreakReason_DescribesTheBreak()
        {
            BreakReason reason = new BreakReason();
            Assert.Equal("No break occurred", reason.ToString());

            reason.BreakCause = "Stopped";
            reason.BreakAddress = TargAddr.FromString("0x10");
            reason.BreakTask = 31;
            // The task prints as four upper-case hex digits: 31 becomes 0x001F.
            Assert.Equal("Stopped at 0x10 in task 0x001F", reason.ToString());

            // Clear brings back the no-break text.
            reason.Clear();
            Assert.Equal("No break occurred", reason.ToString());
        }

        [Fact]
        public void BlankText_GivesArgumentNullError()
        {
            // A blank text is expected to give the null-argument error naming strRedirBreak.
            BreakManArgumentNullException e = Assert.IsType<BreakManArgumentNullException>(ParseError("  "));

            Assert.Equal("Parameter \"strRedirBreak\" is null.", e.Message);
        }

        [Fact]
        public void Serialization_KeepsReasonAndException()
        {
            BreakReason reason = new BreakReason() { BreakCause = "Stopped", BreakAddress = TargAddr.FromString("0xff") };
            // The extra token 0x20 makes the software break text fail with SWBreakArgsException,
            // which is then round-tripped.
            BreakManBaseException e = ParseError("swb1 0x10 0x20");

            // The address prints in upper case, "0xFF", and with no task set the text ends after
            // the address.
            Assert.Equal("Stopped at 0xFF", RoundTrip(reason).ToString());
            BreakManBaseException eBack = RoundTrip(e);
            Assert.IsType<SWBreakArgsException>(eBack);
            Assert.Equal(e.Message, eBack.Message);
        }

        [Theory]
        [InlineData("BreakAll  Global", typeof(BreakAllBreakArgsException))]
        [InlineData("swb1  0x10", typeof(SWBreakArgsException))]
        [InlineData("hwb1 0x10 wr local  dr0", typeof(HWBreakArgsException))]
        [InlineData("init  break", typeof(RedirectionBreakArgsException))]
        public void TooManyTokens_GiveTheKindsArgsError(string strBreak, Type eType)
        {
            // In each text a doubled space is expected to count as an extra token, giving the args
            // error of that kind of break.
            Assert.IsType(eType, ParseError(strBreak));
        }

        [Theory]
        [InlineData("exewr", EHwBreakType.Execution)]
        [InlineData("acc", EHwBreakType.Access)]
        [InlineData("rdwr", EHwBreakType.Read)]
        [InlineData("io", EHwBreakType.IO)]
        public void HardwareTypeKeywords_MatchInOrder(string strType, EHwBreakType eType)
        {
            // Each keyword holds more than one type's letters, such as "exewr", which holds both
            // "exe" and "wr". Each expected type shows which keyword wins.
            HardwareBreak hwBreak = (HardwareBreak)Break.FromString("hwb1 0x10 " + strType + " global");

            Assert.Equal(eType, hwBreak.BreakType);
            Assert.Equal(EHwBreakScope.Global, hwBreak.BreakScope);
        }

        [Fact]
        public void HardwareFields_RefuseUnknownValues()
        {
            // An unknown type gives its own exception, while an unknown scope or the register dr4
            // gives exactly the base exception, since IsType checks the exact type.
            Assert.IsType<BreakManInvalidBreakTypeException>(ParseError("hwb1 0x10 iox local"));
            Assert.IsType<BreakManBaseException>(ParseError("hwb1 0x10 wr nowhere"));
            Assert.IsType<BreakManBaseException>(ParseError("hwb1 0x10 wr local dr4"));
        }

        [Fact]
        public void Kind_IsSoftwareBeforeHardwareAnywhereInText()
        {
            // "hwsw1" holds both "hw" and "sw" and is expected to be software. "myhw1" shows that
            // "hw" is found anywhere in the name.
            Assert.IsType<SoftwareBreak>(Break.FromString("hwsw1 0x10"));
            Assert.IsType<HardwareBreak>(Break.FromString("myhw1 0x10 exe local"));
        }
    }
}

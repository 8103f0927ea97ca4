using System;

using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.DfxHooks;

namespace Intel.DAL.Builders
{
    /// <summary>
    /// Define the modes in Ear Check
    /// </summary>
    public enum EEarBreakStep
    {
        /// <summary>
        /// These values name the stages of the EAR break check. NotInBreak and NotSupported lie
        /// outside the step sequence.
        /// </summary>
        Step1,
        Step2,
        Step3,
        NotInBreak,
        NotSupported
    }

    /// <summary>
    /// Break Manager Interface
    /// </summary>
    public interface IBuilderBreakManager: IDisposable
    {
        #region Windows Interface

        /// <summary>
        ///  Requesting break
        /// </summary>
        /// <param name="reqBreak"></param>
        void RequestBreak(Break reqBreak);

        /// <summary>
        /// Releasing the break
        /// </summary>
        /// <param name="strBrkName"></param>
        void ReleaseBreak(string strBrkName);
        /// <summary>
        /// Enabling break
        /// </summary>
        /// <param name="strBrkName"></param>
        void EnableBreak(string strBrkName);

        /// <summary>
        /// Disabling break
        /// </summary>
        /// <param name="strBrkName"></param>
        void DisableBreak(string strBrkName);

        /// <summary>
        /// Create break set
        /// </summary>
        /// <param name="strBrkSetName"></param>
        void CreateBreakSet(string strBrkSetName);

        /// <summary>
        /// Remove break set
        /// </summary>
        /// <param name="strBrkSetName"></param>
        void RemoveBreakSet(string strBrkSetName);

        /// <summary>
        /// Set active break set
        /// </summary>
        /// <param name="strBrkSetName"></param>
        void SetActiveBreakSet(string strBrkSetName);

        /// <summary>
        ///  Remove breaks
        /// </summary>
        void RemoveBreaks();

        /// <summary>
        /// Loading breaks
        /// </summary>
        /// <param name="eloadType"></param>
        void LoadBreaks(ELoadType eloadType);

        /// <summary>
        /// Unloading breaks
        /// </summary>
        /// <param name="eloadType"></param>
        void UnloadBreaks(ELoadType eloadType);
        #endregion

        #region EAR Interface

        /// <summary>
        /// Set Breaks address and task
        /// </summary>
        /// <param name="BreakTask"></param>
        void SetBreakAddrAndTask(BitData BreakTask);

        /// <summary>
        /// Get Step Type Break
        /// </summary>
        void GetStepTypeBreak();

        /// <summary>
        /// Check for Software Break
        /// </summary>
        /// <param name="SWTraits"></param>
        void CheckIfSWBreak(string SWTraits);

        /// <summary>
        /// Set Break Reason
        /// </summary>
        /// <param name="BreakCode"></param>
        /// <param name="BreakCause"></param>
        void SetBreakReason(BitData BreakCode, string BreakCause);

        /// <summary>
        /// Get IsStepActive
        /// </summary>
        void GetIsStepActive();

        /// <summary>
        /// Get BreakAll Value
        /// </summary>
        void GetBreakAllVal();

        /// <summary>
        /// Determine Processor Break Reason
        /// </summary>
        void DetermineProcessorBreakReason();

        /// <summary>
        /// Determine the Platform Break Reason
        /// </summary>
        void DeterminePlatformBreakReason();

        /// <summary>
        /// Determine Processor Break Reason For Thread
        /// </summary>
        /// <param name="bIsinterestingThread"></param>
        /// <param name="bInterestingThreadExists"></param>
        void DetermineProcessorBreakReasonForThread(bool bIsinterestingThread, bool bInterestingThreadExists);

        /// <summary>
        /// Check if break reason was found
        /// </summary>
        void CheckIfBreakReasonFound();

        /// <summary>
        /// Check if break address and task was found
        /// </summary>
        void CheckIfBreakAddrAndTaskFound();

        /// <summary>
        /// Removes the software breaks
        /// </summary>
        void RemoveSoftwareBreaks();

        /// <summary>
        /// Removes the hardware breaks
        /// </summary>
        void RemoveHardwareBreaks();

        /// <summary>
        /// Removes the redirection breaks
        /// </summary>
        void RemoveRedirectionBreaks();

        #endregion
    }
}

// Stand-in for the debugger framework's ELoadType, the kind of load that LoadBreaks and
// UnloadBreaks take. No line names a value, so it names none.
namespace Intel.DAL.Services.DfxHooks
{
    /// <summary>
    /// Kind of load
    /// </summary>
    public enum ELoadType
    {
    }
}

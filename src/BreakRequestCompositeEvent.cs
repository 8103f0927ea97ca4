using Intel.Composite.Interface;


namespace Intel.DAL.Builders
{
    /// <summary>
    /// Message for requesting Break
    /// </summary>
    public class BreakRequestEvent : CompositeEvent<string>
    {
    }

    /// <summary>
    /// Message for requesting release of break
    /// </summary>
    public class BreakReleaseEvent : CompositeEvent<string>
    {
    }

    /// <summary>
    /// Message for requesting Disabling of break
    /// </summary>
    public class BreakDisableEvent : CompositeEvent<string>
    {
    }

    /// <summary>
    /// Message for requesting Enabling of break
    /// </summary>
    public class BreakEnableEvent : CompositeEvent<string>
    {
    }
}

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// State of event
    /// </summary>
    public enum EventState
    {
        /// <summary>
        /// First member, so an uninitialized EventState is Off.
        /// </summary>
        Off,
        On
    }
}

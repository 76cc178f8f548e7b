/*
 * Wraps a single command string, which the constructor passes to
 * Guard.ArgumentNotNullOrEmptyString before storing it.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AuxiliaryCommand
    {
        public AuxiliaryCommand(string command)
        {
            Guard.ArgumentNotNullOrEmptyString(command, nameof(command));

            Command = command;
        }

        public string Command { get; }
    }
}

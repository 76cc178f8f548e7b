namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Constraint which always accepts <see langword="object"/>.
    /// </summary>
    public class AlwaysValidConstraint : IConstraint
    {
        /// <inheritdoc />
        public bool IsSatisfiedBy(object obj)
        {
            // Accepts every input, null included, so it imposes no restriction.
            return true;
        }
    }
}

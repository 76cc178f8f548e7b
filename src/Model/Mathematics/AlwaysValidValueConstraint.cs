namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Constraint which always accepts values of type <see typeparamref="T"/>.
    /// </summary>
    public class AlwaysValidValueConstraint<T> : IValueLimitConstraint<T>
    {
        /// <summary>
        /// Limit of the <see cref="AlwaysValidValueConstraint{T}"/>.
        /// </summary>
        /// <remarks>Please note that this limit is not used for the constraint evaluation.</remarks>
        public T Limit => default(T);

        /// <inheritdoc />
        public bool IsSatisfiedBy(object obj)
        {
            // Accepts any object, null or of any type; Limit stays default(T) and is never
            // consulted here.
            return true;
        }
    }
}

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// A value constraint.
    /// </summary>
    /// <typeparam name="T">The type of value.</typeparam>
    public class ValueConstraint<T> : IConstraint
    {
        /// <summary>
        /// The type constraint.
        /// </summary>
        private static TypeConstraint TypeConstraint => new TypeConstraint(typeof(T));

        /// <summary>
        /// Minimum constraint.
        /// </summary>
        public IValueLimitConstraint<T> MinimumValueConstraint { get; set; } = new AlwaysValidValueConstraint<T>();

        /// <summary>
        /// Maximum constraint.
        /// </summary>
        public IValueLimitConstraint<T> MaximumValueConstraint { get; set; } = new AlwaysValidValueConstraint<T>();

        /// <inheritdoc />
        public bool IsSatisfiedBy(object obj)
        {
            // TypeConstraint builds a new instance on each access; a value of any other exact type
            // fails here.
            if (!TypeConstraint.IsSatisfiedBy(obj))
            {
                return false;
            }

            var value = (T)obj;
            var isMinimumSatisfied = MinimumValueConstraint.IsSatisfiedBy(value);
            var isMaximumSatisfied = MaximumValueConstraint.IsSatisfiedBy(value);

            // Both limits default to always-valid, so an unset side imposes nothing; & evaluates
            // both checks.
            return isMinimumSatisfied & isMaximumSatisfied;
        }
    }
}

/*
 * A constraint tests any object; the covariant subinterface also exposes a typed limit.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    public interface IConstraint
    {
        bool IsSatisfiedBy(object obj);
    }

    public interface IValueLimitConstraint<out T>
        : IConstraint
    {
        T Limit { get; }
    }
}

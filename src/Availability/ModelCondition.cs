/*
 * Holds the model names for an availability rule; a model satisfies it only when listed, so an
 * empty list matches no model.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Availability
{
    public class ModelCondition
    {
        public bool IsSatisfiedBy(string model)
        {
            return Models.Contains(model);
        }

        public IEnumerable<string> Models { get; set; } = new List<string>();
    }
}

/*
 * Tracks a current Step between the Minimum and Maximum of a range fixed at construction; the
 * starting step is checked against both bounds by Guard.ArgumentInRange. Increment and Decrement
 * move the step by one and throw InvalidOperationException instead of passing either bound.
 */
using System;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class BoundedStep
    {
        private readonly Range<Step> m_supportedStepRange;

        public BoundedStep(Range<Step> supportedStepRange, Step currentStep)
        {
            Guard.ArgumentInRange(supportedStepRange.Minimum, supportedStepRange.Maximum, currentStep,
                                  nameof(currentStep));

            m_supportedStepRange = supportedStepRange;


            CurrentStep = currentStep;
        }

        public Step CurrentStep { get; private set; }

        public void Decrement()
        {
            // The bound check comes before the change, so a refused call leaves CurrentStep as it
            // was; with range [1–3] and step 1, Decrement throws and the step stays 1.
            if (CurrentStep <= m_supportedStepRange.Minimum)
            {
                throw new InvalidOperationException($"The current step (with a value of {(uint) CurrentStep}) cannot be smaller than the " +
                                                    $"minimum step (with a value of {m_supportedStepRange.Minimum}).");
            }

            CurrentStep -= 1U;
        }

        public void Increment()
        {
            if (CurrentStep >= m_supportedStepRange.Maximum)
            {
                throw new InvalidOperationException($"The current step (with a value of {(uint) CurrentStep}) cannot be greater than the " +
                                                    $"maximum step (with a value of {m_supportedStepRange.Maximum}).");
            }

            CurrentStep += 1U;
        }
    }
}

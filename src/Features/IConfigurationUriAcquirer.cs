/*
 * Feature contract that returns a Uri asynchronously; the token can cancel the request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IConfigurationUriAcquirer : IFeature
    {
        Task<Uri> AcquireAsync(CancellationToken ct);
    }
}

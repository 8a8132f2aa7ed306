/*
 * Declares a worker contract with start, stop and a DoWork step, each taking a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DorroTia.Work.Service
{
    public interface IZaloSendKehoachWorker
    {
        Task DoWork(CancellationToken cancellationToken);

        Task StartAsync(CancellationToken cancellationToken);

        Task StopAsync(CancellationToken cancellationToken);
    }
}

/*
 * Declares a worker contract with start, stop and DoWork methods taking cancellation tokens, plus
 * an explicit Dispose.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DorroTia.Work.Service.Zalo
{
    public interface IGetUserZaloWorker
    {
        void Dispose();

        Task DoWork(CancellationToken cancellationToken);

        Task StartAsync(CancellationToken cancellationToken);

        Task StopAsync(CancellationToken cancellationToken);
    }
}

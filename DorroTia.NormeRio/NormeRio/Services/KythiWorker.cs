/*
 * Runs a background loop for the host's lifetime. Each tick creates its own service scope, because
 * this hosted service lives for the whole app while IKythiService is registered as scoped.
 */
using DorroTia.Application.Kythi;
using Microsoft.Extensions.Hosting;

namespace DorroTia.NormeRio.Services
{
    /// <summary>
    /// Mỗi phút đóng các lượt thi đã hết giờ (CheckHetgiothi) rồi chấm điểm (AutoChamdiem).
    /// </summary>
    public class KythiWorker : BackgroundService
    {
        private readonly IServiceScopeFactory _scopeFactory;

        public KythiWorker(IServiceScopeFactory scopeFactory)
        {
            _scopeFactory = scopeFactory;
        }

        public async Task RunOnce()
        {
            // The scope and everything resolved from it are disposed when RunOnce returns, so each
            // tick starts with fresh scoped services.
            using var scope = _scopeFactory.CreateScope();
            var kythiService = scope.ServiceProvider.GetRequiredService<IKythiService>();
            await kythiService.CheckHetgiothi();
            await kythiService.AutoChamdiem();
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            using var timer = new PeriodicTimer(TimeSpan.FromMinutes(1));
            // The first run happens one minute after start, not at start. Cancelling stoppingToken
            // ends the wait and with it the loop.
            while (await timer.WaitForNextTickAsync(stoppingToken))
            {
                await RunOnce();
            }
        }
    }
}

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;
using System.IO;

namespace DorroTia.Data
{
    public class DesignTimeDbContextFactory : IDesignTimeDbContextFactory<EvteDexAppDbContext>
    {
        public EvteDexAppDbContext CreateDbContext(string[] args)
        {
            // The base path is relative to the working directory, so tooling must run from a
            // sibling folder of DorroTia.NormeRio; AddJsonFile without optional throws if
            // appsettings.json is absent.
            var configuration = new ConfigurationBuilder()
                .SetBasePath(Path.Combine(Directory.GetCurrentDirectory(), "../DorroTia.NormeRio"))
                .AddJsonFile("appsettings.json")
                .Build();
            var builder = new DbContextOptionsBuilder<EvteDexAppDbContext>();
            // A missing DefaultConnection yields null, which UseSqlite receives unchanged.
            var connectionString = configuration.GetConnectionString("DefaultConnection");
            builder.UseSqlite(connectionString);

            return new EvteDexAppDbContext(builder.Options);
        }
    }
}

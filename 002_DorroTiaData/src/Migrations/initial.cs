using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DorroTia.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20181214085523_initial")]
    public partial class initial : Migration
    {
    }
}

/*
 * Entity Framework Core context for the four tables; keys follow EF conventions, so each Id
 * becomes the key and CuringRoomRecord's long Id is generated by the database on insert.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Records;

namespace Zalvotia.Ics.CuringRoom.EntityFrameworkCore;

public class CuringRoomDbContext(DbContextOptions<CuringRoomDbContext> options) : DbContext(options)
{
    public DbSet<CuringRoomClient> CuringRoomClients { get; set; }
    public DbSet<CuringRoomClientSimulate> CuringRoomClientSimulates { get; set; }
    public DbSet<CuringRoomAlertSetting> CuringRoomAlertSettings { get; set; }
    public DbSet<CuringRoomRecord> CuringRoomRecords { get; set; }
}

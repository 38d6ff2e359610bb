/*
 * The module's EF Core context holds one set per entity type and maps each entity to its own table
 * in AccessControlDbProperties.DbSchema. The repositories query these sets directly. The storage
 * tests build the schema from this model with EnsureCreated. AddDbContext in the EF Core module
 * registers the context, so it is scoped: each container scope gets one instance, and the
 * repositories resolved in that scope use it.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.Records;

namespace Zalvotia.Ics.AccessControl.EntityFrameworkCore;

public class AccessControlDbContext : DbContext
{
    public DbSet<AccessControlArea> AccessControlAreas { get; set; }

    public DbSet<AccessControlAreaEmployee> AccessControlAreaEmployees { get; set; }

    public DbSet<AccessControlClient> AccessControlClients { get; set; }

    public DbSet<AccessControlFaceClient> AccessControlFaceClients { get; set; }

    public DbSet<AccessRecord> AccessRecords { get; set; }

    public DbSet<AccessPersonRecord> AccessPersonRecords { get; set; }

    public DbSet<AccessCurrentRecord> AccessCurrentRecords { get; set; }

    public DbSet<AccessRecordDayCount> AccessRecordDayCounts { get; set; }

    /// <summary>
    /// The options carry the SQLite provider and connection string from the container registration,
    /// so the context is meant to be resolved rather than built by hand.
    /// </summary>
    public AccessControlDbContext(DbContextOptions<AccessControlDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        // Each table is the prefix and the plural entity name, the name of its DbSet.
        builder.Entity<AccessControlArea>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessControlAreas), AccessControlDbProperties.DbSchema);
        // The name comes from nameof, so renaming a DbSet property also renames its table and no
        // longer matches an existing database. The storage tests expect this one to be
        // IcsAccessControlAreaEmployees.
        builder.Entity<AccessControlAreaEmployee>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessControlAreaEmployees), AccessControlDbProperties.DbSchema);
        builder.Entity<AccessControlClient>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessControlClients), AccessControlDbProperties.DbSchema);
        builder.Entity<AccessControlFaceClient>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessControlFaceClients), AccessControlDbProperties.DbSchema);
        builder.Entity<AccessRecord>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessRecords), AccessControlDbProperties.DbSchema);
        builder.Entity<AccessPersonRecord>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessPersonRecords), AccessControlDbProperties.DbSchema);
        builder.Entity<AccessCurrentRecord>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessCurrentRecords), AccessControlDbProperties.DbSchema);
        builder.Entity<AccessRecordDayCount>().ToTable(AccessControlDbProperties.DbTablePrefix + nameof(AccessRecordDayCounts), AccessControlDbProperties.DbSchema);
    }
}

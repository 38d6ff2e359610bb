/*
 * xUnit creates a new instance for each test and calls InitializeAsync before it and DisposeAsync
 * after it, so each test gets its own database file, area id, application and scope. Rows are
 * saved through a short-lived scope and read through the long-lived one, so the reads hit the
 * database rather than entities the writing context still tracks.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.EntityFrameworkCore;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Tests;

/// <summary>
/// Each test boots the storage module on a new SQLite file, writes rows through AccessControlDbContext
/// and reads them back through the repository interfaces as the container resolves them.
/// </summary>
public class StorageTests : IAsyncLifetime
{
    /// <summary>
    /// A random name in the temp folder keeps test runs from sharing a database file.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    /// <summary>
    /// Only rows stored with this id should come back. The other rows get fresh random area ids, so
    /// the filters must exclude them.
    /// </summary>
    private readonly Guid _areaId = Guid.NewGuid();
    private IAbpApplicationWithInternalServiceProvider _application;
    private IServiceScope _scope;

    public async Task InitializeAsync()
    {
        _application = await TestApplication.StartAsync<AccessControlEntityFrameworkCoreModule>("Data Source=" + _databasePath);
        _scope = _application.ServiceProvider.CreateScope();
        // With a Data Source path, SQLite creates the file on first open, and EnsureCreatedAsync
        // then builds every table from the model.
        await Get<AccessControlDbContext>().Database.EnsureCreatedAsync();
    }

    public async Task DisposeAsync()
    {
        _scope.Dispose();
        await _application.ShutdownAsync();
        _application.Dispose();
        // Pooled connections keep the file open after disposal, so the pools are cleared before
        // File.Delete, which could otherwise fail on a locked file.
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }

    [Fact]
    public async Task Card_devices_are_found_by_area_and_by_device_number()
    {
        await StoreAsync(
            new AccessControlClient(Guid.NewGuid(), null, "Gate 1", "C-1", null, AccessControlDirectionEnum.In, _areaId),
            new AccessControlClient(Guid.NewGuid(), null, "Gate 2", "C-2", null, AccessControlDirectionEnum.Out, _areaId),
            new AccessControlClient(Guid.NewGuid(), null, "Elsewhere", "C-3", null, AccessControlDirectionEnum.In, Guid.NewGuid()));
        var repository = Get<IAccessControlClientRepository>();

        // The query gives no order, so the codes are sorted before comparing. C-3 belongs to
        // another area and must not appear.
        Assert.Equal(new[] { "C-1", "C-2" }, (await repository.GetListByAreaIdAsync(_areaId)).Select(x => x.Code).Order());
        Assert.Equal("Gate 2", (await repository.GetAsync("C-2")).Name);
        Assert.Null(await repository.GetAsync("C-9"));
    }

    [Fact]
    public async Task Face_devices_are_found_by_area_and_code_and_a_code_clashes_only_with_another_device()
    {
        var gateId = Guid.NewGuid();
        await StoreAsync(
            new AccessControlFaceClient(gateId, null, "Face 1", "F-1", _areaId, AccessControlDirectionEnum.In, Guid.NewGuid(), null),
            new AccessControlFaceClient(Guid.NewGuid(), null, "Elsewhere", "F-2", Guid.NewGuid(), AccessControlDirectionEnum.Out, Guid.NewGuid(), null));
        var repository = Get<IAccessControlFaceClientRepository>();

        // Assert.Single fails unless exactly one device comes back. F-2 is kept out by its random
        // area.
        Assert.Equal(gateId, Assert.Single(await repository.GetListByAreaIdAsync(_areaId)).Id);
        Assert.Equal("Elsewhere", (await repository.GetAsync("F-2")).Name);
        Assert.True(await repository.CheckCodeAsync(gateId, "F-2"));
        Assert.False(await repository.CheckCodeAsync(gateId, "F-1"));
        // A code no device holds gives false.
        Assert.False(await repository.CheckCodeAsync(gateId, "F-9"));
    }

    [Fact]
    public async Task Area_staff_are_the_rows_of_that_area_and_none_for_an_unknown_area()
    {
        var employeeId = Guid.NewGuid();
        await StoreAsync(
            new AccessControlAreaEmployee(Guid.NewGuid(), null, _areaId, employeeId),
            new AccessControlAreaEmployee(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid()));
        var repository = Get<IAccessControlAreaEmployeeRepository>();

        Assert.Equal(employeeId, Assert.Single(await repository.GetAllListAsync(_areaId)).EmployeeId);
        Assert.Empty(await repository.GetAllListAsync(Guid.NewGuid()));
    }

    [Fact]
    public async Task Every_table_carries_the_prefix()
    {
        // SqlQuery for a scalar type maps a column named Value, hence the alias.
        var tables = await Get<AccessControlDbContext>().Database
            .SqlQuery<string>($"SELECT name AS Value FROM sqlite_master WHERE type = 'table' ORDER BY name")
            .ToListAsync();

        // The comparison is exact and in name order, so any extra or renamed table fails the test.
        Assert.Equal(new[]
        {
            "IcsAccessControlAreaEmployees", "IcsAccessControlAreas", "IcsAccessControlClients", "IcsAccessControlFaceClients",
            "IcsAccessCurrentRecords", "IcsAccessPersonRecords", "IcsAccessRecordDayCounts", "IcsAccessRecords"
        }, tables);
    }

    /// <summary>
    /// Everything resolved here shares the scope's single context, including the context
    /// EnsureCreatedAsync used.
    /// </summary>
    private T Get<T>() => _scope.ServiceProvider.GetRequiredService<T>();

    /// <summary>
    /// A separate scope and context are used and disposed after saving. AddRange finds each entity
    /// type from the object's runtime type.
    /// </summary>
    private async Task StoreAsync(params object[] entities)
    {
        using var scope = _application.ServiceProvider.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<AccessControlDbContext>();
        dbContext.AddRange(entities);
        await dbContext.SaveChangesAsync();
    }
}

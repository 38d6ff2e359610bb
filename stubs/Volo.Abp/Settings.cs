// Stand-in for ABP's Volo.Abp.Settings package, which NuGet does not serve here: setting definitions
// collected from every provider that ABP's conventional registration finds.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings;

public class SettingDefinition
{
    public string Name { get; }

    public string DefaultValue { get; }

    public ILocalizableString DisplayName { get; }

    public ILocalizableString Description { get; }

    public bool IsVisibleToClients { get; }

    public SettingDefinition(string name, string defaultValue = null, ILocalizableString displayName = null,
        ILocalizableString description = null, bool isVisibleToClients = false)
    {
        Name = name;
        DefaultValue = defaultValue;
        // In this stub a null display name stays null. ABP's SettingDefinition instead falls back
        // to a fixed localizable string of the setting's name.
        DisplayName = displayName;
        Description = description;
        IsVisibleToClients = isVisibleToClients;
    }
}

public interface ISettingDefinitionContext
{
    void Add(params SettingDefinition[] definitions);
}

public interface ISettingDefinitionProvider
{
    void Define(ISettingDefinitionContext context);
}

public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}

public class SettingDefinitionManager : ISingletonDependency
{
    private readonly SettingDefinitionContext _context = new();

    public SettingDefinitionManager(IEnumerable<ISettingDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(_context);
        }
    }

    public SettingDefinition Get(string name)
    {
        return _context.Definitions.TryGetValue(name, out var definition)
            ? definition
            : throw new AbpException("Undefined setting: " + name);
    }

    public IReadOnlyList<SettingDefinition> GetAll()
    {
        return _context.Definitions.Values.ToList();
    }

    private class SettingDefinitionContext : ISettingDefinitionContext
    {
        public Dictionary<string, SettingDefinition> Definitions { get; } = new();

        public void Add(params SettingDefinition[] definitions)
        {
            foreach (var definition in definitions)
            {
                Definitions[definition.Name] = definition;
            }
        }
    }
}

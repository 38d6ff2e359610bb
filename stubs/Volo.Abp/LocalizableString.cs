// Stand-in for ABP's Volo.Abp.Localization package, which NuGet does not serve here:
// a resource's string, localized through Microsoft.Extensions.Localization.
using System;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization;

public interface ILocalizableString
{
    LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory);
}

public class LocalizableString : ILocalizableString
{
    private readonly Type _resourceType;
    private readonly string _name;

    private LocalizableString(Type resourceType, string name)
    {
        _resourceType = resourceType;
        _name = name;
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(_resourceType)[_name];
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}

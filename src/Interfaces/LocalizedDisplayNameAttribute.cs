using System;
using System.ComponentModel;

namespace Photomesh.API.Interfaces
{
  /// <summary>
  /// A localizable version of the DisplayName attribute
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  class LocalizedDisplayNameAttribute : DisplayNameAttribute
  {
    /// <summary>
    /// The order within a property grid. This will only be used if the PropertyGrid is already
    /// sorting the properties by category:
    /// * PropertyGrid.PropertySort.Category
    /// * PropertyGrid.PropertySort.CategoryAlphabetical
    /// </summary>
    public int Order { get; private set; }

    /// <summary>
    /// Create a new LocalizedDisplayNameAttribute
    /// </summary>
    /// <param name="displayName">The key to use for the display name that will be passed to
    /// the ResourceManager.GetString(<c>string</c>, <c>CultureInfo</c>) method</param>
    /// <param name="propertyOrder">Order within the category sorted PropertyGrid</param>
    public LocalizedDisplayNameAttribute(string displayName, int propertyOrder = -1)
        : base(displayName)
    {
      // -1 means no ordering; the getter then returns the plain name.
      Order = propertyOrder;
    }

    /// <summary>
    /// Forwards the call to ResourceManager.GetString(<c>displayName</c>, Strings.Culture)
    /// </summary>
    public override string DisplayName
    {
      get
      {
        // Falls back to the key itself when the resource has no entry for it.
        var name = Strings.ResourceManager.GetString(base.DisplayName, Strings.Culture) ?? base.DisplayName;

        if (Order == -1) return name;
        // Leading tabs sort lower Order values first under alphabetical sorting while staying
        // invisible. Order 1 gives 999 tabs and Order 2 gives 998; Order must stay at or below
        // 1000.
        return new string('\t', 1000 - Order) + name;
      }
    }
  }
}

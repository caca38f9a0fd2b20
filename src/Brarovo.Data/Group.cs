using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Группа отделений с местами приготовления по умолчанию.</summary>
  public class Group : Entity
  {
    public Group()
    {
      DefaultCookingPlaceMap = new Dictionary<string, CookingPlaceSet>();
      CookingPlaceOverride = new Dictionary<string, CookingPlaceSet>();
    }

    /// <summary>Название</summary>
    public string Name { get; set; }

    /// <summary>Места приготовления по умолчанию</summary>
    public Dictionary<string, CookingPlaceSet> DefaultCookingPlaceMap { get; set; }

    /// <summary>Переопределенные места приготовления</summary>
    public Dictionary<string, CookingPlaceSet> CookingPlaceOverride { get; set; }
  }
}

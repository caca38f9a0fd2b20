using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Отделение ресторана с местами приготовления по типам.</summary>
  public class RestaurantSection : Entity
  {
    public RestaurantSection()
    {
      CookingPlaceMap = new Dictionary<string, CookingPlaceSet>();
      CookingPlaceOverride = new Dictionary<string, CookingPlaceSet>();
    }

    /// <summary>Название</summary>
    public string Name { get; set; }

    /// <summary>Места приготовления по типам</summary>
    public Dictionary<string, CookingPlaceSet> CookingPlaceMap { get; set; }

    /// <summary>Переопределенные места приготовления</summary>
    public Dictionary<string, CookingPlaceSet> CookingPlaceOverride { get; set; }
  }
}

using System.Collections.Generic;

namespace Brarovo.Data
{
  /// <summary>Места приготовления, назначенные для одного типа мест приготовления.</summary>
  public class CookingPlaceSet
  {
    public CookingPlaceSet()
    {
      CookingPlaces = new List<CookingPlace>();
    }

    public List<CookingPlace> CookingPlaces { get; set; }

    public IEnumerable<CookingPlace> GetAllCookingPlaces()
    {
      return CookingPlaces;
    }
  }
}

using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Редакторы номенклатуры (модуль номенклатуры): здесь - простой просмотр товара во вкладке.</summary>
  public class NomenclatureEditors
  {
    /// <summary>Открывает товар (блюдо).</summary>
    public void OpenProductEditor(Product product)
    {
      OpenProductEditor(product, null);
    }

    /// <summary>Открывает блюдо dish, выделяя в его строках (техкарте) ингредиент focusProduct.</summary>
    public void OpenProductEditor(Product dish, Product focusProduct)
    {
      if (dish != null)
      {
        PlainObjectView.Open(dish, dish.NameLocal, focusProduct);
      }
    }
  }
}

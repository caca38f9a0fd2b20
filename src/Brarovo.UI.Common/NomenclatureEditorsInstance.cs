using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Редакторы номенклатуры (модуль номенклатуры): элемент открывается в простом экране просмотра.</summary>
  public class NomenclatureEditorsInstance
  {
    public static readonly NomenclatureEditorsInstance Instance = new NomenclatureEditorsInstance();

    /// <summary>Открывает карточку элемента номенклатуры во вкладке.</summary>
    public void OpenProductEditor(Product product)
    {
      PlainObjectView.Open(product, product.NameLocal);
    }
  }
}

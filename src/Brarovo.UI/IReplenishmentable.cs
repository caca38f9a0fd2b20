using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Экран, из которого пополняют запасы: дает продукты и склады для расчета и документ для строк.</summary>
  public interface IReplenishmentable
  {
    /// <summary>Уже открытый документ, в который добавить строки, или null.</summary>
    IReplenishmentableDocument GetExistingReplenishmentableDocument();

    /// <summary>Создает новый документ для строк.</summary>
    IReplenishmentableDocument CreateNewReplenishmentableDocument();

    /// <summary>Фасовки продуктов или null.</summary>
    IDictionary<Product, IEnumerable<Container>> GetProductContainers();

    /// <summary>Заполняет параметры расчета.</summary>
    void InitReplenishmentCalculationParams(StoreReplenishmentsDialogModel model);

    /// <summary>Поправляет рассчитанные строки.</summary>
    void PostProcessCalculationParams(StoreReplenishmentsDialogModel model);
  }
}

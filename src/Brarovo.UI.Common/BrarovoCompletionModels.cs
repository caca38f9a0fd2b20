using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Готовые модели данных для <see cref="BrarovoCompletion"/>.</summary>
  public class BrarovoCompletionModels
  {
    public static readonly BrarovoCompletionModels INSTANCE = new BrarovoCompletionModels();

    /// <summary>Товары (удаленные тоже: они показываются при вводе точного названия)</summary>
    public BrarovoCompletionModel<Product> CreateProduct()
    {
      return new BrarovoCompletionModel<Product>(() => EntityManager.INSTANCE.GetAll<Product>(), product => product.NameLocal, false);
    }

    /// <summary>Товары и первым пунктом "Все" (значение null)</summary>
    public BrarovoCompletionModel<Product> CreateProductIncludingAll()
    {
      return new BrarovoCompletionModel<Product>(() => EntityManager.INSTANCE.GetAll<Product>(), product => product.NameLocal, true);
    }
  
    /// <summary>Категории товаров и первым пунктом "Все" (значение null)</summary>
    public BrarovoCompletionModel<ProductCategory> CreateProductCategoryIncludindAll()
    {
      return new BrarovoCompletionModel<ProductCategory>(() => EntityManager.INSTANCE.GetAll<ProductCategory>(), category => category.NameLocal, true);
    }

    /// <summary>
    /// Поставщики. includeDeleted - с удаленными; includeJournalRecords - и сотрудники (не поставщики);
    /// excludeAll - без пункта "Все".
    /// </summary>
    public BrarovoCompletionModel<User> CreateSupplier(bool includeDeleted, bool includeJournalRecords, bool excludeAll)
    {
      return new BrarovoCompletionModel<User>(
        () => EntityManager.INSTANCE.GetAll<User>().Where(user => (user.Supplier || includeJournalRecords) && (includeDeleted || !user.Deleted)),
        user => user.Name, !excludeAll);
    }
  }
}

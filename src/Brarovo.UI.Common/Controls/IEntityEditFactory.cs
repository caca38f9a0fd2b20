namespace Brarovo.UI.Common.Controls
{
  /// <summary>Создание и редактирование сущности из выбора в списке.</summary>
  public interface IEntityEditFactory<T>
  {
    T MakeNewEntity(string name);

    void ShowEntityEditor(T entity);
  }
}

namespace Brarovo.UI
{
  /// <summary>Запись дерева фильтра с флажком: ключ, родитель, название и исходный объект.</summary>
  public class BaseTreeRecord
  {
    public BaseTreeRecord(object source, bool check)
    {
      Source = source;
      Checked = check;
    }

    public string ID { get; set; }

    public string ParentID { get; set; }

    public string Name { get; set; }

    public bool Checked { get; set; }


    /// <summary>Объект, который выбирается записью</summary>
    public object Source { get; private set; }
  }
}

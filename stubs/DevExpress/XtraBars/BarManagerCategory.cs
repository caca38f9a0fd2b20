// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Категория элементов BarManager. В .resx записывается строкой "Имя" или "Имя;guid".
  /// </summary>
  [Serializable]
  [TypeConverter(typeof(BarManagerCategoryConverter))]
  public class BarManagerCategory
  {
    public BarManagerCategory(string name, Guid guid)
    {
      Name = name;
      Guid = guid;
    }

    public string Name { get; private set; }

    public Guid Guid { get; private set; }
  }
}

// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Чтение категории из строки .resx.
  /// </summary>
  internal class BarManagerCategoryConverter : TypeConverter
  {
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      var text = value as string;
      if (text == null)
        return base.ConvertFrom(context, culture, value);
      var parts = text.Split(';');
      Guid guid;
      return new BarManagerCategory(parts[0].Trim(), parts.Length > 1 && Guid.TryParse(parts[1].Trim(), out guid) ? guid : Guid.Empty);
    }
  }
}

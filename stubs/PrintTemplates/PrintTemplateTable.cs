// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): содержимое формы, прочитанное из контейнера.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Brarovo.UI.PrintTemplates
{
  /// <summary>
  /// Шапка и таблица печатной формы. Открытые свойства контейнера - значения шапки (объекты печатных форм
  /// раскрываются в свои свойства), коллекции - строки таблицы; столбцы - свойства строк.
  /// Подпись - DisplayName свойства, иначе его имя.
  /// </summary>
  internal sealed class PrintTemplateTable
  {
    private const string TemplatesNamespace = "Brarovo.UI.PrintTemplates";
    private const string CsvSeparator = ";";

    private readonly List<KeyValuePair<string, object>> header = new List<KeyValuePair<string, object>>();
    private readonly List<Column> columns = new List<Column>();
    private readonly List<object> items = new List<object>();

    public PrintTemplateTable(PrintTemplateContainer container)
    {
      Title = container.TemplateName;
      foreach (var property in PublicProperties(container.GetType()))
      {
        var value = property.GetValue(container, null);
        if (IsCollection(property.PropertyType))
        {
          AddRows((IEnumerable)value);
        }
        else
        {
          AddHeader(property, value, null);
        }
      }
    }

    /// <summary>Название формы</summary>
    public string Title { get; private set; }

    /// <summary>Значения шапки: подпись и значение</summary>
    public IList<KeyValuePair<string, object>> Header
    {
      get { return header; }
    }

    /// <summary>Подписи столбцов</summary>
    public IList<string> ColumnCaptions
    {
      get { return columns.Select(column => column.Caption).ToList(); }
    }

    /// <summary>Числовые столбцы (выравниваются вправо)</summary>
    public bool IsNumericColumn(int index)
    {
      var type = Nullable.GetUnderlyingType(columns[index].Type) ?? columns[index].Type;
      return type == typeof(decimal) || type == typeof(int) || type == typeof(long) || type == typeof(double) || type == typeof(float);
    }

    /// <summary>Строки: значения по столбцам</summary>
    public IList<object[]> Rows
    {
      get { return items.Select(item => columns.Select(column => column.GetValue(item)).ToArray()).ToList(); }
    }

    /// <summary>Значение для показа и выгрузки.</summary>
    public static string Format(object value, bool forFile)
    {
      if (value == null)
      {
        return string.Empty;
      }
      if (value is decimal || value is double || value is float)
      {
        return Convert.ToDecimal(value).ToString(forFile ? "0.00##" : "#,0.00##", CultureInfo.CurrentCulture);
      }
      if (value is DateTime)
      {
        var date = (DateTime)value;
        return date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString("g", CultureInfo.CurrentCulture);
      }
      if (value is bool)
      {
        return (bool)value ? "Да" : "Нет";
      }
      if (!(value is string) && value is IEnumerable)
      {
        return string.Join(", ", ((IEnumerable)value).Cast<object>().Select(item => Format(item, forFile)).ToArray());
      }
      return value.ToString();
    }

    /// <summary>Записывает форму в файл CSV для Excel (разделитель ";", UTF-8): название, шапка, пустая строка, таблица.</summary>
    public void WriteCsv(string fileName)
    {
      var lines = new List<string> { CsvLine(new[] { Title }) };
      lines.AddRange(header.Select(value => CsvLine(new[] { value.Key, Format(value.Value, true) })));
      lines.Add(string.Empty);
      lines.Add(CsvLine(ColumnCaptions));
      lines.AddRange(Rows.Select(row => CsvLine(row.Select(value => Format(value, true)))));
      File.WriteAllLines(fileName, lines.ToArray(), new UTF8Encoding(true));
    }

    private void AddHeader(PropertyInfo property, object value, string prefix)
    {
      if (value != null && IsTemplateType(value.GetType()))
      {
        var innerPrefix = HasDisplayName(property) ? Combine(prefix, Caption(property)) : prefix;
        foreach (var inner in PublicProperties(value.GetType()))
        {
          AddHeader(inner, inner.GetValue(value, null), innerPrefix);
        }
        return;
      }
      header.Add(new KeyValuePair<string, object>(Combine(prefix, Caption(property)), value));
    }

    private void AddRows(IEnumerable rows)
    {
      if (rows == null)
      {
        return;
      }
      foreach (var item in rows.Cast<object>().Where(item => item != null))
      {
        foreach (var column in ColumnsOf(item.GetType(), string.Empty, null))
        {
          if (columns.All(known => known.Key != column.Key))
          {
            columns.Add(column);
          }
        }
        items.Add(item);
      }
    }

    private static IEnumerable<Column> ColumnsOf(Type type, string keyPrefix, string captionPrefix)
    {
      foreach (var property in PublicProperties(type))
      {
        var key = keyPrefix + property.Name;
        if (IsTemplateType(property.PropertyType))
        {
          var innerCaption = HasDisplayName(property) ? Combine(captionPrefix, Caption(property)) : captionPrefix;
          foreach (var inner in ColumnsOf(property.PropertyType, key + ".", innerCaption))
          {
            yield return inner;
          }
        }
        else
        {
          yield return new Column(key, Combine(captionPrefix, Caption(property)), property.PropertyType);
        }
      }
    }

    /// <summary>Открытые свойства для показа: от базового класса к производному, в порядке объявления.</summary>
    private static IEnumerable<PropertyInfo> PublicProperties(Type type)
    {
      var hierarchy = new List<Type>();
      for (var current = type; current != null && current != typeof(object); current = current.BaseType)
      {
        hierarchy.Insert(0, current);
      }
      var names = new HashSet<string>();
      return hierarchy
        .SelectMany(level => level.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                  .OrderBy(property => property.MetadataToken))
        .Where(property => property.CanRead && property.GetIndexParameters().Length == 0 && IsBrowsable(property))
        .Where(property => names.Add(property.Name))
        .ToList();
    }

    private static bool IsBrowsable(PropertyInfo property)
    {
      var browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(property, typeof(BrowsableAttribute));
      return browsable == null || browsable.Browsable;
    }

    private static bool HasDisplayName(PropertyInfo property)
    {
      return Attribute.GetCustomAttribute(property, typeof(DisplayNameAttribute)) != null;
    }

    private static string Caption(PropertyInfo property)
    {
      var displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(DisplayNameAttribute));
      return displayName != null ? displayName.DisplayName : property.Name;
    }

    private static string Combine(string prefix, string caption)
    {
      return string.IsNullOrEmpty(prefix) ? caption : prefix + ": " + caption;
    }

    private static bool IsCollection(Type type)
    {
      return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type);
    }

    /// <summary>Объект печатной формы (шапка, раздел строки), который раскрывается в свои свойства.</summary>
    private static bool IsTemplateType(Type type)
    {
      return type.IsClass && !IsCollection(type) && type.Namespace != null && type.Namespace.StartsWith(TemplatesNamespace, StringComparison.Ordinal);
    }

    private static string CsvLine(IEnumerable<string> values)
    {
      return string.Join(CsvSeparator, values.Select(CsvValue).ToArray());
    }

    private static string CsvValue(string value)
    {
      value = value ?? string.Empty;
      if (value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0)
      {
        return value;
      }
      return "\"" + value.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>Столбец таблицы: путь к значению в строке (имена свойств через точку).</summary>
    private sealed class Column
    {
      private readonly string[] path;

      public Column(string key, string caption, Type type)
      {
        Key = key;
        Caption = caption;
        Type = type;
        path = key.Split('.');
      }

      public string Key { get; private set; }

      public string Caption { get; private set; }

      public Type Type { get; private set; }

      /// <summary>Значение в строке; null, если у строки нет такого свойства.</summary>
      public object GetValue(object item)
      {
        var value = item;
        foreach (var name in path)
        {
          if (value == null)
          {
            return null;
          }
          var property = value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
          if (property == null)
          {
            return null;
          }
          value = property.GetValue(value, null);
        }
        return value;
      }
    }
  }
}

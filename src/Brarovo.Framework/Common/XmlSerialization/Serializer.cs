/*
 * Reflection turns an object into an XElement tree and back. Write walks the public read-write
 * properties from the root down, and ReadObject rebuilds them in the same order, creating each
 * object with Activator. Element names are mapped back to types through FindType, whose cache is
 * built once and shared by all calls. Below the root, ReadObject hands ref elements to an
 * IDeserializationContext, so the caller decides whether a reference becomes a cached entity, an
 * error or a stub. DeepClone chains Collect, Write and ReadObject, and its private context returns
 * the very entities Collect found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.XmlSerialization
{
  /// <summary>
  /// XML-сериализация объектов по их открытым свойствам (файлы отчетов .rmt, данные сервера).
  /// Простые значения пишутся атрибутами, вложенные объекты и списки - элементами,
  /// сущности внутри объекта - ссылками ref="id".
  /// </summary>
  public static class Serializer
  {
    private const string RefAttribute = "ref";
    private const string KeyAttribute = "key";
    private const string NullElement = "Null";
    /// <summary>
    /// Cache of element name to type, filled on the first FindType call; it is assigned only after
    /// it is fully built.
    /// </summary>
    private static Dictionary<string, Type> typesByName;

    public static string GetXmlText(object obj)
    {
      // root is true here, so an entity passed in is written in full rather than as a ref element.
      return Write(obj.GetType().Name, obj, true).ToString();
    }

    public static object Deserialize(Type type, XmlReader reader, IDeserializationContext context, bool checkType)
    {
      var element = XElement.Load(reader);
      // The root element name picks the runtime type: a document written for WriteoffDocument
      // reads back as WriteoffDocument even when the caller asks for a base type.
      var actualType = FindType(element.Name.LocalName);
      // With checkType, an unknown name or a type not assignable to the requested one yields null
      // instead of an exception.
      if (checkType && (actualType == null || !type.IsAssignableFrom(actualType)))
      {
        return null;
      }
      // root is true, so a ref attribute on the root element is ignored and the object is read
      // from its attributes.
      return ReadObject(element, actualType ?? type, context, true);
    }

    /// <summary>Копия объекта; сущности внутри него остаются теми же объектами.</summary>
    public static T DeepClone<T>(T obj)
    {
      if (obj == null)
      {
        return obj;
      }
      // Entities reached below the root, keyed by Id; KnownEntitiesContext later hands back
      // exactly these instances.
      var known = new Dictionary<Guid, Entity>();
      Collect(obj, known, true);
      // The runtime type, not T, names the element and drives the reading, so a subclass passed as
      // its base type is cloned as the subclass.
      var element = Write(obj.GetType().Name, obj, true);
      return (T)ReadObject(element, obj.GetType(), new KnownEntitiesContext(known), true);
    }

    /// <summary>Читает элемент как объект типа по имени элемента (или type).</summary>
    public static object Read(XElement element, Type type, IDeserializationContext context)
    {
      return ReadObject(element, FindType(element.Name.LocalName) ?? type, context, true);
    }

    private static IEnumerable<PropertyInfo> Properties(Type type)
    {
      // GetSetMethod() with no arguments returns only a public setter, so a property with a
      // private setter is skipped even though CanWrite is true; get-only members such as
      // Entity.IdString are never written.
      return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                 .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                             && p.GetSetMethod() != null)
                 // свойство, скрытое в наследнике (new), берется из наследника
                 .GroupBy(p => p.Name)
                 .Select(g => g.Aggregate((a, b) => a.DeclaringType.IsSubclassOf(b.DeclaringType) ? a : b));
    }

    private static bool IsSimple(Type type)
    {
      // A Nullable such as DateTime? is judged by its underlying type, so it is written as an
      // attribute as well.
      type = Nullable.GetUnderlyingType(type) ?? type;
      return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
             || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan) || IsEnumClass(type);
    }

    private static bool IsEnumClass(Type type)
    {
      // The type itself is not checked, only its base types, so EnumClass<T> counts only through a
      // class derived from it.
      for (var t = type.BaseType; t != null; t = t.BaseType)
      {
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Brarovo.Common.EnumClass<>))
        {
          return true;
        }
      }
      return false;
    }

    private static string ToText(object value)
    {
      if (value is DateTime)
      {
        // Fixed invariant format: the fraction keeps up to seven digits with trailing zeros
        // dropped, and FromText parses it back with the same culture.
        return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
      }
      if (IsEnumClass(value.GetType()))
      {
        // имя значения, а не ToString(): у перечислений-классов ToString() может давать название для показа
        return (string)value.GetType().GetProperty("_Value").GetValue(value, null);
      }
      return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    /// <summary>Тип элементов коллекции-не-списка (множества) или null.</summary>
    private static Type SetItemType(Type type)
    {
      // Lists, dictionaries and string have their own branches (or are simple), so only a
      // collection such as HashSet<Guid> gets an item type here (Guid).
      if (typeof(IList).IsAssignableFrom(type) || typeof(IDictionary).IsAssignableFrom(type) || type == typeof(string))
      {
        return null;
      }
      // The type itself is included because ICollection<T> as a property type does not list itself
      // among its interfaces.
      var collection = type.GetInterfaces().Concat(new[] { type })
                           .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ICollection<>));
      return collection == null ? null : collection.GetGenericArguments()[0];
    }

    private static object FromText(string text, Type type)
    {
      var underlying = Nullable.GetUnderlyingType(type);
      if (underlying != null)
      {
        // An empty attribute reads as null for a Nullable; for string an empty text stays an empty
        // string.
        return text.Length == 0 ? null : FromText(text, underlying);
      }
      if (type == typeof(string)) return text;
      if (type == typeof(Guid)) return new Guid(text);
      if (type == typeof(TimeSpan)) return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
      if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
      if (type.IsEnum) return Enum.Parse(type, text);
      if (IsEnumClass(type))
      {
        // Calls the static Parse declared on the direct base type, the counterpart of the _Value
        // name written by ToText.
        return type.BaseType.GetMethod("Parse").Invoke(null, new object[] { text });
      }
      // Numbers and bools go through invariant conversion, so "1.5" reads as 1.5 whatever the
      // current culture.
      return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    private static XElement Write(string name, object obj, bool root)
    {
      // имя обобщенного типа (List`1) недопустимо в XML без кодирования
      var element = new XElement(XmlConvert.EncodeLocalName(name));
      var entity = obj as Entity;
      // A User in SupplierPriceList.Supplier becomes an element named User with
      // property="Supplier" and a ref attribute only; its own fields are not repeated.
      if (entity != null && !root)
      {
        element.SetAttributeValue(RefAttribute, entity.Id);
        return element;
      }
      foreach (var property in Properties(obj.GetType()))
      {
        var value = property.GetValue(obj, null);
        // Null properties leave no trace, so on reading they keep whatever value the constructor
        // gave them.
        if (value == null)
        {
          continue;
        }
        if (IsSimple(property.PropertyType))
        {
          element.SetAttributeValue(property.Name, ToText(value));
        }
        else if (value is IDictionary)
        {
          var items = new XElement(property.Name);
          foreach (DictionaryEntry pair in (IDictionary)value)
          {
            var item = new XElement("Entry", new XAttribute(KeyAttribute, ToText(pair.Key)));
            // An Entry with a null value gets no child, and ReadObject reads the missing child
            // back as null.
            if (pair.Value != null && IsSimple(pair.Value.GetType()))
            {
              item.Add(new XElement("Value", ToText(pair.Value)));
            }
            else if (pair.Value != null)
            {
              item.Add(Write(pair.Value.GetType().Name, pair.Value, false));
            }
            items.Add(item);
          }
          element.Add(items);
        }
        else if (value is IList || SetItemType(property.PropertyType) != null)
        {
          var items = new XElement(property.Name);
          foreach (var item in (IEnumerable)value)
          {
            // Null items become Null elements so the count and positions of list items survive the
            // round trip.
            items.Add(item == null ? new XElement(NullElement)
                      : IsSimple(item.GetType())
                        ? new XElement("Value", ToText(item))
                        : Write(item.GetType().Name, item, false));
          }
          element.Add(items);
        }
        else
        {
          // The element takes the value's runtime type name, and the property attribute is what
          // lets ReadObject find it again.
          var child = Write(value.GetType().Name, value, false);
          child.SetAttributeValue("property", property.Name);
          element.Add(child);
        }
      }
      return element;
    }

    private static object ReadObject(XElement element, Type type, IDeserializationContext context, bool root)
    {
      var reference = element.Attribute(RefAttribute);
      if (reference != null && !root)
      {
        return context.ResolveEntity(type, new Guid(reference.Value));
      }
      // The second argument allows types whose parameterless constructor is not public.
      var obj = Activator.CreateInstance(type, true);
      foreach (var property in Properties(type))
      {
        if (IsSimple(property.PropertyType))
        {
          var attribute = element.Attribute(property.Name);
          if (attribute != null)
          {
            property.SetValue(obj, FromText(attribute.Value, property.PropertyType), null);
          }
          continue;
        }
        // Nested objects are matched by their property attribute; dictionaries, lists and sets
        // have no such attribute and are matched by an element named after the property.
        var child = element.Elements().FirstOrDefault(e => (string)e.Attribute("property") == property.Name)
                    ?? element.Element(property.Name);
        if (child == null)
        {
          continue;
        }
        var propertyType = property.PropertyType;
        if (typeof(IDictionary).IsAssignableFrom(propertyType))
        {
          var arguments = propertyType.GetGenericArguments();
          // The property's own type is instantiated, so a dictionary property must have a concrete
          // type with a parameterless constructor.
          var dictionary = (IDictionary)Activator.CreateInstance(propertyType);
          foreach (var item in child.Elements())
          {
            var valueElement = item.Elements().FirstOrDefault();
            dictionary[FromText((string)item.Attribute(KeyAttribute), arguments[0])] =
              valueElement == null ? null
              : IsSimple(arguments[1]) ? FromText(valueElement.Value, arguments[1]) : ReadChild(valueElement, arguments[1], context);
          }
          property.SetValue(obj, dictionary, null);
        }
        else if (SetItemType(propertyType) != null)
        {
          var itemType = SetItemType(propertyType);
          // свойство типа-интерфейса (ICollection<T>, IList<T>) получает список
          var set = Activator.CreateInstance(propertyType.IsInterface ? typeof(List<>).MakeGenericType(itemType) : propertyType);
          var add = set.GetType().GetMethod("Add", new[] { itemType });
          foreach (var item in child.Elements())
          {
            add.Invoke(set, new[] { ReadItem(item, itemType, context) });
          }
          property.SetValue(obj, set, null);
        }
        else if (typeof(IList).IsAssignableFrom(propertyType))
        {
          // Items are first collected in a List<T>; for an array they are copied into an array of
          // the exact length afterwards.
          var itemType = propertyType.IsArray ? propertyType.GetElementType() : propertyType.GetGenericArguments()[0];
          var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
          foreach (var item in child.Elements())
          {
            list.Add(ReadItem(item, itemType, context));
          }
          if (propertyType.IsArray)
          {
            var array = Array.CreateInstance(itemType, list.Count);
            list.CopyTo(array, 0);
            property.SetValue(obj, array, null);
          }
          else
          {
            property.SetValue(obj, list, null);
          }
        }
        else
        {
          property.SetValue(obj, ReadChild(child, propertyType, context), null);
        }
      }
      return obj;
    }

    /// <summary>Элемент списка или множества: значение, объект или null (элемент Null).</summary>
    private static object ReadItem(XElement item, Type itemType, IDeserializationContext context)
    {
      return item.Name == NullElement ? null : IsSimple(itemType) ? FromText(item.Value, itemType) : ReadChild(item, itemType, context);
    }

    private static object ReadChild(XElement element, Type declared, IDeserializationContext context)
    {
      // A subclass element name is honoured only when the type is found and assignable to the
      // declared type; otherwise the declared type is used.
      var actual = element.Name.LocalName == declared.Name ? declared : FindType(element.Name.LocalName);
      return ReadObject(element, actual != null && declared.IsAssignableFrom(actual) ? actual : declared, context, false);
    }

    private static Type FindType(string name)
    {
      if (typesByName == null)
      {
        var types = new Dictionary<string, Type>();
        // Only types in the assembly containing Serializer are searched; nested, abstract and
        // non-class types are left out.
        foreach (var type in typeof(Serializer).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsNested))
        {
          // On a name clash a type from a namespace starting with Brarovo.Data replaces an earlier
          // one.
          if (!types.ContainsKey(type.Name) || type.Namespace.StartsWith("Brarovo.Data"))
          {
            types[type.Name] = type;
          }
        }
        typesByName = types;
      }
      Type found;
      // DecodeName undoes EncodeLocalName in Write, so List_x0060_1 maps back to the name List`1.
      return typesByName.TryGetValue(XmlConvert.DecodeName(name), out found) ? found : null;
    }

    private static void Collect(object obj, Dictionary<Guid, Entity> known, bool root)
    {
      var entity = obj as Entity;
      // Same rule as Write: only entities below the root are collected, while the root itself is
      // walked into.
      if (entity != null && !root)
      {
        known[entity.Id] = entity;
        return;
      }
      foreach (var property in Properties(obj.GetType()).Where(p => !IsSimple(p.PropertyType)))
      {
        var value = property.GetValue(obj, null);
        // Dictionary values, list items or a single object are all walked the same way; keys are
        // skipped because Write stores them as text.
        var values = value is IDictionary ? ((IDictionary)value).Values : value as IEnumerable;
        foreach (var item in values != null && !(value is string) ? values.Cast<object>() : new[] { value })
        {
          if (item != null && !IsSimple(item.GetType()))
          {
            Collect(item, known, false);
          }
        }
      }
    }

    /// <summary>Ссылки при копировании указывают на те же сущности.</summary>
    private class KnownEntitiesContext : IDeserializationContext
    {
      private readonly Dictionary<Guid, Entity> known;

      public KnownEntitiesContext(Dictionary<Guid, Entity> known)
      {
        this.known = known;
      }

      public Entity ResolveEntity(Type type, Guid id)
      {
        // Every ref written during DeepClone was found by Collect, so the lookup matches the id to
        // the instance Collect stored.
        return known[id];
      }
    }
  }
}

// Стенд DevExpress (XtraGrid.Views.Grid): написан по вызовам программы.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
  /// <summary>Данные представления: значения, фильтры, сортировка, группы, итоги.</summary>
  public partial class GridView
  {
    /// <summary>Строка группы: строки данных группы — номера FirstHandle..FirstHandle+Count-1.</summary>
    internal class GroupRow
    {
      internal int Handle;
      internal int Level;
      internal GridColumn Column;
      internal object Value;
      internal string Key;
      internal GroupRow Parent;
      internal List<GroupRow> Groups = new List<GroupRow>();
      internal List<int> Sources = new List<int>();
      internal int FirstHandle;
      internal int Count;
      internal Dictionary<GridSummaryItem, object> Summaries = new Dictionary<GridSummaryItem, object>();
    }

    /// <summary>Показанная строка: строка данных или строка группы.</summary>
    internal struct DisplayEntry
    {
      internal int Handle;
      internal GroupRow Group;
    }

    static readonly Dictionary<Type, Dictionary<string, PropertyDescriptor>> propertyCache = new Dictionary<Type, Dictionary<string, PropertyDescriptor>>();

    bool modelDirty = true;
    bool building;
    IList sourceList = new object[0];
    List<int> handleToSource = new List<int>();
    int[] sourceToHandle = new int[0];
    GroupRow[] dataParents;
    List<GroupRow> rootGroups = new List<GroupRow>();
    readonly Dictionary<int, GroupRow> groupsByHandle = new Dictionary<int, GroupRow>();
    readonly HashSet<string> expandedGroups = new HashSet<string>();
    readonly HashSet<string> collapsedGroups = new HashSet<string>();
    readonly HashSet<int> selectedHandles = new HashSet<int>();
    readonly Dictionary<GridColumn, string> autoFilterTexts = new Dictionary<GridColumn, string>();
    readonly Dictionary<GridColumn, Dictionary<int, object>> unboundValues = new Dictionary<GridColumn, Dictionary<int, object>>();
    readonly Dictionary<GridSummaryItem, object> totalSummaries = new Dictionary<GridSummaryItem, object>();
    List<DisplayEntry> displayList;
    Dictionary<int, int> displayIndexes;

    internal bool IsDataRowHandle(int rowHandle)
    {
      return rowHandle >= 0 && rowHandle < handleToSource.Count;
    }

    internal bool IsValidHandle(int rowHandle)
    {
      return IsDataRowHandle(rowHandle) || groupsByHandle.ContainsKey(rowHandle);
    }

    /// <summary>Строки в порядке показа (с учётом раскрытых групп).</summary>
    internal List<DisplayEntry> DisplayList
    {
      get
      {
        if (displayList == null)
        {
          displayList = new List<DisplayEntry>();
          if (rootGroups.Count == 0)
          {
            for (var handle = 0; handle < handleToSource.Count; handle++)
            {
              displayList.Add(new DisplayEntry { Handle = handle });
            }
          }
          else
          {
            AddGroupsToDisplay(rootGroups);
          }
          displayIndexes = new Dictionary<int, int>();
          for (var i = 0; i < displayList.Count; i++)
          {
            displayIndexes[displayList[i].Handle] = i;
          }
        }
        return displayList;
      }
    }

    Dictionary<int, int> DisplayIndexes
    {
      get
      {
        var unused = DisplayList;
        return displayIndexes;
      }
    }

    void AddGroupsToDisplay(List<GroupRow> groups)
    {
      foreach (var group in groups)
      {
        displayList.Add(new DisplayEntry { Handle = group.Handle, Group = group });
        if (!IsExpanded(group))
        {
          continue;
        }
        if (group.Groups.Count > 0)
        {
          AddGroupsToDisplay(group.Groups);
        }
        else
        {
          for (var handle = group.FirstHandle; handle < group.FirstHandle + group.Count; handle++)
          {
            displayList.Add(new DisplayEntry { Handle = handle });
          }
        }
      }
    }

    internal bool IsExpanded(GroupRow group)
    {
      if (expandedGroups.Contains(group.Key))
      {
        return true;
      }
      return OptionsBehavior.AutoExpandAllGroups && !collapsedGroups.Contains(group.Key);
    }

    internal void ToggleGroup(GroupRow group)
    {
      if (IsExpanded(group))
      {
        expandedGroups.Remove(group.Key);
        collapsedGroups.Add(group.Key);
      }
      else
      {
        collapsedGroups.Remove(group.Key);
        expandedGroups.Add(group.Key);
      }
      OnExpansionChanged();
    }

    void OnExpansionChanged()
    {
      displayList = null;
      ScheduleDisplay();
    }

    #region Построение

    internal void EnsureModel()
    {
      if (!modelDirty || building)
      {
        return;
      }
      var previousFocus = focusedRowHandle;
      building = true;
      try
      {
        BuildModel();
        modelDirty = false;
      }
      finally
      {
        building = false;
      }
      if (!IsValidHandle(focusedRowHandle))
      {
        focusedRowHandle = DisplayList.Count > 0 ? DisplayList[0].Handle : GridControl.InvalidRowHandle;
      }
      selectedHandles.RemoveWhere(handle => !IsValidHandle(handle));
      if (focusedRowHandle != previousFocus)
      {
        OnFocusedRowChanged();
      }
    }

    void BuildModel()
    {
      sourceList = GetSourceList();
      unboundValues.Clear();
      totalSummaries.Clear();
      displayList = null;
      groupsByHandle.Clear();
      rootGroups = new List<GroupRow>();
      dataParents = null;

      var visible = new List<int>();
      for (var i = 0; i < sourceList.Count; i++)
      {
        if (IsRowVisible(i))
        {
          visible.Add(i);
        }
      }
      var keys = SortInfo.Items.Where(info => info.Column != null && Columns.List.Contains(info.Column)).ToList();
      if (keys.Count > 0)
      {
        visible.Sort((a, b) => CompareRows(a, b, keys));
      }
      SetOrder(visible);

      var levels = keys.Take(GroupCount).Select(info => info.Column).ToList();
      if (levels.Count == 0)
      {
        return;
      }
      rootGroups = BuildGroups(visible, 0, levels, null);
      if (GroupSummarySortInfo.Count > 0)
      {
        SortGroupsBySummary(rootGroups);
        var order = new List<int>();
        CollectSources(rootGroups, order);
        SetOrder(order);
      }
      dataParents = new GroupRow[handleToSource.Count];
      var nextGroupHandle = -1;
      var nextDataHandle = 0;
      AssignHandles(rootGroups, ref nextGroupHandle, ref nextDataHandle);
    }

    void SetOrder(List<int> order)
    {
      handleToSource = order;
      sourceToHandle = Enumerable.Repeat(-1, sourceList.Count).ToArray();
      for (var handle = 0; handle < order.Count; handle++)
      {
        sourceToHandle[order[handle]] = handle;
      }
    }

    IList GetSourceList()
    {
      var dataSource = GridControl?.DataSource;
      var list = dataSource as IList;
      if (list != null)
      {
        return list;
      }
      var listSource = dataSource as IListSource;
      if (listSource != null)
      {
        return listSource.GetList();
      }
      var enumerable = dataSource as IEnumerable;
      return enumerable != null ? enumerable.Cast<object>().ToList() : (IList)new object[0];
    }

    List<GroupRow> BuildGroups(List<int> sources, int level, List<GridColumn> levels, GroupRow parent)
    {
      var groups = new List<GroupRow>();
      var column = levels[level];
      GroupRow current = null;
      foreach (var source in sources)
      {
        var value = GetValue(source, column);
        if (current == null || !CriteriaOperator.ValuesEqual(current.Value, value))
        {
          current = new GroupRow
          {
            Level = level,
            Column = column,
            Value = value,
            Parent = parent,
            Key = (parent != null ? parent.Key + "\u0001" : string.Empty) + Convert.ToString(value, CultureInfo.InvariantCulture)
          };
          groups.Add(current);
        }
        current.Sources.Add(source);
      }
      if (level + 1 < levels.Count)
      {
        foreach (var group in groups)
        {
          group.Groups = BuildGroups(group.Sources, level + 1, levels, group);
        }
      }
      return groups;
    }

    void SortGroupsBySummary(List<GroupRow> groups)
    {
      // Only the first sort info is used, and it is used at every group level; DevExpress sorts
      // each level by the info whose group column matches that level.
      foreach (var info in GroupSummarySortInfo)
      {
        var values = groups.ToDictionary(group => group, group => CalcSummary(info.SummaryItem, group.Sources.Select(source => sourceToHandle[source]).ToList(), true, GridControl.InvalidRowHandle, null));
        var descending = info.SortOrder == ColumnSortOrder.Descending;
        var sorted = groups.Select((group, index) => Tuple.Create(group, index)).ToList();
        sorted.Sort((x, y) =>
        {
          var result = CriteriaOperator.CompareValues(values[x.Item1], values[y.Item1]);
          return result != 0 ? (descending ? -result : result) : x.Item2.CompareTo(y.Item2);
        });
        groups.Clear();
        groups.AddRange(sorted.Select(item => item.Item1));
        break;
      }
      foreach (var group in groups)
      {
        if (group.Groups.Count > 0)
        {
          SortGroupsBySummary(group.Groups);
        }
      }
    }

    static void CollectSources(List<GroupRow> groups, List<int> order)
    {
      foreach (var group in groups)
      {
        if (group.Groups.Count > 0)
        {
          CollectSources(group.Groups, order);
        }
        else
        {
          order.AddRange(group.Sources);
        }
      }
    }

    void AssignHandles(List<GroupRow> groups, ref int nextGroupHandle, ref int nextDataHandle)
    {
      foreach (var group in groups)
      {
        group.Handle = nextGroupHandle--;
        group.Summaries.Clear();
        groupsByHandle[group.Handle] = group;
        group.FirstHandle = nextDataHandle;
        group.Count = group.Sources.Count;
        if (group.Groups.Count > 0)
        {
          AssignHandles(group.Groups, ref nextGroupHandle, ref nextDataHandle);
        }
        else
        {
          for (var i = 0; i < group.Count; i++)
          {
            dataParents[nextDataHandle++] = group;
          }
        }
      }
    }

    #endregion

    #region Фильтры и сортировка

    bool IsRowVisible(int source)
    {
      var visible = true;
      if (ActiveFilterEnabled)
      {
        foreach (var column in Columns.List)
        {
          var criteria = column.FilterInfo?.Criteria;
          if (criteria != null && !criteria.Fit(name => GetValueByName(source, name)))
          {
            visible = false;
            break;
          }
        }
      }
      if (visible)
      {
        foreach (var pair in autoFilterTexts)
        {
          if (!string.IsNullOrEmpty(pair.Value) && FormatCellValue(pair.Key, GetValue(source, pair.Key)).IndexOf(pair.Value, StringComparison.CurrentCultureIgnoreCase) < 0)
          {
            visible = false;
            break;
          }
        }
      }
      if (CustomRowFilter != null)
      {
        var args = new RowFilterEventArgs(source, visible);
        CustomRowFilter(this, args);
        if (args.Handled)
        {
          visible = args.Visible;
        }
      }
      return visible;
    }

    int CompareRows(int a, int b, List<GridColumnSortInfo> keys)
    {
      foreach (var key in keys)
      {
        var column = key.Column;
        var value1 = GetValue(a, column);
        var value2 = GetValue(b, column);
        var result = 0;
        var handled = false;
        if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
        {
          var args = new CustomColumnSortEventArgs(column, value1, value2);
          CustomColumnSort(this, args);
          handled = args.Handled;
          result = args.Result;
        }
        if (!handled)
        {
          result = CriteriaOperator.CompareValues(value1, value2);
        }
        if (result != 0)
        {
          return key.SortOrder == ColumnSortOrder.Descending ? -result : result;
        }
      }
      return a.CompareTo(b);
    }

    internal string GetAutoFilterText(GridColumn column)
    {
      string text;
      return autoFilterTexts.TryGetValue(column, out text) ? text : string.Empty;
    }

    internal void SetAutoFilterText(GridColumn column, string text)
    {
      if (GetAutoFilterText(column) == (text ?? string.Empty))
      {
        return;
      }
      autoFilterTexts[column] = text ?? string.Empty;
      modelDirty = true;
      ScheduleDisplay();
    }

    #endregion

    #region Значения

    /// <summary>Значение колонки для строки источника (несвязанные — через CustomUnboundColumnData).</summary>
    internal object GetValue(int source, GridColumn column)
    {
      if (source < 0 || source >= sourceList.Count)
      {
        return null;
      }
      // как в DevExpress: несвязанная колонка, чье FieldName есть в источнике, показывает поле источника
      if (column.UnboundType == UnboundColumnType.Bound
          || !string.IsNullOrEmpty(column.FieldName) && sourceList[source] != null && FindProperty(sourceList[source], column.FieldName) != null)
      {
        return GetPropertyValue(sourceList[source], column.FieldName);
      }
      Dictionary<int, object> values;
      if (!unboundValues.TryGetValue(column, out values))
      {
        values = new Dictionary<int, object>();
        unboundValues[column] = values;
      }
      object value;
      if (!values.TryGetValue(source, out value))
      {
        var args = new CustomColumnDataEventArgs(column, sourceList[source]);
        CustomUnboundColumnData?.Invoke(this, args);
        value = args.Value;
        values[source] = value;
      }
      return value;
    }

    object GetValueByName(int source, string fieldName)
    {
      var column = FindColumn(fieldName);
      return column != null ? GetValue(source, column) : GetPropertyValue(sourceList[source], fieldName);
    }

    internal static object GetPropertyValue(object row, string path)
    {
      if (row == null || string.IsNullOrEmpty(path))
      {
        return null;
      }
      var current = row;
      foreach (var part in path.Split('.'))
      {
        if (current == null || current is DBNull)
        {
          return null;
        }
        var property = FindProperty(current, part);
        if (property == null)
        {
          return null;
        }
        current = property.GetValue(current);
      }
      return current is DBNull ? null : current;
    }

    internal static PropertyDescriptor FindProperty(object row, string name)
    {
      if (row is ICustomTypeDescriptor)
      {
        return TypeDescriptor.GetProperties(row).Find(name, true);
      }
      var type = row.GetType();
      lock (propertyCache)
      {
        Dictionary<string, PropertyDescriptor> properties;
        if (!propertyCache.TryGetValue(type, out properties))
        {
          properties = new Dictionary<string, PropertyDescriptor>();
          propertyCache[type] = properties;
        }
        PropertyDescriptor property;
        if (!properties.TryGetValue(name, out property))
        {
          property = TypeDescriptor.GetProperties(type).Find(name, true);
          properties[name] = property;
        }
        return property;
      }
    }

    /// <summary>Тип значений колонки (по свойству первой строки или виду несвязанной колонки).</summary>
    internal Type GetColumnType(GridColumn column)
    {
      switch (column.UnboundType)
      {
        case UnboundColumnType.Decimal:
          return typeof(decimal);
        case UnboundColumnType.String:
          return typeof(string);
      }
      if (sourceList.Count == 0 || string.IsNullOrEmpty(column.FieldName))
      {
        return typeof(object);
      }
      object current = sourceList[0];
      Type type = typeof(object);
      foreach (var part in column.FieldName.Split('.'))
      {
        if (current == null)
        {
          return type;
        }
        var property = FindProperty(current, part);
        if (property == null)
        {
          return typeof(object);
        }
        type = property.PropertyType;
        current = property.GetValue(current);
      }
      return Nullable.GetUnderlyingType(type) ?? type;
    }

    internal string FormatCellValue(GridColumn column, object value)
    {
      return column.FormatValue(value);
    }

    /// <summary>Записывает отредактированное значение в свойство строки источника.</summary>
    internal void WriteValue(int rowHandle, GridColumn column, object value)
    {
      if (!IsDataRowHandle(rowHandle) || column.UnboundType != UnboundColumnType.Bound || string.IsNullOrEmpty(column.FieldName) || column.FieldName.Contains("."))
      {
        return;
      }
      var row = sourceList[handleToSource[rowHandle]];
      var property = row == null ? null : FindProperty(row, column.FieldName);
      if (property == null || property.IsReadOnly)
      {
        return;
      }
      // Text that fails to convert, or a setter that throws, leaves the row unchanged with no
      // message; DevExpress editors report an invalid value to the user instead.
      try
      {
        var text = value as string;
        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        if (text != null && type != typeof(string))
        {
          value = string.IsNullOrEmpty(text) ? null : TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }
        property.SetValue(row, value);
      }
      catch (Exception)
      {
        return;
      }
      RefreshData();
    }

    #endregion

    #region Итоги

    /// <summary>Итог по строкам (номерам) rowHandles; Custom — через CustomSummaryCalculate (Start, Calculate, Finalize).</summary>
    internal object CalcSummary(GridSummaryItem item, IList<int> rowHandles, bool isGroupSummary, int groupRowHandle, GridColumn ownerColumn)
    {
      var column = FindColumn(item.FieldName) ?? (string.IsNullOrEmpty(item.FieldName) ? ownerColumn : null);
      Func<int, object> valueOf = handle => column != null
        ? GetValue(handleToSource[handle], column)
        : GetValueByName(handleToSource[handle], item.FieldName);
      switch (item.SummaryType)
      {
        case SummaryItemType.Count:
          return rowHandles.Count;
        case SummaryItemType.Sum:
        case SummaryItemType.Average:
          decimal sum = 0;
          var count = 0;
          foreach (var handle in rowHandles)
          {
            decimal number;
            if (TryNumber(valueOf(handle), out number))
            {
              sum += number;
              count++;
            }
          }
          if (item.SummaryType == SummaryItemType.Sum)
          {
            return sum;
          }
          return count == 0 ? (object)null : sum / count;
        case SummaryItemType.Custom:
          var args = new CustomSummaryEventArgs(item, isGroupSummary) { SummaryProcess = CustomSummaryProcess.Start, RowHandle = groupRowHandle };
          CustomSummaryCalculate?.Invoke(this, args);
          if (!args.TotalValueReady)
          {
            foreach (var handle in rowHandles)
            {
              args.SummaryProcess = CustomSummaryProcess.Calculate;
              args.RowHandle = handle;
              args.FieldValue = valueOf(handle);
              CustomSummaryCalculate?.Invoke(this, args);
            }
          }
          args.SummaryProcess = CustomSummaryProcess.Finalize;
          args.RowHandle = groupRowHandle;
          args.FieldValue = null;
          CustomSummaryCalculate?.Invoke(this, args);
          return args.TotalValue;
        default:
          return null;
      }
    }

    static bool TryNumber(object value, out decimal number)
    {
      number = 0;
      if (value == null || value is DBNull || value is string || value is bool)
      {
        return false;
      }
      try
      {
        number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    internal object GetTotalSummary(GridSummaryItem item, GridColumn ownerColumn)
    {
      EnsureModel();
      object value;
      if (!totalSummaries.TryGetValue(item, out value))
      {
        value = CalcSummary(item, Enumerable.Range(0, handleToSource.Count).ToList(), false, GridControl.InvalidRowHandle, ownerColumn);
        totalSummaries[item] = value;
      }
      return value;
    }

    internal object GetGroupSummary(GroupRow group, GridSummaryItem item)
    {
      object value;
      if (!group.Summaries.TryGetValue(item, out value))
      {
        value = CalcSummary(item, Enumerable.Range(group.FirstHandle, group.Count).ToList(), true, group.Handle, null);
        group.Summaries[item] = value;
      }
      return value;
    }

    internal string SummaryText(GridSummaryItem item, object value, GridColumn column)
    {
      var text = item.FormatValue(value);
      if (text != null)
      {
        return text;
      }
      if (item.SummaryType == SummaryItemType.Count || column == null)
      {
        return Convert.ToString(value);
      }
      return column.FormatValue(value);
    }

    /// <summary>Текст подвала колонки: её итоги через пробел.</summary>
    internal string FooterText(GridColumn column)
    {
      var texts = column.Summary.Items
        .Where(item => item.SummaryType != SummaryItemType.None)
        .Select(item => SummaryText(item, GetTotalSummary(item, column), FindColumn(item.FieldName) ?? column));
      return string.Join(" ", texts);
    }

    #endregion
  }
}

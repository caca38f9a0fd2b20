/*
 * Lets a data-bound grid read report cells as if they were properties. Each record pairs a report
 * with one of its rows and exposes a shared set of read-only descriptors named by column code. A
 * descriptor's GetValue asks the report for that row's value in that column.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Models;

namespace Brarovo.UI.Common
{
  /// <summary>Строка таблицы <see cref="ReportControl"/>: строка отчета, ячейки которой видны как свойства с кодами колонок.</summary>
  public class ReportControlRecord : CustomTypeDescriptor
  {
    private readonly PropertyDescriptorCollection properties;

    public ReportControlRecord(BrarovoReport report, ReportRow row, PropertyDescriptorCollection properties)
    {
      Report = report;
      Row = row;
      this.properties = properties;
    }

    public BrarovoReport Report { get; private set; }

    public ReportRow Row { get; private set; }


    /// <summary>Свойства ячеек для колонок отчета с кодом.</summary>
    public static PropertyDescriptorCollection CreateProperties(BrarovoReport report)
    {
      // Only ReportColumn entries of report.Columns become properties. Each descriptor is named by
      // the column Code, which matches the FieldName ReportControl gives its grid columns, so the
      // grid binds cells by code.
      return new PropertyDescriptorCollection(report.Columns.OfType<ReportColumn>()
        .Select(column => (PropertyDescriptor)new CellProperty(column)).ToArray());
    }

    public override PropertyDescriptorCollection GetProperties()
    {
      return properties;
    }

    public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
      // The attribute filter is ignored; every caller gets the same shared collection.
      return properties;
    }

    private class CellProperty : PropertyDescriptor
    {
      private readonly ReportColumn column;

      public CellProperty(ReportColumn column)
        : base(column.Code, null)
      {
        this.column = column;
      }

      public override Type ComponentType
      {
        get { return typeof(ReportControlRecord); }
      }

      public override bool IsReadOnly
      {
        get { return true; }
      }

      public override Type PropertyType
      {
        get { return column.ValueType; }
      }

      public override object GetValue(object component)
      {
        var record = (ReportControlRecord)component;
        // Values are read from the report each time the grid asks, not cached in the record.
        return record.Report.GetValue(record.Row, column);
      }

      public override bool CanResetValue(object component)
      {
        return false;
      }

      public override void ResetValue(object component)
      {
      }

      public override void SetValue(object component, object value)
      {
      }

      public override bool ShouldSerializeValue(object component)
      {
        return false;
      }
    }
  }
}

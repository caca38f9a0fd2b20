// Стенд DevExpress (XtraGrid.Views.Base): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Linq;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
  /// <summary>
  /// Представление данных таблицы GridControl. Раскладка (колонки, ширины, сортировка) сохраняется в небольшой XML.
  /// </summary>
  public abstract class BaseView : Component, ISupportInitialize, ISupportXtraSerializer
  {
    GridControl gridControl;
    int initCount;
    int updateCount;

    public BorderStyles BorderStyle { get; set; }

    public string Name { get; set; }

    public GridControl GridControl
    {
      get { return gridControl; }
      set
      {
        if (gridControl == value)
        {
          return;
        }
        gridControl = value;
        OnGridControlChanged();
      }
    }

    public event EventHandler DoubleClick;

    public void BeginInit()
    {
      initCount++;
    }

    public void EndInit()
    {
      if (initCount > 0 && --initCount == 0)
      {
        OnEndInit();
      }
    }

    public void BeginUpdate()
    {
      updateCount++;
    }

    public void EndUpdate()
    {
      if (updateCount > 0 && --updateCount == 0)
      {
        OnUpdateEnded();
      }
    }

    public void BeginDataUpdate()
    {
      BeginUpdate();
    }

    public void EndDataUpdate()
    {
      RefreshData();
      EndUpdate();
    }

    /// <summary>Перечитывает строки источника данных и обновляет показ.</summary>
    public abstract void RefreshData();

    /// <summary>
    /// Writes only the small XML element that the derived view's SaveLayout builds. DevExpress
    /// instead serializes the view's layout properties in its own XtraSerializer XML format. The
    /// restore methods below in this stub read back only this stub's element.
    /// </summary>
    public virtual void SaveLayoutToStream(Stream stream)
    {
      new XDocument(SaveLayout()).Save(stream);
    }

    public virtual void RestoreLayoutFromStream(Stream stream)
    {
      RestoreLayout(XDocument.Load(stream).Root);
    }

    public virtual void SaveLayoutToXml(string xmlFile)
    {
      new XDocument(SaveLayout()).Save(xmlFile);
    }

    public virtual void RestoreLayoutFromXml(string xmlFile)
    {
      RestoreLayout(XDocument.Load(xmlFile).Root);
    }

    internal bool IsInitializing => initCount > 0;

    internal bool IsLocked => initCount > 0 || updateCount > 0;

    internal abstract XElement SaveLayout();

    internal abstract void RestoreLayout(XElement layout);

    internal abstract void OnGridControlChanged();

    internal abstract void OnEndInit();

    internal abstract void OnUpdateEnded();

    /// <summary>Источник данных таблицы сменился.</summary>
    internal abstract void OnDataSourceChanged();

    internal void RaiseDoubleClick(EventArgs e)
    {
      DoubleClick?.Invoke(this, e);
    }
  }
}

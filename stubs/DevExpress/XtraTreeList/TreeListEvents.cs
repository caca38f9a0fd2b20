// Стенд DevExpress (XtraTreeList): написан по вызовам программы.
using System;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
  /// <summary>
  /// Аргументы изменения значения ячейки дерева (отметки узла).
  /// </summary>
  public class CellValueChangedEventArgs : EventArgs
  {
    internal CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value)
    {
      Node = node;
      Column = column;
      Value = value;
    }

    public TreeListNode Node { get; private set; }

    public TreeListColumn Column { get; private set; }

    public object Value { get; private set; }
  }

  public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

  /// <summary>
  /// Аргументы рисования ячейки узла: оформление и текст ячейки.
  /// </summary>
  public class CustomDrawNodeCellEventArgs : EventArgs
  {
    /// <summary>
    /// Unlike DevExpress, there is no graphics, bounds or Handled flag, so handlers can change text
    /// and appearance but cannot paint.
    /// </summary>
    internal CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, string cellText)
    {
      Node = node;
      Column = column;
      Appearance = appearance;
      CellText = cellText;
    }

    public TreeListNode Node { get; private set; }

    public TreeListColumn Column { get; private set; }

    public AppearanceObject Appearance { get; private set; }

    public string CellText { get; set; }
  }

  public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

  /// <summary>
  /// Аргументы выбора оформления ячейки узла.
  /// </summary>
  public class GetCustomNodeCellStyleEventArgs : EventArgs
  {
    /// <summary>
    /// Unlike DevExpress, these arguments carry no Column, so a handler cannot tell which cell it
    /// styles.
    /// </summary>
    internal GetCustomNodeCellStyleEventArgs(TreeListNode node, AppearanceObject appearance)
    {
      Node = node;
      Appearance = appearance;
    }

    public TreeListNode Node { get; private set; }

    public AppearanceObject Appearance { get; private set; }
  }

  public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

  /// <summary>
  /// Аргументы изменения узла.
  /// </summary>
  public class NodeChangedEventArgs : EventArgs
  {
  }

  public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
}

using System;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Представление таблицы программы.</summary>
  public class BrarovoGridView : GridView
  {
    /// <summary>Текст панели группировки по умолчанию</summary>
    public static readonly string GROUP_PANEL_TEXT_DEFAULT = "Перетащите сюда заголовок колонки для группировки";

    public bool AllowCopy { get; set; }

    public bool AllowCut { get; set; }

    public bool AllowPaste { get; set; }


    /// <summary>Выполняет action между BeginDataUpdate и EndDataUpdate.</summary>
    public void DoWithDataUpdate(Action action)
    {
      DoWithDataUpdate(() =>
      {
        action();
        return true;
      });
    }

    /// <summary>Выполняет func между BeginDataUpdate и EndDataUpdate и возвращает ее результат.</summary>
    public T DoWithDataUpdate<T>(Func<T> func)
    {
      BeginDataUpdate();
      try
      {
        return func();
      }
      finally
      {
        EndDataUpdate();
      }
    }
  }
}

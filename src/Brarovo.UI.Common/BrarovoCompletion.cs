/*
 * The popup is a plain ListBox filled by FindEntries, which asks the data model for objects whose
 * text contains the typed text. The field keeps two things apart: value, the chosen object, and
 * Text, what the user types; IsTextOfValue tells whether they still agree. Typing away from the
 * chosen text clears the value and refills an open list or posts opening it. Leaving the field or
 * pressing Enter runs ValidateText, which picks a unique match or leaves the old text to be
 * restored. settingText keeps the field's own text writes from counting as typing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Поле выбора объекта (товара, категории...) по вводу названия: при вводе раскрывается список объектов,
  /// в названии которых есть введенный текст (<see cref="RepositoryItemBrarovoCompletion.DataModel"/>).
  /// EditValue - выбранный объект (null, пока объект не выбран или выбран пункт "Все"), EditValueChanged - его смена.
  /// </summary>
  public class BrarovoCompletion : PopupBaseEdit
  {
    /// <summary>
    /// Shown for a null value when the model includes the "all" item, and also matched against
    /// typed text.
    /// </summary>
    private const string AllText = "Все";
    /// <summary>
    /// Caps the matching objects placed in the list; the AllText entry comes on top of this count.
    /// </summary>
    private const int MaxListItems = 1000;

    private readonly ListBox list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, Width = 250 };
    private object value;
    /// <summary>
    /// True while ShowValueText writes Text, so OnEditValueChanged ignores that write.
    /// </summary>
    private bool settingText;

    public BrarovoCompletion()
    {
      list.KeyDown += OnListKeyDown;
      list.KeyPress += OnListKeyPress;
      list.MouseClick += (sender, e) =>
      {
        var index = list.IndexFromPoint(e.Location);
        if (index >= 0)
        {
          // A click on an item chooses it at once.
          Choose((Entry)list.Items[index]);
        }
      };
      list.MouseMove += (sender, e) =>
      {
        var index = list.IndexFromPoint(e.Location);
        // With hot tracking, hovering moves the selection, so Enter picks the hovered item.
        if (Properties.HotTrackItems && index >= 0 && index != list.SelectedIndex)
        {
          list.SelectedIndex = index;
        }
      };
    }

    public new RepositoryItemBrarovoCompletion Properties
    {
      get { return (RepositoryItemBrarovoCompletion)base.Properties; }
    }

    protected override RepositoryItem CreateRepositoryItem()
    {
      return new RepositoryItemBrarovoCompletion();
    }

    /// <summary>Выбранный объект</summary>
    public override object EditValue
    {
      get { return value; }
      set { SetValue(value); }
    }

    /// <summary>Раскрывает список: по введенному тексту или, если объект выбран, все объекты.</summary>
    public override void ShowPopup()
    {
      // While the field shows the chosen object's text, the empty filter matches every object;
      // otherwise only matches for the typed text are listed.
      FillList(IsTextOfValue() ? string.Empty : Text.Trim());
      var current = list.Items.Cast<Entry>().FirstOrDefault(entry => Equals(entry.Value, value));
      // Preselects the current object, otherwise the first item, otherwise nothing.
      list.SelectedIndex = current != null ? list.Items.IndexOf(current) : (list.Items.Count > 0 ? 0 : -1);
      base.ShowPopup();
    }

    protected override Control CreatePopupControl()
    {
      list.Font = Font;
      list.Width = Math.Max(Width, 250);
      // The height fits DropDownRows items (at least one) plus 4 px; e.g. 7 rows of 15 px give
      // 109.
      list.Height = Math.Max(1, Properties.DropDownRows) * list.ItemHeight + 4;
      return list;
    }

    /// <summary>Текст поля изменился: пользователь вводит название.</summary>
    protected override void OnEditValueChanged(EventArgs e)
    {
      if (settingText)
      {
        return;
      }
      // Typing away from the chosen object's text drops the selection and reports the change with
      // a null value.
      if (value != null && !IsTextOfValue())
      {
        value = null;
        base.OnEditValueChanged(EventArgs.Empty);
      }
      if (IsPopupOpen)
      {
        FillList(Text.Trim());
        // While the list is open it follows each keystroke and preselects the first match.
        list.SelectedIndex = list.Items.Count > 0 ? 0 : -1;
      }
      else if (Properties.ImmediatePopup && Text.Trim().Length > 0 && ContainsFocus)
      {
        if (IsHandleCreated)
        {
          // Posted so that the popup opens after the current text change completes;
          // ShowPopupIfTyping checks the conditions again then.
          BeginInvoke((MethodInvoker)ShowPopupIfTyping);
        }
        else
        {
          ShowPopupIfTyping();
        }
      }
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
      if (e.Handled)
      {
        return;
      }
      // Down opens the closed list with the current query.
      if (e.KeyCode == Keys.Down && !IsPopupOpen)
      {
        ShowPopup();
        e.Handled = true;
      }
      else if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey && !IsPopupOpen && !ValidateText())
      {
        // With ValidateOnEnterKey set, Enter on text that doesn't resolve to one object opens the
        // list to choose from.
        ShowPopup();
        e.Handled = true;
      }
    }

    protected override void OnLeave(EventArgs e)
    {
      base.OnLeave(e);
      // Leaving with unresolved text puts the chosen object's text back instead of keeping what
      // was typed.
      if (!IsPopupOpen && !ValidateText())
      {
        ShowValueText();
      }
    }

    private void ShowPopupIfTyping()
    {
      // Rechecked because the text or popup state may have changed between posting and running.
      if (!IsPopupOpen && !IsTextOfValue() && Text.Trim().Length > 0)
      {
        ShowPopup();
      }
    }

    private void SetValue(object newValue)
    {
      // Entities compare by type and Id, so setting an equal object again raises no
      // EditValueChanged.
      var changed = !Equals(value, newValue);
      value = newValue;
      ShowValueText();
      if (changed)
      {
        // Calls the base method to raise EditValueChanged without this class's typing logic.
        base.OnEditValueChanged(EventArgs.Empty);
      }
    }

    private void ShowValueText()
    {
      settingText = true;
      try
      {
        Text = TextOf(value);
      }
      finally
      {
        // Reset in finally so a failing text write doesn't leave typing ignored for good.
        settingText = false;
      }
    }

    private string TextOf(object item)
    {
      var model = Properties.DataModel;
      if (item == null)
      {
        // Null shows AllText when the model offers that item, otherwise an empty field.
        return model != null && model.IncludeAll ? AllText : string.Empty;
      }
      return model != null ? model.GetText(item) : Convert.ToString(item);
    }

    /// <summary>В поле показан текст выбранного значения.</summary>
    private bool IsTextOfValue()
    {
      // The comparison is exact and case-sensitive; e.g. if the value's text is "Milk" and the
      // field shows "milk", this is false.
      return Text == TextOf(value);
    }

    /// <summary>
    /// Проверяет введенный текст: пустой текст дает null, текст одного объекта (или единственное совпадение) выбирает его.
    /// </summary>
    /// <returns>Значение соответствует тексту</returns>
    private bool ValidateText()
    {
      if (IsTextOfValue())
      {
        return true;
      }
      var text = Text.Trim();
      if (text.Length == 0)
      {
        // Empty text clears the selection.
        SetValue(null);
        return true;
      }
      var matches = FindEntries(text);
      var exact = matches.Where(entry => string.Equals(entry.Text, text, StringComparison.CurrentCultureIgnoreCase)).ToList();
      // A unique case-insensitive exact match wins, otherwise a single substring match is taken;
      // e.g. typing "tea" with "Tea" and "Green tea" picks "Tea", but with "Teapot" and "Green
      // tea" nothing is picked.
      if (exact.Count == 1 || matches.Count == 1)
      {
        SetValue((exact.Count == 1 ? exact[0] : matches[0]).Value);
        return true;
      }
      // No match or several matches leave the value unchanged; callers then open the list or
      // restore the text.
      return false;
    }

    /// <summary>Пункты списка, в тексте которых есть введенный текст.</summary>
    private List<Entry> FindEntries(string text)
    {
      var result = new List<Entry>();
      var model = Properties.DataModel;
      if (model == null)
      {
        return result;
      }
      // The AllText entry comes first when the typed text is part of it.
      if (model.IncludeAll && AllText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
      {
        result.Add(new Entry(null, AllText));
      }
      // Deleted entities are hidden unless ExactNameDeletedITemsShow is set and the name equals
      // the typed text, ignoring case.
      var matches = model.GetObjects()
        .Select(item => new Entry(item, model.GetText(item)))
        .Where(entry => entry.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
        .Where(entry => !IsDeleted(entry.Value)
                        || Properties.ExactNameDeletedITemsShow && string.Equals(entry.Text, text, StringComparison.CurrentCultureIgnoreCase));
      if (Properties.SortData)
      {
        // Names that start with the text come first, then the rest alphabetically ignoring case;
        // e.g. for "ca": "Cake", "Carrot", then "Black cat".
        matches = matches
          .OrderBy(entry => entry.Text.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) ? 0 : 1)
          .ThenBy(entry => entry.Text, StringComparer.CurrentCultureIgnoreCase);
      }
      // Without SortData the model's own order is kept.
      result.AddRange(matches.Take(MaxListItems));
      return result;
    }

    private static bool IsDeleted(object item)
    {
      var entity = item as Entity;
      // Objects that aren't entities count as not deleted.
      return entity != null && entity.Deleted;
    }

    private void FillList(string text)
    {
      // BeginUpdate and EndUpdate keep the list from repainting for each added item.
      list.BeginUpdate();
      try
      {
        list.Items.Clear();
        foreach (var entry in FindEntries(text))
        {
          list.Items.Add(entry);
        }
      }
      finally
      {
        list.EndUpdate();
      }
    }

    private void Choose(Entry entry)
    {
      // Closes the list, stores the object and shows its text, then puts focus back in the field.
      ClosePopup();
      SetValue(entry.Value);
      Select();
    }

    private void OnListKeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Enter:
          if (list.SelectedItem != null)
          {
            Choose((Entry)list.SelectedItem);
          }
          e.Handled = true;
          break;
        case Keys.Escape:
          // Escape closes the list without changing the value.
          ClosePopup();
          Select();
          e.Handled = true;
          break;
        case Keys.Back:
          // Backspace in the open list deletes the field's last character, and that goes through
          // OnEditValueChanged, which refilters the list.
          if (Text.Length > 0)
          {
            Text = Text.Substring(0, Text.Length - 1);
          }
          e.Handled = true;
          break;
      }
    }

    /// <summary>Буквы, набранные в открытом списке, дописываются в поле.</summary>
    private void OnListKeyPress(object sender, KeyPressEventArgs e)
    {
      if (!char.IsControl(e.KeyChar))
      {
        // A character typed while the chosen object's text is shown starts a new query instead of
        // appending; e.g. with "Tea" chosen, typing "m" gives "m".
        Text = (IsTextOfValue() && value != null ? string.Empty : Text) + e.KeyChar;
        e.Handled = true;
      }
    }

    /// <summary>Пункт списка: объект и его текст.</summary>
    private class Entry
    {
      public Entry(object value, string text)
      {
        Value = value;
        Text = text;
      }

      public object Value { get; private set; }

      public string Text { get; private set; }

      public override string ToString()
      {
        return Text;
      }
    }
  }
}

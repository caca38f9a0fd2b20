using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
  /// <summary>Страница главного окна: создает свой контрол, открывается через <see cref="TabManager"/>.</summary>
  public abstract class BaseTabPage : IBaseTabPage
  {
    /// <summary>Базовое имя (заголовок) вкладки</summary>
    protected string tabBaseName;

    /// <summary>Номер раздела справки</summary>
    protected int tabHelpIndex;

    protected BaseTabPage(string baseName)
    {
      tabBaseName = baseName;
    }

    public abstract UserControl CreateControl();

    public virtual string GetTabPageName()
    {
      return tabBaseName;
    }

    public abstract string GetTabPageId();

    /// <summary>Загружает данные в созданный контрол; false - вкладка не открывается.</summary>
    public virtual bool LoadData(UserControl control)
    {
      return true;
    }
  }
}

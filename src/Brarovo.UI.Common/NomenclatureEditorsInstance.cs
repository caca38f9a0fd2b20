namespace Brarovo.UI.Common
{
  /// <summary>Точка доступа к редакторам номенклатуры.</summary>
  public static class NomenclatureEditorsInstance
  {
    public static readonly NomenclatureEditors Instance = new NomenclatureEditors();
  }
}

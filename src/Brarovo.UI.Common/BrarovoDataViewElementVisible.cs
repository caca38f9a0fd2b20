namespace Brarovo.UI.Common
{
  /// <summary>Где строка показывается в BrarovoDataViewControl.</summary>
  public enum BrarovoDataViewElementVisible
  {
    /// <summary>Везде</summary>
    Always,

    /// <summary>В дереве - со своими дочерними строками</summary>
    VisibleForChildren
  }
}

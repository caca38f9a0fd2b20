/*
 * Holds a log4net logger for a class type, taken once at construction from the shared LogFactory.
 */
using System;
using log4net;

namespace Brarovo.Framework.Common
{
  /// <summary>Журнал класса.</summary>
  public class LogWrapper
  {
    public LogWrapper(Type type)
    {
      Log = LogFactory.Instance.GetLogger(type);
    }

    public ILog Log { get; private set; }
  }
}

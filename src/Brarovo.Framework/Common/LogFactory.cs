/*
 * Keeps one shared instance that hands out log4net loggers named after the given class type.
 */
using System;
using log4net;

namespace Brarovo.Framework.Common
{
  /// <summary>Журналы log4net по классам.</summary>
  public class LogFactory
  {
    public static readonly LogFactory Instance = new LogFactory();

    public ILog GetLogger(Type type)
    {
      return LogManager.GetLogger(type);
    }
  }
}

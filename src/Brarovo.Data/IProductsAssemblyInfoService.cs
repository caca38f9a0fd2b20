using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Сведения сервера о технологических картах.</summary>
  public interface IProductsAssemblyInfoService
  {
    /// <summary>Выход каждого блюда по действующей на дату технологической карте.</summary>
    IServiceMethodCall<Dictionary<Product, decimal>> GetProductOutcomes(DateTime date);
  }
}

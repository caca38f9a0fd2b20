using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Одно движение товара по складу (или партия, израсходованная движением, в CostDetalization).</summary>
  public class ProductMoveItem
  {
    public ProductMoveItem()
    {
      CostDetalization = new List<ProductMoveItem>();
    }

    public DateTime? Date { get; set; }


    /// <summary>Количество со знаком: приход +, расход -</summary>
    public decimal? Amount { get; set; }

    /// <summary>Себестоимость движения со знаком</summary>
    public decimal? Sum { get; set; }

    /// <summary>Остаток (количество) на складах после движения</summary>
    public decimal? Balance { get; set; }

    /// <summary>Себестоимость остатка после движения</summary>
    public decimal? SumBalance { get; set; }

    /// <summary>Тип документа; null для проводок без документа</summary>
    public DocumentType DocumentType { get; set; }

    public Guid? DocumentId { get; set; }

    public string DocumentNum { get; set; }

    public TransactionType TransactionType { get; set; }


    /// <summary>Корреспондирующий объект: другой склад, счет, контрагент или товар (не null)</summary>
    public INamedEntity Correspondence { get; set; }

    /// <summary>Поставщик или покупатель накладной</summary>
    public User Counteragent { get; set; }

    public Store Store { get; set; }

    public Account AccountFrom { get; set; }

    public Account AccountTo { get; set; }


    /// <summary>Блюдо, на которое израсходован товар (реализация, приготовление)</summary>
    public Product Dish { get; set; }

    public Product Product { get; set; }


    /// <summary>Партии FIFO, израсходованные движением (не null)</summary>
    public List<ProductMoveItem> CostDetalization { get; set; }
  }
}

/*
 * Pairs a store with a product as an immutable key whose equality and hash depend on both members.
 */
namespace Brarovo.Data
{
  /// <summary>Пара "склад - продукт"; равны пары с равными складом и продуктом.</summary>
  public class StoreProductPair
  {
    public StoreProductPair(Store store, Product product)
    {
      Store = store;
      Product = product;
    }

    public Store Store { get; private set; }

    public Product Product { get; private set; }

    public override bool Equals(object obj)
    {
      var other = obj as StoreProductPair;
      return other != null && Equals(Store, other.Store) && Equals(Product, other.Product);
    }

    public override int GetHashCode()
    {
      // Null members hash as 0, and the factor 397 spreads the store hash so that swapped values
      // rarely collide.
      return ((Store == null ? 0 : Store.GetHashCode()) * 397) ^ (Product == null ? 0 : Product.GetHashCode());
    }
  }
}

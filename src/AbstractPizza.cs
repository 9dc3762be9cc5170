/*
 * Base state every pizza carries: ingredient text and a price.
 */
namespace PizzaShopDesignPatterns
{
    public abstract class AbstractPizza
    {
        public string Ingredients { get; set; }
        public double Price { get; set; }
    }
}

/*
 * Contract for an order of a pizza, an optional drink and a total.
 */
namespace PizzaShopDesignPatterns
{
    public interface IMenu
    {
        double MenuPrice { get; set; }
        string Drink { get; set; }
        AbstractPizza Pizza { get; set; }
    }
}

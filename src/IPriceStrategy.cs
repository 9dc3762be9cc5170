/*
 * Contract for turning a menu into the price charged to the customer.
 */
namespace PizzaShopDesignPatterns
{
    interface IPriceStrategy
    {
        double CalculatePrice(IMenu pizzaMenue);
    }
}

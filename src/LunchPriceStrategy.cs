/*
 * Lunch pricing takes ten percent off: an 80 menu costs 72.
 */
namespace PizzaShopDesignPatterns
{
    class LunchPriceStrategy : IPriceStrategy
    {
        public double CalculatePrice(IMenu pizzaMenue)
        {
            return pizzaMenue.MenuPrice * 0.9;
        }
    }
}

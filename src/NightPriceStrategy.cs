/*
 * Night pricing adds twenty percent: an 80 menu costs 96.
 */
namespace PizzaShopDesignPatterns
{
    class NightPriceStrategy : IPriceStrategy
    {

        public double CalculatePrice(IMenu pizzaMenue)
        {
            return pizzaMenue.MenuPrice * 1.2;
        }
    }
}

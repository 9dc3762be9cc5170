/*
 * Evening pricing charges the menu price unchanged, so 80 stays 80.
 */
namespace PizzaShopDesignPatterns
{
    class EveningPriceStrategy : IPriceStrategy
    {

        public double CalculatePrice(IMenu pizzaMenue)
        {
            return pizzaMenue.MenuPrice;
        }
    }
}

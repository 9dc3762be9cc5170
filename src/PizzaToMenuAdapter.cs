/*
 * Presents a pizza plus an optional drink as a menu, fixing the total at construction.
 */
namespace PizzaShopDesignPatterns
{
    public class PizzaToMenuAdapter : IMenu
    {
        public PizzaToMenuAdapter(AbstractPizza pizza, string drink, double drinkPrice)
        {
            this.Pizza = pizza;
            this.Drink = drink;
            // Computed once: a 60 pizza and a 20 drink give 80, and later changes to Pizza leave
            // it as is.
            this.MenuPrice = pizza.Price + drinkPrice;
        }
        public AbstractPizza Pizza { get; set; }
        public double MenuPrice { get; set; }
        public string Drink { get; set; }
    }
}

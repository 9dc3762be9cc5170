/*
 * Wraps a pizza to add bacon, the dearest topping at 7.
 */
namespace PizzaShopDesignPatterns
{
    class BaconDecorator : AbstractPizzaDecorator
    {
        public BaconDecorator(AbstractPizza pizza)
        {
            this.Pizza = pizza;
            // Price is worked out once here from the wrapped pizza's current price.
            this.Price = this.Pizza.Price + 7;
            this.Ingredients = this.Pizza.Ingredients + " and Bacon";
        }

        public override string ToString()
        {
            return "Pizza with " + this.Ingredients;
        }
    }
}

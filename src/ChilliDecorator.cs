/*
 * Wraps a pizza to add chilli at 5, appending to its ingredient text.
 */
namespace PizzaShopDesignPatterns
{
    public class ChilliDecorator : AbstractPizzaDecorator
    {
        public ChilliDecorator(AbstractPizza pizza)
        {
            this.Pizza = pizza;
            // Summed once at construction; a margherita at 50 becomes 55.
            this.Price = this.Pizza.Price + 5;
            this.Ingredients = this.Pizza.Ingredients + " and Chilli";
        }

        public override string ToString()
        {
            return "Pizza with " + this.Ingredients;
        }
    }
}

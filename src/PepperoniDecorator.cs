/*
 * Wraps a pizza to add pepperoni at 5, extending its ingredient text.
 */
namespace PizzaShopDesignPatterns
{
    public class PepperoniDecorator : AbstractPizzaDecorator
    {
        public PepperoniDecorator(AbstractPizza pizza)
        {
            this.Pizza = pizza;
            // Summed once at construction; ham then pepperoni on a margherita gives 60.
            this.Price = this.Pizza.Price + 5;
            this.Ingredients = this.Pizza.Ingredients + " and Pepperoni";
        }
        public override string ToString()
        {
            return "Pizza with " + this.Ingredients;
        }
    }
}

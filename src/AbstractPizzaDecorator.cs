/*
 * A pizza that also holds the pizza it wraps, so toppings can stack.
 */
namespace PizzaShopDesignPatterns
{
    public class AbstractPizzaDecorator : AbstractPizza
    {
        public AbstractPizza Pizza { get; set; }
    }
}

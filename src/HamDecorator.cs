/*
 * Wraps a pizza to add ham at 5, extending its ingredient text.
 */
namespace PizzaShopDesignPatterns
{
    class HamDecorator : AbstractPizzaDecorator
    {
        public HamDecorator(AbstractPizza pizza)
        {
            this.Pizza = pizza;
            this.Price = this.Pizza.Price + 5;
            // Appends to the inner text, giving "Tomatoes and cheese and Ham".
            this.Ingredients = this.Pizza.Ingredients + " and Ham";
        }

        public override string ToString()
        {
            return "Pizza with " + this.Ingredients;
        }
    }
}

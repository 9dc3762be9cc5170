/*
 * The base pizza every factory order starts from: 50 with tomatoes and cheese.
 */
namespace PizzaShopDesignPatterns
{
    class PizzaMargaritta : AbstractPizza
    {
        public override string ToString()
        {
            return "Pizza with " + this.Ingredients;
        }

        public PizzaMargaritta()
        {
            Price = 50;
            Ingredients = "Tomatoes and cheese";
        }
    }
}

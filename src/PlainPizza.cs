/*
 * A standalone pizza on the interface types, keeping its price and ingredient text in private
 * fields behind plain accessors; it starts at 50 with tomatoes and cheese.
 */
namespace PizzaShopDesignPatterns
{
    public class PlainPizza : IPizzaComponent
    {
        private int _price;
        private string _ingredients;
        public override string ToString()
        {
            return "Pizza with " + _ingredients;
        }

        public PlainPizza()
        {
            _price = 50;
            _ingredients = "Tomatoes and cheese";
        }
        public string Ingredients
        {
            get
            {
                return _ingredients;
            }
            set
            {
                _ingredients = value;
            }
        }
        /// <summary>
        /// An integer price, unlike the double used by AbstractPizza.
        /// </summary>
        public int Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }
    }
}

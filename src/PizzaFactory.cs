/*
 * Builds a pizza by starting from a margherita and wrapping it in one decorator per recognised
 * topping name, in the order given.
 */
namespace PizzaShopDesignPatterns
{
    class PizzaFactory : IPizzaFactory
    {
        public AbstractPizza MakePizza(string[] additionals)
        {
            AbstractPizza pizza = new PizzaMargaritta();
            // A null list yields a plain margherita at 50.
            if(additionals != null)
            {
                foreach (var additional in additionals)
                {
                    // Each pass wraps the previous result, so Ham then Bacon gives
                    // Bacon(Ham(margherita)) at 50+5+7=62.
                    pizza = AddIngredients(additional, pizza);
                }
            }
            return pizza;
        }

        AbstractPizza AddIngredients(string ingredients, AbstractPizza pizza)
        {
            switch (ingredients)
            {
                case "Ham":
                    return new HamDecorator(pizza);
                case "Pepperoni":
                    return new PepperoniDecorator(pizza);
                case "Bacon":
                    return new BaconDecorator(pizza);
                case "Chilli":
                    return new ChilliDecorator(pizza);
                // Unknown names, including case mismatches, leave the pizza as is; a repeated name
                // adds that topping again.
                default:
                    return pizza;
            }
        }
    }
}

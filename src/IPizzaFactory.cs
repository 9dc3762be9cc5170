/*
 * Contract for building a pizza from a list of extra ingredient names.
 */
namespace PizzaShopDesignPatterns
{
    interface IPizzaFactory
    {
        AbstractPizza MakePizza(string[] additionals);
    }
}

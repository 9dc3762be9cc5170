/*
 * Pizza contract with an integer price, apart from the AbstractPizza classes.
 */
namespace PizzaShopDesignPatterns
{
    public interface IPizzaComponent
    {
        string Ingredients { get; set; }
        int Price { get; set; }
    }
}

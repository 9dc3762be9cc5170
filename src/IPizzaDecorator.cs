/*
 * Interface pizza component that also exposes the component it wraps.
 */
namespace PizzaShopDesignPatterns
{
    public interface IPizzaDecorator : IPizzaComponent
    {
        IPizzaComponent Pizza { get; set; }
    }
}

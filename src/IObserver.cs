/*
 * Contract for receiving a finished menu order when it is ready.
 */
namespace PizzaShopDesignPatterns
{
    public interface IObserver
    {
        void Notify(IMenu pizza);
    }
}

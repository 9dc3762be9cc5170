/*
 * Contract for something that keeps observers to call back later.
 */
namespace PizzaShopDesignPatterns
{
    public interface IObservable
    {
        void AddObserver(IObserver observer);
    }
}

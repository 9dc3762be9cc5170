using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PizzaShopDesignPatterns
{
    public class PizzaOven : IObservable
    {
        List<IObserver> _observers = new List<IObserver>();

        private void NotifyObservers(IMenu pizza)
        {
            foreach (var observer in _observers)
            {
                observer.Notify(pizza);
            }
        }

        public void AddObserver(IObserver observer)
        {
            _observers.Add(observer);
        }
        /// <summary>
        /// Shared by all bake tasks; Random.Shared is thread-safe, so concurrent Next calls are safe.
        /// </summary>
        Random random = Random.Shared;

        public void preparePizza(IMenu pizza)
        {
            Task.Factory.StartNew(() =>
            {
                // Next excludes the upper bound, so the wait is 5 to 14 tenths of a second.
                var RandomSecond = random.Next(5, 15);
                Thread.Sleep(RandomSecond * 100); //Faster so the time is less. 
                // Runs on a pool thread, so observers are called off the caller's thread and
                // orders may finish out of order.
                NotifyObservers(pizza);
            });
        }
    }
}

/*
 * Takes orders, builds each pizza through the factory, wraps it with any drink as a menu and hands
 * it to the oven. The constructor registers this instance with the oven, so the oven's later
 * callback reaches Notify, which prints the pizza, the drink if any, and a price chosen by the
 * current time of day. Because the oven calls back from a background task after a delay, the price
 * depends on DayTime when Notify runs, not when the order was taken.
 */
using System;

namespace PizzaShopDesignPatterns
{
    class PizzaMan : IObserver
    {
        public IPizzaFactory PizzaFactory { get; set; }
        public PizzaOven PizzaOven { get; set; }
        public TimeOfDay DayTime { get;  set; }
        public IPriceStrategy EveningPriceStrategy = new EveningPriceStrategy();
        public IPriceStrategy LunchPriceStrategy = new LunchPriceStrategy();
        public IPriceStrategy NightPriceStrategy = new NightPriceStrategy();

        public enum TimeOfDay
        {
            Lunch,
            Evening,
            Night
        }

        public PizzaMan(PizzaOven pizzaOven)
        {
            this.PizzaFactory = new PizzaFactory();
            // Evening is the default, which charges the menu price unchanged.
            this.DayTime = TimeOfDay.Evening;
            this.PizzaOven = pizzaOven;
            // Without this registration, finished pizzas would never reach Notify.
            pizzaOven.AddObserver(this);
        }

        public void TakeOrder(string[] additionals)
        {
            var pizza = this.PizzaFactory.MakePizza(additionals);
            // No drink: a null drink and zero drink price, so the menu price equals the pizza
            // price.
            var menu = new PizzaToMenuAdapter(pizza, null, 0);
            this.PizzaOven.preparePizza(menu);
        }

        public void TakeOrder(string[] additionals, string drink, double price)
        {
            var pizza = this.PizzaFactory.MakePizza(additionals);
            var menu = new PizzaToMenuAdapter(pizza, drink, price);
            this.PizzaOven.preparePizza(menu);
        }

        public void Notify(IMenu pizza)
        {
            // Stays 0 if DayTime holds a value outside the three named cases.
            var price = 0.0;
            Console.WriteLine("ohhh a pizza is ready: " + pizza.Pizza);
            if (pizza.Drink != null)
                Console.WriteLine("Your menu with: " + pizza.Drink);

            // Reads DayTime at callback time, so changing it between orders can reprice orders
            // still in the oven.
            switch (this.DayTime)
            {
                case TimeOfDay.Evening:
                    price = this.EveningPriceStrategy.CalculatePrice(pizza);
                    break;
                case TimeOfDay.Lunch:
                    price = this.LunchPriceStrategy.CalculatePrice(pizza);
                    break;
                case TimeOfDay.Night:
                    price = this.NightPriceStrategy.CalculatePrice(pizza);
                    break;
            }
            // Rounded to two decimals; ham, pepperoni and a 20 beer at night give 80×1.2=96.
            Console.WriteLine(Math.Round(price, 2) + " kr. Please");
            Console.WriteLine();
        }
    }
}

using System;
using System.Threading;

namespace PizzaShopDesignPatterns
{
    class Program
    {
        static void Main(string[] args)
        {

            Console.WriteLine("Day");
            //Sets up pizza oven and pizza man
            PizzaOven pizzaOven = new PizzaOven();
            // The constructor subscribes the pizza man to the oven, so this must precede any
            // order.
            PizzaMan pizzaMan = new PizzaMan(pizzaOven);

            // Makes orders - one at the time so observer will get the info needed
            Console.WriteLine("Pizza order: Ham and Bacon");
            string[] orderPizza = { "Ham", "Bacon" };
            // Returns at once; the ready message appears later from the bake task.
            pizzaMan.TakeOrder(orderPizza);
            Console.WriteLine();

            Console.WriteLine("Menu Order: Ham and Pepperoni with Beer");
            string[] orderMenu = { "Ham", "Pepperoni" };
            pizzaMan.TakeOrder(orderMenu, "Beer", 20);
            Console.WriteLine();

            // Baking takes at most 1.4 seconds, so day orders finish before the switch to night.
            Thread.Sleep(10000); //So it is readable

            Console.WriteLine();
            Console.WriteLine("Night");

            // Change to night and makes orders again
            pizzaMan.DayTime = PizzaMan.TimeOfDay.Night;

            Console.WriteLine("Pizza order: Ham and Bacon");
            string[] orderPizza2 = { "Ham", "Bacon" };
            pizzaMan.TakeOrder(orderPizza2);
            Console.WriteLine();

            Console.WriteLine("Menu Order: Ham and Pepperoni with Beer");
            string[] orderMenu2 = { "Ham", "Pepperoni" };
            pizzaMan.TakeOrder(orderMenu2, "Beer", 20);

            // Keeps the process alive until the night orders report.
            Console.ReadLine();
        }
    }
}

/*
 * Tests the ordering flow end to end: a pizza man takes an order, a pizza oven bakes it in the
 * background and tells its observers, and the totals are read back from redirected console output.
 * Bake builds a fresh oven, pizza man and signalling observer for one order and waits on that
 * observer. The program test invokes the entry point instead and polls the shared output.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace PizzaShopDesignPatterns.Tests
{
    // Console is process-wide, so every test that reads it stays in this one class and runs in turn.
    public class OrderTests
    {
        /// <summary>
        /// Records the menu it was told about and signals the waiting test thread, since baking
        /// finishes on another thread.
        /// </summary>
        class Baked : IObserver
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public IMenu Menu;

            public void Notify(IMenu pizza)
            {
                Menu = pizza;
                Done.Set();
            }
        }

        /// <summary>
        /// Expected text is built with the platform line break so it matches what the console
        /// writer emits.
        /// </summary>
        static readonly string NL = Environment.NewLine;

        // The pizza man is the oven's first observer, so he has printed by the time Baked is told.
        static string Bake(PizzaMan.TimeOfDay dayTime, Action<PizzaMan> order)
        {
            var output = new StringWriter();
            // Redirected before the pizza man is built so everything he prints lands in output.
            Console.SetOut(output);
            var oven = new PizzaOven();
            var pizzaMan = new PizzaMan(oven) { DayTime = dayTime };
            var baked = new Baked();
            oven.AddObserver(baked);
            order(pizzaMan);
            // Fails the test after five seconds instead of hanging if the oven never reports.
            Assert.True(baked.Done.Wait(5000));
            return output.ToString();
        }

        [Fact]
        public void ProgramPrintsDayOrdersAtEveningPricesThenNightOrders()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // An empty input reader makes any console read by the program end at once instead of
            // blocking the test.
            Console.SetIn(new StringReader(""));
            // Console.Out locks itself while writing, so the bake tasks never write mid-read.
            Func<string> printed = () => { lock (Console.Out) return output.ToString(); };

            // Runs Main with an empty argument array through reflection.
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            // Night totals come last, so seeing both means the day orders are done too; the
            // five-second cap stops a failed run spinning forever.
            SpinWait.SpinUntil(() => printed().Contains("74.4 kr. Please") && printed().Contains("96 kr. Please"), 5000);

            var text = printed();
            // The Night heading on its own line splits the output: 62 and 80 must come before it,
            // and 74.4 (62 × 1.2) and 96 after it.
            var night = text.IndexOf(NL + "Night" + NL);
            Assert.True(night > 0);
            var day = text.Substring(0, night);
            Assert.Contains("62 kr. Please", day);
            // Both orders may finish at once and interleave their lines, so lines are found one by one.
            Assert.Contains("Your menu with: Beer", day);
            Assert.Contains("80 kr. Please", day);
            Assert.Contains("74.4 kr. Please", text.Substring(night));
            Assert.Contains("Your menu with: Beer", text.Substring(night));
            Assert.Contains("96 kr. Please", text.Substring(night));
        }

        [Fact]
        public void PizzaOrderIsReportedWithToppingsInOrderAndNoDrink()
        {
            // Ham 5 and Bacon 7 on a 50 margaritta give 62, which Evening leaves unchanged.
            var text = Bake(PizzaMan.TimeOfDay.Evening, pizzaMan => pizzaMan.TakeOrder(new[] { "Ham", "Bacon" }));

            // An exact match checks topping order, the absence of a drink line and the trailing
            // blank line.
            Assert.Equal("ohhh a pizza is ready: Pizza with Tomatoes and cheese and Ham and Bacon" + NL + "62 kr. Please" + NL + NL, text);
        }

        [Fact]
        public void MenuOrderPrintsTheDrinkAndChargesIt()
        {
            // 60 for the pizza plus 20 for the beer gives 80.
            var text = Bake(PizzaMan.TimeOfDay.Evening, pizzaMan => pizzaMan.TakeOrder(new[] { "Ham", "Pepperoni" }, "Beer", 20));

            Assert.Contains("and Ham and Pepperoni" + NL + "Your menu with: Beer" + NL + "80 kr. Please", text);
        }

        [Theory]
        [InlineData("Lunch", "72 kr. Please")]
        [InlineData("Night", "96 kr. Please")]
        public void TimeOfDayAdjustsPizzaPlusDrink(string dayTime, string price)
        {
            // For the same 80 order, Lunch expects 72 (a tenth less) and Night 96 (a fifth more).
            var text = Bake(Enum.Parse<PizzaMan.TimeOfDay>(dayTime), pizzaMan => pizzaMan.TakeOrder(new[] { "Ham", "Pepperoni" }, "Beer", 20));

            Assert.Contains(NL + price + NL, text);
        }

        [Fact]
        public void OvenReturnsAtOnceAndNotifiesEveryObserverWhenBaked()
        {
            var oven = new PizzaOven();
            var first = new Baked();
            var second = new Baked();
            oven.AddObserver(first);
            oven.AddObserver(second);
            // A null drink and a zero drink price wrap a bare margaritta as a menu.
            var menu = new PizzaToMenuAdapter(new PizzaMargaritta(), null, 0);

            oven.preparePizza(menu);

            // Baking takes at least half a second.
            Assert.False(first.Done.IsSet);
            Assert.True(first.Done.Wait(5000));
            Assert.True(second.Done.Wait(5000));
            Assert.Same(menu, first.Menu);
            Assert.Same(menu, second.Menu);
        }
    }
}

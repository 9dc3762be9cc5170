/*
 * Checks that the factory starts from a 50 margaritta and, for each recognised topping name, adds
 * that topping's price and appends its name to the ingredients.
 */
using Xunit;

namespace PizzaShopDesignPatterns.Tests
{
    public class PizzaFactoryTests
    {
        readonly PizzaFactory factory = new PizzaFactory();

        [Theory]
        [InlineData("Ham", 55)]
        [InlineData("Pepperoni", 55)]
        [InlineData("Chilli", 55)]
        [InlineData("Bacon", 57)]
        public void EachToppingAddsItsPriceAndName(string topping, double price)
        {
            // A single topping shows its own cost: 5 for most toppings and 7 for Bacon.
            var pizza = factory.MakePizza(new[] { topping });

            Assert.Equal(price, pizza.Price);
            Assert.Equal("Tomatoes and cheese and " + topping, pizza.Ingredients);
        }

        [Fact]
        public void NullGivesAPlainMargaritta()
        {
            // A null topping list gives the bare base type, not a decorated one.
            var pizza = factory.MakePizza(null);

            Assert.IsType<PizzaMargaritta>(pizza);
            Assert.Equal(50, pizza.Price);
        }

        [Fact]
        public void UnknownOrWronglyCasedNamesLeavePizzaAndPriceUnchanged()
        {
            // Matching is case-sensitive: only the exact "Ham" adds 5, while "ham" and "Salami"
            // are skipped.
            var pizza = factory.MakePizza(new[] { "Ham", "ham", "Salami" });

            Assert.Equal(55, pizza.Price);
            Assert.Equal("Tomatoes and cheese and Ham", pizza.Ingredients);
        }

        [Fact]
        public void RepeatedToppingIsChargedAgain()
        {
            var pizza = factory.MakePizza(new[] { "Bacon", "Bacon" });

            // Each Bacon adds 7, so 50 + 7 + 7 = 64.
            Assert.Equal(64, pizza.Price);
            Assert.Equal("Tomatoes and cheese and Bacon and Bacon", pizza.Ingredients);
        }
    }
}

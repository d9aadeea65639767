/*
 * Sets each of five Plandaten properties through reflection and checks that exactly one
 * PropertyChanged event, named after that property, follows.
 */
using System.Collections.Generic;
using Xunit;

namespace Grobplanung.Tests
{
    public class PlandatenTests
    {
        [Theory]
        [InlineData("QM")]
        [InlineData("Volumen")]
        [InlineData("Sollzeit")]
        [InlineData("Gewicht")]
        [InlineData("Auslastung")]
        public void Setter_raises_PropertyChanged_with_its_name(string property)
        {
            Plandaten plandaten = new Plandaten();
            List<string> names = new List<string>();
            plandaten.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            typeof(Plandaten).GetProperty(property).SetValue(plandaten, 1.0);

            // Comparing the whole list also fails if the setter raises the event twice or names a
            // further property.
            Assert.Equal(new[] { property }, names);
        }
    }
}

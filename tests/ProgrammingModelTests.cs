/*
 * Reads the resource class's public static string properties by reflection, expects 22 of them,
 * requires each to be non-empty in the neutral culture, and checks that each returns its neutral
 * text under fr-FR.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using DraleMex.Resources;
using Xunit;

namespace DraleMex.Tests {
    public class ProgrammingModelTests {
        [Fact]
        public void EveryTextIsFoundAndFallsBackToNeutralForUnknownCulture() {
            var texts = typeof(ProgrammingModel).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.Equal(22, texts.Count);
            var neutral = texts.ToDictionary(p => p.Name, p => (string)p.GetValue(null));
            Assert.All(neutral, t => Assert.False(string.IsNullOrEmpty(t.Value), t.Key));

            ProgrammingModel.Culture = new CultureInfo("fr-FR");
            try {
                Assert.All(texts, p => Assert.Equal(neutral[p.Name], (string)p.GetValue(null)));
            } finally {
                // Sits in finally so the static culture override is cleared even when an assertion
                // fails and does not leak into other tests.
                ProgrammingModel.Culture = null;
            }
        }
    }
}

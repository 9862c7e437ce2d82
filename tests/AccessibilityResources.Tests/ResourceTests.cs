/*
 * Checks the two accessibility resource classes: each public static string property must give
 * non-empty text, an untranslated culture must fall back to the neutral text, and the format
 * strings must place each argument they are given. The fallback test changes the shared static
 * Culture and restores it in finally, so later tests reading that class see the culture they
 * started with.
 */
using System;
using System.Globalization;
using System.Reflection;
using AutoMate.Resources.Accessibility.UI;
using Xunit;

namespace AutoMate.Resources.Accessibility.Tests
{
    public class ResourceTests
    {
        [Theory]
        [InlineData(typeof(AccessibilityStrings))]
        [InlineData(typeof(AccessibilityUIStrings))]
        public void EveryStringPropertyReturnsText(Type strings)
        {
            foreach (PropertyInfo property in strings.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Skips non-string members such as ResourceManager, which hold no text to check.
                if (property.PropertyType != typeof(string)) continue;
                // Static properties take null as their target.
                string text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name + " has no text");
            }
        }

        [Fact]
        public void UntranslatedCultureFallsBackToNeutralText()
        {
            CultureInfo saved = AccessibilityStrings.Culture;
            try
            {
                AccessibilityStrings.Culture = new CultureInfo("fr-FR");
                // Passes only while fr-FR has no CheckBox entry of its own.
                Assert.Equal("Check box", AccessibilityStrings.CheckBox);
            }
            finally
            {
                AccessibilityStrings.Culture = saved;
            }
        }

        [Fact]
        public void FormatStringsTakeTheirArguments()
        {
            AssertFormats(AccessibilityUIStrings.PropertyIsEqualTo_f, "PropertyA", "ValueB");
            AssertFormats(AccessibilityUIStrings.SpecifyValidPropertyValue_f, "PropertyA");
            AssertFormats(AccessibilityUIStrings.WindowDescription_f, "TitleA", "ClassB");
        }

        private static void AssertFormats(string format, params string[] args)
        {
            // Throws FormatException if the format names an index beyond the supplied arguments;
            // Contains then catches a format that drops one.
            string text = string.Format(format, args);
            foreach (string arg in args) Assert.Contains(arg, text);
        }
    }
}

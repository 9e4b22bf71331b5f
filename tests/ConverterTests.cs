/*
 * Checks two value converters in both directions. Each one gives its "on" value only for a boxed
 * boolean true, and its "off" value for false, null or a value of another type. ConvertBack gives
 * true only for that exact "on" value. The converters are created directly and called with the
 * invariant culture and a null parameter, so no binding setup is needed.
 */
using System.Globalization;
using System.Windows;
using DomainContextLoader_CodeProject.Converters;
using Xunit;

namespace DomainContextLoader.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void BoolToLoadingConverter_GivesLoadedOnlyForTrue_AndBackOnlyForLoaded()
        {
            BoolToLoadingConverter converter = new BoolToLoadingConverter();
            CultureInfo culture = CultureInfo.InvariantCulture;

            Assert.Equal("Loaded", converter.Convert(true, typeof(string), null, culture));
            Assert.Equal("Loading", converter.Convert(false, typeof(string), null, culture));
            Assert.Equal("Loading", converter.Convert(null, typeof(string), null, culture));
            // The string "true" still gives "Loading", so Convert must check for a real boolean
            // rather than parse text.
            Assert.Equal("Loading", converter.Convert("true", typeof(string), null, culture));

            Assert.Equal(true, converter.ConvertBack("Loaded", typeof(bool), null, culture));
            // Lower-case "loaded" gives false, so the match in ConvertBack is case-sensitive.
            Assert.Equal(false, converter.ConvertBack("loaded", typeof(bool), null, culture));
            Assert.Equal(false, converter.ConvertBack(null, typeof(bool), null, culture));
        }

        [Fact]
        public void BoolToVisibilityConverter_ShowsOnlyForTrue_AndBackOnlyForVisible()
        {
            BoolToVisibilityConverter converter = new BoolToVisibilityConverter();
            CultureInfo culture = CultureInfo.InvariantCulture;

            Assert.Equal(Visibility.Visible, converter.Convert(true, typeof(Visibility), null, culture));
            Assert.Equal(Visibility.Collapsed, converter.Convert(false, typeof(Visibility), null, culture));
            Assert.Equal(Visibility.Collapsed, converter.Convert(null, typeof(Visibility), null, culture));
            // The integer 1 gives Collapsed, so a nonzero number does not count as true.
            Assert.Equal(Visibility.Collapsed, converter.Convert(1, typeof(Visibility), null, culture));

            Assert.Equal(true, converter.ConvertBack(Visibility.Visible, typeof(bool), null, culture));
            Assert.Equal(false, converter.ConvertBack(Visibility.Collapsed, typeof(bool), null, culture));
            Assert.Equal(false, converter.ConvertBack(null, typeof(bool), null, culture));
        }
    }
}

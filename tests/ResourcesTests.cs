/*
 * Checks that Resources exposes exactly 24 static non-public Bitmap properties and that each
 * returns a Bitmap, once with Culture unset (null) and once with fr-FR.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ThesisApp.Properties;
using Xunit;

namespace ThesisApp.Tests {
    
    public class ResourcesTests {
        
        [Theory]
        [InlineData(null)]
        [InlineData("fr-FR")]
        public void EveryBitmapPropertyReturnsABitmap(string culture) {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            // The properties are counted before the culture changes, so adding or removing an
            // image resource fails this test until the expected count is updated.
            Assert.Equal(24, images.Length);
            Resources.Culture = culture == null ? null : CultureInfo.GetCultureInfo(culture);
            try {
                foreach (PropertyInfo property in images) {
                    Assert.True(property.GetValue(null) is Bitmap, property.Name + " returned no bitmap");
                }
            }
            finally {
                // Resources.Culture is static and shared by every reader, so it is reset to null
                // even when an assertion throws.
                Resources.Culture = null;
            }
        }
    }
}

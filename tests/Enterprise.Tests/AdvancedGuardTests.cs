/*
 * Checks that the guard names the null property in its exception and lets non-null values pass.
 */
using System;
using Enterprise.Common;
using Xunit;

namespace Enterprise.Tests
{
    public class AdvancedGuardTests
    {
        [Fact]
        public void NullValueThrowsNamedAfterItsProperty()
        {
            object image = null;

            var exception = Assert.Throws<ArgumentNullException>(() => AdvancedGuard.CheckValuesNotNull(new { image }));
            Assert.Equal("image", exception.ParamName);
            // No assertion: the test fails only if this call throws.
            AdvancedGuard.CheckValuesNotNull(new { icon = new object() });
        }
    }
}

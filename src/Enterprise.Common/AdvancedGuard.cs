using System;

namespace Enterprise.Common
{
    public static class AdvancedGuard
    {
        /// <summary>
        /// Throws ArgumentNullException, named after the property, for the first null property
        /// of an anonymous object such as <c>new { image }</c>.
        /// </summary>
        public static void CheckValuesNotNull(object values)
        {
            foreach (var property in values.GetType().GetProperties())
            {
                if (property.GetValue(values) == null)
                {
                    throw new ArgumentNullException(property.Name);
                }
            }
        }
    }
}

namespace Google.Draroro.Utils
{
    /// <summary>
    /// Argument checks that hand back the value they checked.
    /// </summary>
    public static class Require
    {
        /// <summary>
        /// Throws when <paramref name="value"/> is null or empty; otherwise returns it.
        /// </summary>
        public static string NotEmpty(string value, string paramName)
        {
            if (value is null)
            {
                throw new System.ArgumentNullException(paramName);
            }
            if (value.Length == 0)
            {
                throw new System.ArgumentException("Value must not be empty.", paramName);
            }
            return value;
        }

        /// <summary>
        /// Throws when <paramref name="value"/> is null; otherwise returns it.
        /// </summary>
        public static T NotNull<T>(T value, string paramName)
        {
            if (value is null)
            {
                throw new System.ArgumentNullException(paramName);
            }
            return value;
        }
    }
}

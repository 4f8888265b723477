namespace Zennovik.Core.Common
{
    using System.Text.Json;

    public static class StringExtensions
    {
        /// <summary>
        /// Reads json as a T; a null string gives default(T).
        /// </summary>
        public static T Deserialize<T>(this string json, bool ignoreCase = false)
        {
            if (json == null)
                return default;

            return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = ignoreCase });
        }
    }
}

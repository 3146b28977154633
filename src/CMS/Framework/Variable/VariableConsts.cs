using System.Text.Json;

namespace CMS.Framework.Variable
{
    public static class VariableConsts
    {
        /// <summary>
        /// Reads a variable's Config JSON: camelCase names, matched case-insensitively.
        /// </summary>
        public static JsonSerializerOptions VariableConfigSerializerOptions { get; } = new JsonSerializerOptions()
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            PropertyNameCaseInsensitive = true
        };
    }
}

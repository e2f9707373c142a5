/*
 * Pulls one array item out of a JsonElement and deserializes it, returning false instead of
 * throwing.
 */
using System;
using Loupedeck;

internal static class JsonElementExtensions
{
    #region Public Static Methods
    #region Public Static Bool Method - TryDeserializeElement<T>()
    public static bool TryDeserializeElement<T>(this System.Text.Json.JsonElement jsonElement, int index, out T? data)
    {
        // Non-arrays and indexes at or past the length fail without logging. A negative index
        // passes this test, then the indexer throws, and the catch logs it and returns false.
        if (jsonElement.ValueKind == System.Text.Json.JsonValueKind.Array && index < jsonElement.GetArrayLength())
        {
            try
            {
                System.Text.Json.JsonElement jsonArrayElement = jsonElement[index];
                data = System.Text.Json.JsonSerializer.Deserialize<T>(jsonArrayElement);
                return true;
            }
            catch (Exception exception)
            {
                PluginLog.LogError(exception, $"{nameof(JsonElementExtensions)}.{nameof(TryDeserializeElement)} - Exception while trying to get element from {jsonElement}");
            }
        }

        data = default;
        return false;
    }
    #endregion
    #endregion
}

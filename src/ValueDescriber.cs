#nullable enable
using System;
using System.Collections.Generic;
using static Calbelia.LightroomDesktopPlugin.Constants;

/// <summary>
/// Turns a delta into the increment or decrement method name, and builds two-item [name, value]
/// lists.
/// </summary>
internal static class ValueDescriber
{
    #region Public Static Methods
    #region Public Static String Method - GetIntAdjustmentMethodName()
    /// <summary>
    /// Only values greater than zero give increment. Zero and negatives give decrement, for
    /// example 3 gives increment and 0 gives decrement.
    /// </summary>
    internal static string GetIntAdjustmentMethodName(int value)
    {
        if (IsPositiveInt(value))
        {
            return IncrementAdjustmentMethodName;
        }

        return DecrementAdjustmentMethodName;
    }
    #endregion

    #region Public Static String Method - GetDoubleAdjustmentMethodName()
    /// <summary>
    /// The same rule applies to doubles: 0.5 gives increment and -1.0 gives decrement. NaN fails
    /// the &gt; 0.0 test, so it gives decrement.
    /// </summary>
    internal static string GetDoubleAdjustmentMethodName(double value)
    {
        if (IsPositiveDouble(value))
        {
            return IncrementAdjustmentMethodName;
        }

        return DecrementAdjustmentMethodName;
    }
    #endregion

    #region Public Static List<object> Methods - CreateIntList() / CreateDoubleList()
    internal static List<object> CreateIntList(string name, int value)
    {
        // The value is boxed into a list holding the name followed by the value, for example
        // ["Exposure", 5].
        List<object> jsonData = new List<object> { name, value };

        return jsonData;
    }

    internal static List<object> CreateDoubleList(string name, double value)
    {
        List<object> jsonData = new List<object> { name, value };

        return jsonData;
    }
    #endregion

    #region Public Static Bool Methods
    #region Public Static Bool Method - IsPositiveInt()
    internal static bool IsPositiveInt(int value)
    {
        return value > 0;
    }
    #endregion

    #region Public Static Bool Method - IsPositiveDouble()
    internal static bool IsPositiveDouble(double value)
    {
        return value > 0.0;
    }
    #endregion
    #endregion
    #endregion
}

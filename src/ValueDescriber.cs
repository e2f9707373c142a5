#nullable enable
using System;
using System.Collections.Generic;
using static Calbelia.LightroomDesktopPlugin.Constants;

/// <summary>
/// Turns numbers into type labels and two-item [name, value] lists.
/// </summary>
internal static class ValueDescriber
{
    #region Public Static Methods
    #region Public Static String Method - DescribeIntState()
    /// <summary>
    /// Only values greater than zero give TYPE_INT. Zero and negatives give TYPE_DOUBLE, for
    /// example 3 gives TYPE_INT and 0 gives TYPE_DOUBLE.
    /// </summary>
    internal static string DescribeIntState(int value)
    {
        if (IsPositiveInt(value))
        {
            return AppLiteralConstants.TYPE_INT;
        }

        return AppLiteralConstants.TYPE_DOUBLE;
    }
    #endregion

    #region Public Static String Method - DescribeDoubleState()
    /// <summary>
    /// The same rule applies to doubles: 0.5 gives TYPE_INT and -1.0 gives TYPE_DOUBLE. NaN fails
    /// the &gt; 0.0 test, so it gives TYPE_DOUBLE.
    /// </summary>
    internal static string DescribeDoubleState(double value)
    {
        if (IsPositiveDouble(value))
        {
            return AppLiteralConstants.TYPE_INT;
        }

        return AppLiteralConstants.TYPE_DOUBLE;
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

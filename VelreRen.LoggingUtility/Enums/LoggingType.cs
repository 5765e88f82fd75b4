/*
 * Numbers log categories from 0 to 4, each tagged with a Description attribute holding its
 * uppercase label.
 */
using System.ComponentModel;

namespace VelreRen.LoggingUtility.Enums;

public enum LoggingType
{
    [Description("EMPTY")] Empty = 0,
    [Description("DEBUG")] Debug = 1,
    [Description("ERROR")] Error = 2,
    [Description("SOFT ERROR")] SoftError = 3,
    [Description("HARD ERROR")] HardError = 4
}

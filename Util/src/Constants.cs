/*
 * Exposes the application name as one shared static string.
 */
namespace Util;

public static class Constants
{
    /// <summary>
    /// Being neither const nor readonly, any code can reassign this value.
    /// </summary>
    public static string APP_NAME = "Best Business App";
}

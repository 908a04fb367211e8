/*
 * Delegate shape for a check that takes one string and returns a string.
 */
namespace Obdevan.Telralin.BatchClient.Common.FormUtility
{
    public delegate string CheckValue(string value);
}

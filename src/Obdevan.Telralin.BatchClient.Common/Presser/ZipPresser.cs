/*
 * Zip presser kind that adds no members to its PressHandle base.
 */
namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class ZipPresser:PressHandle
    {
    }
}

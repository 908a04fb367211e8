/*
 * Enumerates gradient fill directions. Middle shares Center's value 5, so the two cannot be told
 * apart at runtime.
 */
namespace Obdevan.Gab.Common.Forms
{
    public enum GradualType
    {
        Vertical = 0,
        VerticalCenter = 1,
        Horizontal = 2,
        HorizontalCenter = 3,
        Diagonal = 4,
        // 中心为BarCenterColor，向四边渐变为BarBorderColor
        Center = 5,
        // 同Center
        Middle = Center
    }
}

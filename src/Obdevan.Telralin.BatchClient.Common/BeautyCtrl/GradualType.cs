/*
 * Names gradient fill directions; Middle is only an alias that shares Center's value 5, so the two
 * compare equal.
 */
namespace Obdevan.Telralin.BatchClient.Common.BeautyCtrl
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

/*
 * A value type holding an index and an inclusive Start-to-End range, used to test whether two
 * records cover overlapping ranges.
 */
using System;

namespace BatchClient.Forms
{
    //录入时可能会有多个源文件需要匹配一个返传文件的情况，
    //比如基金托管银证通对账和资金归集批量代发代扣。
    //Area实体主要用于比较记录是否影响到相同的索引区域（也就是指向相同的源文件）。
    struct Area
    {
        public int Index;
        public int Start;
        public int End;

        public Area(int index, int start, int end)
        {
            Index = index;
            Start = start;
            End = end;
        }

        //在录入时对相同区域的记录进行检查
        public bool IsConfict(Area area)
        {
            // Bounds are inclusive and Index is ignored: [1,5] and [5,8] conflict, while [1,4] and
            // [5,8] do not.
            if (area.Start >= Start && area.Start <= End)
            {
                return true;
            }
            
            if (Start >= area.Start && Start <= area.End)
            {
                return true;
            }
            
            return false;
        }
    }
}

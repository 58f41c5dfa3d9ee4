/*
 * Orders NameAxis values by Category from highest to lowest, ignoring NameListAxsis.
 */
using System.Collections.Generic;

namespace IComparer
{
    struct NameAxis
    {
       public  int Category;

        public string NameListAxsis ;

        public NameAxis( string NamelistAxsisi,int Categoryi)
        {
       
            Category = Categoryi;
            NameListAxsis = NamelistAxsisi;
        }
    }

    class NameAxisComparerDescending : System.Collections.Generic.IComparer<NameAxis>
    {
        public int Compare(NameAxis x, NameAxis y)
        {

            // For example, x.Category 2 and y.Category 5 gives 3, which is positive, so x sorts
            // after y.
            return y.Category - x.Category;

        }
    }
}

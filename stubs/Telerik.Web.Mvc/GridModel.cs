// Stand-in for the grid library's GridModel: the rows that a grid action hands to the grid.
using System.Collections;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
        }

        public IEnumerable Data
        {
            get;
            set;
        }
    }
}

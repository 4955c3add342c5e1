// Stands in for the Essential JS 1 server library (Syncfusion.JavaScript), which NuGet does not serve here:
// the grid's data request and the paging that GridController calls.
using System.Collections;
using System.Linq;

namespace Syncfusion.JavaScript
{
    public class DataManager
    {
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}

namespace Syncfusion.JavaScript.DataSources
{
    public class DataOperations
    {
        public IEnumerable PerformSkip(IEnumerable dataSource, int skip)
        {
            return dataSource.Cast<object>().Skip(skip);
        }

        public IEnumerable PerformTake(IEnumerable dataSource, int take)
        {
            return dataSource.Cast<object>().Take(take);
        }
    }
}

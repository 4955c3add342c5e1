/*
 * Pairs a sequence of rows with a separate count as plain get/set properties; nothing here ties
 * count to the number of items in result.
 */
using System.Collections;

namespace SampleGridDropDown.Controllers
{
    public class BatchDataResult
    {
        IEnumerable _result;
        int _count;
        public IEnumerable result
        {
            get { return _result; }
            set { _result = value; }
        }
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
      }
}

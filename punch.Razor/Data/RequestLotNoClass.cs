/*
 * Issues sequential lot numbers for one day: the constructor splits an id of the form
 * yyMMdd-counter into a date and a start count, and each Next call atomically increments the count
 * and formats it.
 */
#nullable disable
using System.Collections.Concurrent;

namespace punch.Data
{
    public class RequestLotNoClass
    {
        private int _id;
        DateTime d = DateTime.Today;
        public RequestLotNoClass(string id)
        {
            var a = id.Split('-');
            d = DateTime.Parse("20" + int.Parse(a[0]).ToString("00-00-00"));
            _id = int.Parse(a[1]);
        }
        public string Next()
        {
            var r=Interlocked.Increment(ref _id);
            return $"{d:yyMMdd}-{r:0000}";
        }
    }
}

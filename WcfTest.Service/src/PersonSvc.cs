/*
 * Returns a process-wide counter that is atomically incremented, so concurrent calls get distinct
 * values.
 */
using System.Threading;

namespace WcfTest.Service
{
    public class PersonSvc : IPersonSvc
    {
        static int count;

        public int GetValue()
        {
            return Interlocked.Increment(ref count);
        }
    }
}

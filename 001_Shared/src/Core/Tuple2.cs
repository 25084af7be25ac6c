/*
 * A pair with the lower-case field names that packets and resources use.
 */
namespace Shared
{
    public class Tuple<T1, T2>
    {
        public T1 item1;
        public T2 item2;

        public Tuple(T1 item1, T2 item2)
        {
            this.item1 = item1;
            this.item2 = item2;
        }
    }
}

/*
 * Generic pair of an Access flag and an Object of type T.
 */
namespace DORRERIX.Entity
{
    public class ObjectAccess<T>
    {
        public bool Access { get; set; }

        public T Object { get; set; }
    }
}

using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SytaRel
{
    public class ObjectCloner
    {
        public static Object MakeCopyOf(Object x)
        // returns a copy of x in a new memory allocation
        {
            MemoryStream m = new MemoryStream();
            BinaryFormatter b = new BinaryFormatter();
            // Every object reachable from x must be serializable.
            b.Serialize(m, x);
            // Rewind so Deserialize reads from the start, not the end.
            m.Position = 0;
            Object t = b.Deserialize(m);

            m.Close();
            return t;
        }
    }
}

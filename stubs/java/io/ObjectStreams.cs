// Stand-in for java.io's object streams (ObjectOutputStream, ObjectInputStream, ObjectStreamClass and
// their exceptions): writes and reads back null, strings, Integer and the java.util collections and maps,
// in a stream laid out like Java's (magic header, TC_STRING, TC_OBJECT with a class descriptor).

namespace java.io
{
    public class EOFException : IOException
    {
        public EOFException() { }
    }

    public class StreamCorruptedException : IOException
    {
        public StreamCorruptedException(string message) : base(message) { }
    }

    public class NotSerializableException : IOException
    {
        public NotSerializableException(string className) : base(className) { }
    }

    public class ObjectStreamClass : java.lang.Object
    {
        private readonly string name;

        internal ObjectStreamClass(string name)
        {
            this.name = name;
        }

        public string getName()
        {
            return name;
        }
    }

    internal static class ObjectStreamTags
    {
        internal const int Null = 0x70, ClassDesc = 0x72, Object = 0x73, String = 0x74, LongString = 0x7C;
        internal const int Magic = 0xACED, Version = 5;
    }

    public class ObjectOutputStream : FilterOutputStream
    {
        public ObjectOutputStream(OutputStream output) : base(output)
        {
            writeShort(ObjectStreamTags.Magic);
            writeShort(ObjectStreamTags.Version);
        }

        private void writeShort(int v)
        {
            output.write((v >> 8) & 0xff);
            output.write(v & 0xff);
        }

        private void writeInt(int v)
        {
            writeShort(v >> 16);
            writeShort(v);
        }

        private void writeString(string s)
        {
            byte[] bytes = DataOutputStream.utf(s);
            if (bytes.Length > 0xffff)
            {
                output.write(ObjectStreamTags.LongString);
                writeInt(0);
                writeInt(bytes.Length);
            }
            else
            {
                output.write(ObjectStreamTags.String);
                writeShort(bytes.Length);
            }
            output.write(bytes, 0, bytes.Length);
        }

        public void writeObject(object obj)
        {
            if (obj == null)
            {
                output.write(ObjectStreamTags.Null);
                return;
            }
            if (obj is string)
            {
                writeString((string)obj);
                return;
            }
            // Only null, strings, Integer and the java.util collections and maps are written;
            // Java's writeObject takes any Serializable object.
            if (!(obj is java.lang.Integer || obj is java.util.AbstractCollection || obj is java.util.AbstractMap))
            {
                throw new NotSerializableException(obj.GetType().FullName);
            }
            // No handles are kept, so an object reached twice is written twice, where Java writes
            // a back reference to the first copy.
            output.write(ObjectStreamTags.Object);
            // The descriptor holds only the class name, followed directly by the contents; Java's
            // also carries a serial version UID, flags, the field list and a superclass
            // descriptor, so objects in Java's streams and in these do not read across.
            output.write(ObjectStreamTags.ClassDesc);
            byte[] name = DataOutputStream.utf(obj.GetType().FullName);
            writeShort(name.Length);
            output.write(name, 0, name.Length);
            if (obj is java.lang.Integer)
            {
                writeInt(((java.lang.Integer)obj).intValue());
            }
            else if (obj is java.util.AbstractCollection)
            {
                var items = ((java.util.AbstractCollection)obj).items;
                writeInt(items.Count);
                foreach (object o in items) writeObject(o);
            }
            else
            {
                var map = (java.util.AbstractMap)obj;
                writeInt(map.keys.Count);
                foreach (object k in map.keys)
                {
                    writeObject(k);
                    writeObject(map.table[k]);
                }
            }
        }
    }

    public class ObjectInputStream : InputStream
    {
        private readonly InputStream input;

        public ObjectInputStream(InputStream input)
        {
            this.input = input;
            int magic = readShort(), version = readShort();
            if (magic != ObjectStreamTags.Magic || version != ObjectStreamTags.Version)
            {
                throw new StreamCorruptedException(string.Format("invalid stream header: {0:X4}{1:X4}", magic, version));
            }
        }

        public override int read()
        {
            return input.read();
        }

        private int readByte()
        {
            int b = input.read();
            if (b < 0) throw new EOFException();
            return b;
        }

        private int readShort()
        {
            return (readByte() << 8) | readByte();
        }

        private int readInt()
        {
            return (readShort() << 16) | readShort();
        }

        private string readUtf(long length)
        {
            var text = new global::System.Text.StringBuilder();
            for (long i = 0; i < length; i++)
            {
                int b = readByte();
                if (b >= 0xe0)
                {
                    text.Append((char)(((b & 0x0f) << 12) | ((readByte() & 0x3f) << 6) | (readByte() & 0x3f)));
                    i += 2;
                }
                else if (b >= 0xc0)
                {
                    text.Append((char)(((b & 0x1f) << 6) | (readByte() & 0x3f)));
                    i++;
                }
                else text.Append((char)b);
            }
            return text.ToString();
        }

        // Finds the local class for a descriptor in the stream; a subclass may refuse or replace it.
        protected virtual java.lang.Class resolveClass(ObjectStreamClass desc)
        {
            return java.lang.Class.forName(desc.getName());
        }

        /// <summary>
        /// Always throws in this stub, and readObject here never calls it; Java's default returns a
        /// proxy class for the named interfaces.
        /// </summary>
        protected virtual java.lang.Class resolveProxyClass(string[] interfaces)
        {
            throw new java.lang.ClassNotFoundException(string.Join(",", interfaces));
        }

        public object readObject()
        {
            int tag = readByte();
            switch (tag)
            {
                case ObjectStreamTags.Null:
                    return null;
                case ObjectStreamTags.String:
                    return readUtf(readShort());
                case ObjectStreamTags.LongString:
                    return readUtf(((long)readInt() << 32) | (uint)readInt());
                case ObjectStreamTags.Object:
                    break;
                default:
                    throw new StreamCorruptedException(string.Format("invalid type code: {0:X2}", tag));
            }
            if (readByte() != ObjectStreamTags.ClassDesc) throw new StreamCorruptedException("invalid class descriptor");
            var desc = new ObjectStreamClass(readUtf(readShort()));
            global::System.Type type = resolveClass(desc).NetType;
            if (type == typeof(java.lang.Integer)) return java.lang.Integer.valueOf(readInt());
            object obj = java.lang.Class.of(type).newInstance();
            int count = readInt();
            if (obj is java.util.Collection)
            {
                for (int i = 0; i < count; i++) ((java.util.Collection)obj).add(readObject());
            }
            else if (obj is java.util.Map)
            {
                for (int i = 0; i < count; i++) ((java.util.Map)obj).put(readObject(), readObject());
            }
            else throw new InvalidClassException(desc.getName(), "not a collection or map");
            return obj;
        }

        public override void close()
        {
            input.close();
        }
    }
}

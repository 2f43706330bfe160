/*
 * Reads and writes game objects, scalars and lists against one byte buffer through paired methods:
 * each sX method writes its argument when readMode is false, and when readMode is true it reads
 * that field back and returns it. A BaseObject's serialize method can therefore list its fields
 * once and run in both directions. Both sides must make the same calls in the same order, because
 * the stream carries only length prefixes and class names, never field markers. Nested objects and
 * object lists recurse through sObject and sObjArray, which record type names so that constructObj
 * can build instances by reflection. The static helpers wrap a whole stream in Deflate. Each
 * method logs and swallows its own exceptions, then returns whatever value it holds at that point.
 */
namespace com.jalneza.base_Renamed.object_Renamed
{
    using com.jalneza.base_Renamed;
    using com.jalneza.base_Renamed.constant;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Zip;

    /// <summary>
    /// An instance holds one buffer and one direction. Nested objects are serialized through the
    /// same instance, so their bytes sit in line with the enclosing object's fields at the buffer's
    /// current position.
    /// </summary>
    public class ObjectSerializer
    {
        private static Logger logger = Logger.getLogger(typeof(ObjectSerializer));
        private static Encoding charset = Encoding.UTF8;
        /// <summary>
        /// Every length-prefixed string, including the type names written for objects, is encoded
        /// and decoded as UTF-8.
        /// </summary>
        private static Encoding msg_decoder = Encoding.UTF8;
        private static Encoding msg_encoder = Encoding.UTF8;
        /// <summary>
        /// false means every sX call writes and true means every sX call reads. It is set by the
        /// constructor and can be flipped later through ReadMode.
        /// </summary>
        private bool readMode = false;
        /// <summary>
        /// The shared cursor. Every read or write advances its position, so the order of calls
        /// defines the wire layout.
        /// </summary>
        private IoBuffer srcBytes = null;

        public virtual bool ReadMode
        {
            get
            {
                return this.readMode;
            }
            set
            {
                this.readMode = value;
            }
        }

        public virtual IoBuffer SrcBytes
        {
            get
            {
                return this.srcBytes;
            }
            set
            {
                this.srcBytes = value;
            }
        }

        /// <summary>
        /// Auto-expand is turned on so that writes past the starting capacity grow the buffer
        /// instead of failing. A null buffer is accepted, but every later sX call then throws
        /// inside its try and only logs the error.
        /// </summary>
        public ObjectSerializer(bool isReadMode, IoBuffer bytes)
        {
            this.readMode = isReadMode;
            this.srcBytes = bytes;
            if (this.srcBytes != null)
            {
                this.srcBytes.setAutoExpand(true);
            }
        }

        /// <summary>
        /// Returns null for a null object. Otherwise the object is serialized in write mode into a
        /// 512-byte start buffer, which grows because the constructor enables auto-expand, and the
        /// written bytes are deflated into a new array.
        /// </summary>
        public static byte[] compressObj(BaseObject obj)
        {
            if (obj == null)
            {
                return null;
            }
            IoBuffer srcbytes = IoBuffer.allocate(0x200);
            srcbytes.order(GameConstant.GAME_ENCODER_ENDIAN);
            srcbytes.setAutoShrink(true);
            obj.serialize(new ObjectSerializer(false, srcbytes));
            // After writing, the position equals the serialized length. Limit and capacity are cut
            // to that length and the position is rewound, so get copies exactly those bytes.
            int capacitySrc = srcbytes.position();
            byte[] bytes = new byte[capacitySrc];
            srcbytes.limit(capacitySrc);
            srcbytes.capacity(capacitySrc);
            srcbytes.position(0);
            srcbytes.get(bytes, 0, capacitySrc);
            // deflate writes straight into the backing array of desbytes, which is sized at the
            // input length plus 0x40, and returns the number of bytes produced. Only that many
            // bytes are copied out. For example, 300 serialized bytes give a 364-byte target, and
            // if deflate returns 120 the result is a 120-byte array.
            Deflater compressor = new Deflater();
            compressor.setInput(bytes);
            compressor.finish();
            IoBuffer desbytes = IoBuffer.allocate(capacitySrc + 0x40);
            desbytes.order(GameConstant.GAME_ENCODER_ENDIAN);
            desbytes.setAutoExpand(true);
            int capacity = compressor.deflate(desbytes.array());
            byte[] newBytes = new byte[capacity];
            desbytes.limit(capacity);
            desbytes.capacity(capacity);
            desbytes.position(0);
            desbytes.get(newBytes, 0, capacity);
            Console.Out.WriteLine("len=" + newBytes.Length);
            return newBytes;
        }

        /// <summary>
        /// Uses the same pipeline as compressObj but writes a list through sObjArray, so the stream
        /// starts with the element count and the shared class name. It is the counterpart of
        /// decompressObjArray. A null list is not rejected; it is written as a count of 0.
        /// </summary>
        public static byte[] compressObjArray(object array_obj)
        {
            IoBuffer srcbytes = IoBuffer.allocate(0x200);
            srcbytes.order(GameConstant.GAME_ENCODER_ENDIAN);
            srcbytes.setAutoShrink(true);
            new ObjectSerializer(false, srcbytes).sObjArray(array_obj);
            int capacitySrc = srcbytes.position();
            byte[] bytes = new byte[capacitySrc];
            srcbytes.limit(capacitySrc);
            srcbytes.capacity(capacitySrc);
            srcbytes.position(0);
            srcbytes.get(bytes, 0, capacitySrc);
            Deflater compressor = new Deflater();
            compressor.setInput(bytes);
            compressor.finish();
            IoBuffer desbytes = IoBuffer.allocate(capacitySrc + 0x40);
            desbytes.order(GameConstant.GAME_ENCODER_ENDIAN);
            desbytes.setAutoExpand(true);
            int capacity = compressor.deflate(desbytes.array());
            byte[] newBytes = new byte[capacity];
            desbytes.limit(capacity);
            desbytes.capacity(capacity);
            desbytes.position(0);
            desbytes.get(newBytes, 0, capacity);
            return newBytes;
        }

        /// <summary>
        /// Reverses compressObjArray by inflating the bytes and then reading the list in read mode.
        /// Null or empty input returns null. Any exception during inflation or reading is logged
        /// and returns null instead of a partly filled list.
        /// </summary>
        public static object decompressObjArray(byte[] inBytes)
        {
            if ((inBytes == null) || (inBytes.Length <= 0))
            {
                return null;
            }
            IList arrayList = new ArrayList();
            try
            {
                int len = inBytes.Length;
                Inflater decompressor = new Inflater();
                decompressor.setInput(inBytes, 0, len);
                // The target buffer starts at ten times the packed size, and each inflate chunk
                // uses a scratch array of that same size.
                IoBuffer desbytes = IoBuffer.allocate(len * 10);
                desbytes.order(GameConstant.GAME_ENCODER_ENDIAN);
                byte[] tempbytes = new byte[len * 10];
                int resultLength;
                // Inflate until all is out: the packed bytes may grow more than tenfold.
                while ((resultLength = decompressor.inflate(tempbytes)) > 0)
                {
                    desbytes.put(tempbytes, 0, resultLength);
                }
                decompressor.end();
                // flip sets the limit to the inflated length and rewinds to zero, so reading
                // starts at the element count.
                desbytes.flip();
                // arrayList is passed in non-null and empty, so sObjArray fills it in place and
                // this method returns that same list.
                new ObjectSerializer(true, desbytes).sObjArray(arrayList);
            }
            catch (Exception ex)
            {
                logger.error("decompressObjArray failed," + ex);
                return null;
            }
            return arrayList;
        }

        /// <summary>
        /// Rewrites names that start with com.jalneza.base. into the base_Renamed namespace, so
        /// that Type.GetType can find them. For example, com.jalneza.base.X becomes
        /// com.jalneza.base_Renamed.X. Replace changes every occurrence of .base. in the name, not
        /// only the first one.
        /// </summary>
        public string GetSafeName(string className)
        {
            if (className.StartsWith("com.jalneza.base."))
            {
                className = className.Replace(".base.", ".base_Renamed.");
            }
            return className;
        }

        /// <summary>
        /// Type.GetType with an unqualified full name searches only the calling assembly and the
        /// core library. Activator.CreateInstance needs a public parameterless constructor. Any
        /// failure is logged and returns null, so every caller must handle a null object.
        /// </summary>
        private BaseObject constructObj(string className)
        {
            BaseObject obj = null;
            try
            {
                Type c = Type.GetType(GetSafeName(className));
                // Only a BaseObject is built: any other named type is refused before its constructor runs.
                if (c == null || !typeof(BaseObject).IsAssignableFrom(c))
                {
                    logger.error("class Type not found or not a BaseObject: " + className);
                    return null;
                }
                obj = (BaseObject) Activator.CreateInstance(c);
            }
            catch (Exception ex)
            {
                logger.error("class not found:" + className, ex);
            }
            return obj;
        }

        /// <summary>
        /// Shows the pattern shared by all scalar methods: read mode overwrites value from the
        /// buffer, and write mode appends it. If a read fails, for example because too few bytes
        /// remain, the error is logged and the caller's original value comes back unchanged.
        /// </summary>
        public virtual int sInt(int value)
        {
            try
            {
                if (this.readMode)
                {
                    value = this.srcBytes.getInt();
                }
                else
                {
                    this.srcBytes.putInt(value);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize int failed", ex);
            }
            return value;
        }

        /// <summary>
        /// A single raw byte with no length prefix.
        /// </summary>
        public virtual byte sByte(byte value)
        {
            try
            {
                if (this.readMode)
                {
                    value = this.srcBytes.get();
                }
                else
                {
                    this.srcBytes.put(value);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize int failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Writes a 4-byte length followed by the raw bytes. Null and empty arrays both write
        /// length 0, and both read back as null, so an empty array does not survive a round trip. A
        /// negative length read from the stream also yields null.
        /// </summary>
        public virtual byte[] sBytes(byte[] value)
        {
            try
            {
                int length;
                if (this.readMode)
                {
                    length = this.srcBytes.getInt();
                    if (length > 0)
                    {
                        value = new byte[length];
                        this.srcBytes.get(value, 0, length);
                    }
                    else
                    {
                        value = null;
                    }
                }
                else
                {
                    length = 0;
                    if (value != null)
                    {
                        length = value.Length;
                    }
                    this.srcBytes.putInt(length);
                    if (value != null)
                    {
                        this.srcBytes.put(value);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize int failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Writes data_size bytes starting at data_offset, using the same layout as sBytes, so the
        /// read side is identical. The length is forced to 0 when value is null, when data_size is
        /// larger than the array, or when the offset is at or past its end. For example, a 10-byte
        /// array with offset 2 and size 5 writes length 5 and then bytes 2 through 6, while offset
        /// 10 writes only length 0.
        /// </summary>
        public virtual byte[] sBytesWithOffsetAndSize(byte[] value, int data_offset, int data_size)
        {
            try
            {
                int length;
                if (this.readMode)
                {
                    length = this.srcBytes.getInt();
                    if (length > 0)
                    {
                        value = new byte[length];
                        this.srcBytes.get(value, 0, length);
                    }
                    else
                    {
                        value = null;
                    }
                }
                else
                {
                    length = data_size;
                    if ((((value == null) || (data_size > value.Length)) || (data_offset >= value.Length)))
                    {
                        length = 0;
                    }
                    this.srcBytes.putInt(length);
                    if ((value != null) && (length > 0))
                    {
                        this.srcBytes.put(value, data_offset, data_size);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize int failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Eight bytes in the buffer's configured byte order.
        /// </summary>
        public virtual long sLong(long value)
        {
            try
            {
                if (this.readMode)
                {
                    value = this.srcBytes.getLong();
                }
                else
                {
                    this.srcBytes.putLong(value);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize long failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Sends a long as an 8-byte double, so on the wire the field has double layout. Values
        /// above 281474976710655 are not sent: 0.0 is written in their place and an error is
        /// logged, but the caller still gets its own value back. On read, the cast truncates the
        /// double toward zero.
        /// </summary>
        public virtual long sBigIntAsDouble(long value)
        {
            try
            {
                double d_value = 0.0;
                if (this.readMode)
                {
                    d_value = this.srcBytes.getDouble();
                    value = (long) d_value;
                }
                else if (value > 281474976710655L)
                {
                    this.srcBytes.putDouble(d_value);
                    logger.error("sBigIntAsDouble failed,too big:" + value);
                }
                else
                {
                    d_value = (double) value;
                    this.srcBytes.putDouble(value);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize long failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Eight bytes, written and read as a double in the buffer's byte order.
        /// </summary>
        public virtual double sDouble(double value)
        {
            try
            {
                if (this.readMode)
                {
                    value = this.srcBytes.getDouble();
                }
                else
                {
                    this.srcBytes.putDouble(value);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize long failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Four bytes, as a float.
        /// </summary>
        public virtual float sFloat(float value)
        {
            try
            {
                if (this.readMode)
                {
                    value = this.srcBytes.getFloat();
                }
                else
                {
                    this.srcBytes.putFloat(value);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize long failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Dates travel as a millisecond count stored in a double. DateTime.MinValue is written as
        /// 0, and any count of 0 or less reads back as MinValue, so instants at or before the epoch
        /// do not round-trip. Reads return local time, and writes call ToUniversalTime first, so an
        /// Unspecified-kind value is treated as local.
        /// </summary>
        public virtual DateTime sDate(ref DateTime value)
        {
            double d_value = 0.0;
            long l_value = 0L;
            try
            {
                if (this.readMode)
                {
                    // Java's Date: milliseconds since 1970 UTC.
                    d_value = this.srcBytes.getDouble();
                    l_value = (long) d_value;
                    if (l_value > 0L)
                    {
                        value = DateTimeOffset.FromUnixTimeMilliseconds(l_value).LocalDateTime;
                    }
                    else
                    {
                        value = DateTime.MinValue;
                    }
                }
                else
                {
                    // For example, an instant 1.5 seconds after the epoch gives l_value 1500.
                    l_value = value == DateTime.MinValue ? 0L : new DateTimeOffset(value.ToUniversalTime()).ToUnixTimeMilliseconds();
                    // Above the limit the count is still written, but an error is also logged.
                    if (l_value > 281474976710655L)
                    {
                        this.srcBytes.putDouble(l_value);
                        logger.error("sBigIntAsDouble failed,too big:" + value.ToString("r"));
                    }
                    else
                    {
                        d_value = l_value;
                        this.srcBytes.putDouble(d_value);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize date failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Null is sent as the literal text "null", so a genuine "null" string also reads back as
        /// null.
        /// </summary>
        public virtual string sString(string value)
        {
            try
            {
                if (this.readMode)
                {
                    value = this.srcBytes.getPrefixedString(msg_decoder);
                    if (value.Equals("null"))
                    {
                        value = null;
                    }
                }
                else if (value == null)
                {
                    this.srcBytes.putPrefixedString("null", msg_encoder);
                }
                else
                {
                    this.srcBytes.putPrefixedString(value, msg_encoder);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize string failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Writes the runtime type's full name and then the object's own fields; a null object
        /// writes only "null". On read, the instance is built with constructObj and then reads its
        /// fields from this same serializer. When the name is "null" or the type cannot be built,
        /// the result is null and the object's serialize is not called.
        /// </summary>
        public virtual BaseObject sObject(BaseObject value)
        {
            try
            {
                if (this.readMode)
                {
                    string className = this.srcBytes.getPrefixedString(msg_decoder);
                    BaseObject newobj = null;
                    if (!className.Equals("null"))
                    {
                        newobj = this.constructObj(className);
                    }
                    value = newobj;
                    if (newobj != null)
                    {
                        newobj.serialize(this);
                    }
                }
                else if (value != null)
                {
                    Type type = value.GetType();
                    // The type name goes through sString, so it uses the same prefixed format that
                    // the read branch parses with getPrefixedString.
                    this.sString(type.FullName);
                    value.serialize(this);
                }
                else
                {
                    this.srcBytes.putPrefixedString("null", msg_encoder);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize string failed", ex);
            }
            return value;
        }

        /// <summary>
        /// Layout is the entry count, then for each entry a prefixed key followed by an sObject
        /// record. Reading reuses and clears a map that is passed in, or creates a new one. The
        /// cast on the first line sits outside the try, so an argument of any other type throws to
        /// the caller.
        /// </summary>
        public virtual object sStringObjMap(object str_obj_map)
        {
            HashMap<string, BaseObject> map = (HashMap<string, BaseObject>) str_obj_map;
            try
            {
                int size = 0;
                if (this.readMode)
                {
                    size = this.srcBytes.getInt();
                    if (map == null)
                    {
                        map = new HashMap<string, BaseObject>();
                    }
                    else
                    {
                        map.clear();
                    }
                    for (int k = 0; k < size; k++)
                    {
                        string key = this.srcBytes.getPrefixedString(msg_decoder);
                        BaseObject value = this.sObject(null);
                        map.put(key, value);
                    }
                }
                else
                {
                    if (map == null)
                    {
                        size = 0;
                    }
                    else
                    {
                        size = map.Count;
                    }
                    this.srcBytes.putInt(size);
                    if (size > 0)
                    {
                        // Entries are written in the order map.Keys enumerates them, and the
                        // reader depends on that order only within each entry.
                        foreach (string key in map.Keys)
                        {
                            BaseObject value = map[key];
                            this.srcBytes.putPrefixedString(key, msg_encoder);
                            this.sObject(value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize map failed", ex);
            }
            return map;
        }

        /// <summary>
        /// The wire form is the count, then one class name taken from the first element, then each
        /// element's fields with no per-element name. Every element is read back as that first
        /// element's type. Elements must be non-null BaseObjects. An empty or null list writes only
        /// the count 0 and no class name.
        /// </summary>
        public virtual object sObjArray(object array_obj)
        {
            IList array =(IList) array_obj;
            try
            {
                int len = 0;
                if (this.readMode)
                {
                    len = this.srcBytes.getInt();
                    if (array == null)
                    {
                        array = new ArrayList();
                    }
                    else
                    {
                        array.Clear();
                    }
                    if (len > 0)
                    {
                        // If the name read is "null" or cannot be constructed, each of the len
                        // slots receives null and no element bytes are consumed.
                        string classNamePrefix = this.srcBytes.getPrefixedString(msg_decoder);
                        int h = 0;
                        while (h < len)
                        {
                            BaseObject obj = null;
                            if (!classNamePrefix.Equals("null"))
                            {
                                obj = this.constructObj(classNamePrefix);
                            }
                            if (obj != null)
                            {
                                obj.serialize(this);
                            }
                            array.Add(obj);
                            h++;
                        }
                    }
                }
                else
                {
                    if (array == null)
                    {
                        len = 0;
                    }
                    else
                    {
                        len = array.Count;
                    }
                    this.srcBytes.putInt(len);
                    if (len > 0)
                    {
                        BaseObject first = (BaseObject) array[0];
                        Type type = first.GetType();
                        this.sString(type.FullName);
                        int j = 0;
                        while (j < len)
                        {
                            BaseObject obj = (BaseObject) array[j];
                            obj.serialize(this);
                            j++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize array failed", ex);
            }
            return array;
        }

        /// <summary>
        /// Works like sObjArray, except that no class name is written. On read, the caller supplies
        /// class_name, so both sides must agree on it beforehand. The write branch ignores
        /// class_name. If constructObj returns null, the serialize call throws, the error is
        /// logged, and the list keeps only the elements added before that point.
        /// </summary>
        public virtual object sNoneNullObjArray(object array_obj, string class_name)
        {
            IList array =(IList) array_obj;
            try
            {
                int len = 0;
                if (this.readMode)
                {
                    len = this.srcBytes.getInt();
                    if (array == null)
                    {
                        array = new ArrayList();
                    }
                    else
                    {
                        array.Clear();
                    }
                    int j = 0;
                    while (j < len)
                    {
                        BaseObject obj = this.constructObj(class_name);
                        obj.serialize(this);
                        array.Add(obj);
                        j++;
                    }
                }
                else
                {
                    if (array == null)
                    {
                        len = 0;
                    }
                    else
                    {
                        len = array.Count;
                    }
                    this.srcBytes.putInt(len);
                    int j = 0;
                    while (j < len)
                    {
                        BaseObject obj = (BaseObject) array[j];
                        obj.serialize(this);
                        j++;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize array failed", ex);
            }
            return array;
        }

        /// <summary>
        /// Layout is the count followed by 4-byte ints. Reading yields boxed ints. Writing unboxes
        /// each element with (int), so every element must be a boxed Int32 or the cast throws.
        /// </summary>
        public virtual object sIntArray(object array_obj)
        {
            IList array =(IList) array_obj;
            try
            {
                int len = 0;
                if (this.readMode)
                {
                    len = this.srcBytes.getInt();
                    if (array == null)
                    {
                        array = new ArrayList();
                    }
                    else
                    {
                        array.Clear();
                    }
                    int j = 0;
                    while (j < len)
                    {
                        int id = this.srcBytes.getInt();
                        array.Add(id);
                        j++;
                    }
                }
                else
                {
                    if (array == null)
                    {
                        len = 0;
                    }
                    else
                    {
                        len = array.Count;
                    }
                    this.srcBytes.putInt(len);
                    int j = 0;
                    while (j < len)
                    {
                        int id = (int) (array[j]);
                        this.srcBytes.putInt(id);
                        j++;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize sIntArray failed", ex);
            }
            return array;
        }

        /// <summary>
        /// Same layout as sIntArray, but with 1-byte elements held as boxed sbyte, and the unboxing
        /// cast requires exactly that type. Reading reinterprets each byte as signed, so 0xFF reads
        /// back as -1.
        /// </summary>
        public virtual object sByteArray(object array_obj)
        {
            IList array = (IList) array_obj;
            try
            {
                int len = 0;
                if (this.readMode)
                {
                    len = this.srcBytes.getInt();
                    if (array == null)
                    {
                        array = new ArrayList();
                    }
                    else
                    {
                        array.Clear();
                    }
                    for (int j = 0; j < len; j++)
                    {
                        sbyte b = (sbyte) this.srcBytes.get();
                        array.Add(b);
                    }
                }
                else
                {
                    if (array == null)
                    {
                        len = 0;
                    }
                    else
                    {
                        len = array.Count;
                    }
                    this.srcBytes.putInt(len);
                    for (int j = 0; j < len; j++)
                    {
                        sbyte b = (sbyte) array[j];
                        this.srcBytes.put((byte) b);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize sIntArray failed", ex);
            }
            return array;
        }

        /// <summary>
        /// Produces the same bytes on the wire as sByteArray. Only the boxed element type differs
        /// (byte, 0 to 255), so a stream written by one method can be read by the other.
        /// </summary>
        public virtual object sByteArray_byte(object array_obj)
        {
            IList array = (IList) array_obj;
            try
            {
                int len = 0;
                if (this.readMode)
                {
                    len = this.srcBytes.getInt();
                    if (array == null)
                    {
                        array = new ArrayList();
                    }
                    else
                    {
                        array.Clear();
                    }
                    for (int j = 0; j < len; j++)
                    {
                        byte b = this.srcBytes.get();
                        array.Add(b);
                    }
                }
                else
                {
                    if (array == null)
                    {
                        len = 0;
                    }
                    else
                    {
                        len = array.Count;
                    }
                    this.srcBytes.putInt(len);
                    for (int j = 0; j < len; j++)
                    {
                        byte b = (byte) array[j];
                        this.srcBytes.put(b);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize sIntArray failed", ex);
            }
            return array;
        }

        /// <summary>
        /// Layout is the count followed by one prefixed string per element. Null elements are
        /// written as "null", so a literal "null" element also reads back as null.
        /// </summary>
        public virtual object sStringArray(object array_obj)
        {
            IList array = (IList) array_obj;
            try
            {
                int len = 0;
                if (this.readMode)
                {
                    len = this.srcBytes.getInt();
                    if (array == null)
                    {
                        array = new ArrayList();
                    }
                    else
                    {
                        array.Clear();
                    }
                    for (int j = 0; j < len; j++)
                    {
                        string s = this.srcBytes.getPrefixedString(msg_decoder);
                        if (s.Equals("null"))
                            array.Add(null);
                        else
                            array.Add(s);
                    }
                }
                else
                {
                    if (array == null)
                    {
                        len = 0;
                    }
                    else
                    {
                        len = array.Count;
                    }
                    this.srcBytes.putInt(len);
                    for (int j = 0; j < len; j++)
                    {
                        string str2 = (string) array[j];
                        if (str2 == null)
                        {
                            this.srcBytes.putPrefixedString("null", msg_encoder);
                        }
                        else
                        {
                            this.srcBytes.putPrefixedString(str2, msg_encoder);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize sStringArray failed", ex);
            }
            return array;
        }

        /// <summary>
        /// A boolean takes a full 4-byte int: writing stores 1 or 0, and on read any nonzero value
        /// gives true.
        /// </summary>
        public virtual bool sBoolean(ref bool value)
        {
            try
            {
                if (this.readMode)
                {
                    int i_value = 0;
                    i_value = this.srcBytes.getInt();
                    if(i_value==0)
                        value = false;
                    else
                        value = true;
                }
                else if (value)
                {
                    this.srcBytes.putInt(1);
                }
                else
                {
                    this.srcBytes.putInt(0);
                }
            }
            catch (Exception ex)
            {
                logger.error("serialize Boolean failed", ex);
            }
            return value;
        }
    }
}

/*
 * Maps types to and from names during binary serialization. Writing records each type by its full
 * name with the assembly marker "NA". Reading either limits the result to a given type list, or
 * resolves "NA" names through Type.GetType and any other name through the formatter's stock
 * binder.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public class TypeOnlyBinder : SerializationBinder
{
    private static SerializationBinder defaultBinder = new BinaryFormatter().Binder;
    private static object locker = new object();
    private static TypeOnlyBinder _default = null;
    private Type[] İzinliTürler;

    /// <summary>Türler verilirse dosyadan yalnız onlar okunur; başka bir tür okunmadan reddedilir.</summary>
    public TypeOnlyBinder(params Type[] İzinli) { İzinliTürler = İzinli; }

    /// <summary>
    /// Shared instance with an empty type list, created on first access inside the lock so
    /// concurrent callers get the same object.
    /// </summary>
    public static TypeOnlyBinder Default
    {
        get
        {
            lock (locker)
            {
                if (_default == null) _default = new TypeOnlyBinder();
            }
            return _default;
        }
    }

    public override Type BindToType(string assemblyName, string typeName)
    {
        // A non-empty list overrides the other branches: the assembly name is ignored and only an
        // exact full-name match is returned, anything else throws.
        if (İzinliTürler.Length > 0)
            return Array.Find(İzinliTürler, Tür => Tür.FullName == typeName) ?? throw new SerializationException(typeName + " türü bu dosyada okunamaz.");
        if (assemblyName.Equals("NA"))
            return Type.GetType(typeName);
        else
            return defaultBinder?.BindToType(assemblyName, typeName);
    }

    public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
    {
        assemblyName = "NA";
        typeName = serializedType.FullName;
    }
}

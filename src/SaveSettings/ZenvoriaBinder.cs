using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace GalmeLix.SaveSettings
{
    /// <summary>
    /// The binder is the interface that deserialization uses to locate the proper class type.
    /// This means its useful for upgrade information.
    /// </summary>
    public class ZenvoriaBinder : SerializationBinder
    {
        /// <summary>
        /// Constructor, do nothing
        /// </summary>
        public ZenvoriaBinder()
        {

        }

        /// <summary>
        /// This attempts to bind to the appropriate type
        /// </summary>
        /// <param name="assemblyName">The name of the assembly</param>
        /// <param name="typeName">The name of the type within the assembly.</param>
        /// <returns></returns>
        public override Type BindToType(string assemblyName, string typeName)
        {
            //get the basic assembly name
            int commaLocation = assemblyName.IndexOf(",");

            string justAssemblyName = assemblyName.Substring(0, commaLocation);

            //create the assembly
            Assembly asm = Assembly.Load(justAssemblyName);

            //get the type from it
            Type t = asm.GetType(typeName);

            // a settings file holds plain data, so a type that runs code of its own while it is
            // read is refused rather than made
            if (t != null && !IsPlainData(t))
                throw new SerializationException("Type not allowed in a settings file: " + typeName);

            //return that type
            return t;
        }

        /// <summary>
        /// False for a delegate, and for a type that restores itself through ISerializable,
        /// IObjectReference, IDeserializationCallback or an OnDeserializing/OnDeserialized method.
        /// The generic collections keep theirs, since what they hold comes through here too.
        /// </summary>
        private static bool IsPlainData(Type t)
        {
            if (typeof(Delegate).IsAssignableFrom(t))
                return false;
            if (t.Namespace == "System.Collections.Generic")
                return true;
            if (typeof(ISerializable).IsAssignableFrom(t) || typeof(IObjectReference).IsAssignableFrom(t) || typeof(IDeserializationCallback).IsAssignableFrom(t))
                return false;

            for (Type type = t; type != null; type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.IsDefined(typeof(OnDeserializingAttribute), false) || method.IsDefined(typeof(OnDeserializedAttribute), false))
                        return false;
                }
            }
            return true;
        }

    }

}

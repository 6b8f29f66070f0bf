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
            
            //return that type
            return t;
        }

    }

}

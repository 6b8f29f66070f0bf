using System;
using System.Runtime.Serialization;


namespace GalmeLix
{
    /// <summary>
    /// This SurrogateSelector is used to replace Microsoft's default with our own.
    /// </summary>
    public class ZenvoriaSurrogateSelector : ISurrogateSelector
    {

        public ZenvoriaSurrogateSelector()
        {
        }

        #region ISurrogateSelector Members

        /// <summary>
        /// This method is not implemented
        /// </summary>
        /// <param name="selector"></param>
        public void ChainSelector(ISurrogateSelector selector)
        {
        }

        /// <summary>
        /// This method is not yet implemented
        /// </summary>
        /// <returns>null</returns>
        public ISurrogateSelector GetNextSelector()
        {
            return null;
        }

        /// <summary>
        /// This method returns the Zenvoria SerializationSurrogate if it is 
        /// able to serialize the object
        /// </summary>
        /// <param name="t">The type of the object to check</param>
        /// <param name="context">the context of the serialization</param>
        /// <param name="selector">the outgoing surrogate </param>
        /// <returns>The serialization surrogate or null.</returns>
        public ISerializationSurrogate GetSurrogate(Type t, StreamingContext context, out ISurrogateSelector selector)
        {

            //get the attributes
            object[] attributes = t.GetCustomAttributes(typeof(SavePropertiesAttribute), true);

            //if it has the right attribute, we're using our objects to serialize
            if (attributes.Length > 0)
            {
                // Returning this selector tells the formatter that this selector handled the type.
                selector = this;

                // A new surrogate is created for each type that carries SavePropertiesAttribute,
                // including attributes inherited from a base class, since inherit is true.
                return new ZenvoriaSerializationSurrogate();
            }
            else
            {
                selector = null;
                // Other types get no surrogate, and because there is no chained selector, they
                // fall back to the formatter's default handling.
                return null;
            }
        }

        #endregion
    }

}

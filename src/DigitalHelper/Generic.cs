using System.Reflection;

namespace Solredex.CC.DigitalHelper
{
    public static class Generic
    {
        /// <summary>
        /// Copies each readable property of source into the writable property of target with the
        /// same name and type. Properties that target lacks are passed over.
        /// </summary>
        public static void copyObject2Vo(object source, object target)
        {
            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties())
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(sourceProperty.Name);
                if (sourceProperty.CanRead && targetProperty != null && targetProperty.CanWrite
                    && targetProperty.PropertyType == sourceProperty.PropertyType)
                {
                    targetProperty.SetValue(target, sourceProperty.GetValue(source, null), null);
                }
            }
        }
    }
}

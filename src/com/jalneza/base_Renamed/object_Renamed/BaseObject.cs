namespace com.jalneza.base_Renamed.object_Renamed
{
    /// <summary>
    /// BaseObject
    /// </summary>
    public class BaseObject
    {
        /// <param name="ar">ObjectSerializer</param>
        public virtual void serialize(ObjectSerializer ar)
        {
        }
    }
}

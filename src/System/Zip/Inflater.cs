namespace System.Zip
{

    /// <summary>
    /// Has no members beyond a constructor that sets no state.
    /// </summary>
    public class Inflater
    {
        public Inflater()
        {
        }
    }
}

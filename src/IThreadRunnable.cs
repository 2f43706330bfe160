    /// <summary>
    /// Contract for an object exposing a single parameterless Run method.
    /// </summary>
    public interface IThreadRunnable
    {
        void Run();
    }

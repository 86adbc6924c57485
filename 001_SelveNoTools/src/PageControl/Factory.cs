namespace PageControl
{
    public class Factory<T> where T : new()
    {
        public static T s_instance;
        private static readonly object s_lock = new object();
        public static T Instance
        {
            get
            {
                // For reference types default(T) is null, so one new T() is created and kept. For
                // value types the result is default(T).
                lock (s_lock)
                {
                    if (s_instance == null) s_instance = (default(T) == null) ? new T() : default(T);
                    return s_instance;
                }
            }
        }
    }
}

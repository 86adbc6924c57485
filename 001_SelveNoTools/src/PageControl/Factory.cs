namespace PageControl
{
    public class Factory<T> where T : new()
    {
        public static T s_instance;
        public static T Instance
        {
            get
            {
                // For reference types default(T) is null, so one new T() is created and kept. For
                // value types the result is default(T).
                if (s_instance == null) s_instance = (default(T) == null) ? new T() : default(T);
                return s_instance;
            }
        }
    }
}

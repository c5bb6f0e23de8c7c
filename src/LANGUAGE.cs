using System.Collections.Generic;
using System.Runtime.CompilerServices;

public partial class LANGUAGE
{
    public static LANGUAGE Instance
    {
        get
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops a second thread that waited on the lock from creating another
            // instance.
            if (LANGUAGE.instance == null)
            {
                object obj = LANGUAGE.syncRoot;
                lock (obj)
                {
                    if (LANGUAGE.instance == null)
                    {
                        LANGUAGE.instance = new LANGUAGE();
                    }
                }
            }
            return LANGUAGE.instance;
        }
    }

    public Dictionary<string, string> Translations = new Dictionary<string, string>();

    public Dictionary<string, string> Overrides = new Dictionary<string, string>();

    public Dictionary<string, string> Fallbacks = new Dictionary<string, string>();

    public Dictionary<string, string> Aliases = new Dictionary<string, string>();

    /// <summary>
    /// Volatile so a thread outside the lock reads the published reference.
    /// </summary>
    private static volatile LANGUAGE instance;

    private static readonly object syncRoot = RuntimeHelpers.GetObjectValue(new object());
}

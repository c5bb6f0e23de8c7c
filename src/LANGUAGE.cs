using System.Collections.Generic;
using System.IO;
using System.Linq;

public partial class LANGUAGE
{
    public static LANGUAGE Instance
    {
        get
        {
            // Double-checked locking: the outer check skips the lock once the instance exists, and
            // the inner check stops two threads that both passed the outer check from each
            // building one.
            if (LANGUAGE.instance == null)
            {
                lock (LANGUAGE.syncRoot)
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

    private LANGUAGE()
    {
        // The first access to Instance reads the language files named by the configured setting.
        this.Load(Settings.Config.Language);
    }

    /// <summary>
    /// Reads the files in Languages\&lt;language&gt; beside the program: one "key=text" a line,
    /// "\n" for a line break.
    /// </summary>
    public void Load(string language)
    {
        // Cleared first so that loading another language keeps no keys from the previous one.
        this.Translations.Clear();
        // If a key repeats across lines or files, the line read last wins.
        foreach (string line in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(LANGUAGE).Assembly.Location), "Languages", language), "*.txt").SelectMany(File.ReadAllLines))
        {
            int i = line.IndexOf('=');
            // Lines without '=' or starting with '=' are skipped; the split is at the first '=',
            // so "a=b=c" gives key "a" and text "b=c".
            if (i > 0)
            {
                this.Translations[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", "\n");
            }
        }
    }

    public Dictionary<string, string> Translations = new Dictionary<string, string>();

    public Dictionary<string, string> Overrides = new Dictionary<string, string>();

    public Dictionary<string, string> Fallbacks = new Dictionary<string, string>();

    public Dictionary<string, string> Aliases = new Dictionary<string, string>();

    /// <summary>
    /// Volatile so that threads reading it outside the lock see the assigned reference.
    /// </summary>
    private static volatile LANGUAGE instance;

    private static readonly object syncRoot = new object();
}

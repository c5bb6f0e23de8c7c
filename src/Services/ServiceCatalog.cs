using System.Collections.Generic;

namespace Services
{
    public static class ServiceCatalog
    {
        public static Dictionary<string, List<string>> Dictionary_0 = new Dictionary<string, List<string>>();

        public static bool bool_0;

        public static List<string> list_0 = new List<string>();
    }
}

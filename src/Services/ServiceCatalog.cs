/*
 * Holds the shared static data of the services page: a table from each page label, Serv1 to
 * Serv32, to the Windows service names it stands for, plus a flag and a list of service names.
 * Everything is static and mutable, so every form reads and changes the same instances for the
 * life of the process, and nothing here is saved between runs.
 */
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// A static class, so no instance exists; the field initializers run once, on first access to
    /// any member, which builds the whole table before the first lookup.
    /// </summary>
    public static class ServiceCatalog
    {
        // Each label of the services page and the services of its group. A group depends on the
        // groups that Form1.ServYes_Click disables with it (Serv4, 8, 24 and 25 need Serv12; Serv8
        // and 25 need Serv4; Serv6 and 24 need Serv5).
        public static Dictionary<string, List<string>> Groups = new Dictionary<string, List<string>>
        {
            ["Serv1"] = new List<string> { "wuauserv", "UsoSvc", "WaaSMedicSvc", "DoSvc" },
            ["Serv2"] = new List<string> { "DiagTrack", "dmwappushservice", "WerSvc", "Wecsvc" },
            ["Serv3"] = new List<string> { "DPS", "WdiServiceHost", "WdiSystemHost" },
            ["Serv4"] = new List<string> { "PNRPsvc", "PNRPAutoReg", "iphlpsvc" },
            ["Serv5"] = new List<string> { "wlidsvc" },
            ["Serv6"] = new List<string> { "TokenBroker" },
            ["Serv7"] = new List<string> { "Spooler", "PrintNotify", "Fax" },
            ["Serv8"] = new List<string> { "p2psvc" },
            ["Serv9"] = new List<string> { "WSearch" },
            ["Serv10"] = new List<string> { "WMPNetworkSvc" },
            ["Serv11"] = new List<string> { "PerfHost", "pla" },
            ["Serv12"] = new List<string> { "p2pimsvc" },
            ["Serv13"] = new List<string> { "bthserv", "BthAvctpSvc", "BTAGService" },
            ["Serv14"] = new List<string> { "WbioSrvc" },
            ["Serv15"] = new List<string> { "lfsvc" },
            ["Serv16"] = new List<string> { "MapsBroker" },
            ["Serv17"] = new List<string> { "vmickvpexchange", "vmicguestinterface", "vmicshutdown", "vmicheartbeat", "vmicvmsession", "vmicrdv", "vmictimesync", "vmicvss" },
            ["Serv18"] = new List<string> { "SCardSvr", "ScDeviceEnum", "SCPolicySvc" },
            ["Serv19"] = new List<string> { "TermService", "SessionEnv", "UmRdpService" },
            ["Serv20"] = new List<string> { "RemoteRegistry" },
            ["Serv21"] = new List<string> { "TabletInputService" },
            ["Serv22"] = new List<string> { "PhoneSvc" },
            ["Serv23"] = new List<string> { "RetailDemo" },
            ["Serv24"] = new List<string> { "XblAuthManager", "XblGameSave", "XboxNetApiSvc", "XboxGipSvc" },
            ["Serv25"] = new List<string> { "HomeGroupListener", "HomeGroupProvider" },
            ["Serv26"] = new List<string> { "SensorService", "SensrSvc", "SensorDataService" },
            ["Serv27"] = new List<string> { "WpcMonSvc" },
            ["Serv28"] = new List<string> { "WalletService" },
            ["Serv29"] = new List<string> { "CscService" },
            ["Serv30"] = new List<string> { "wisvc" },
            ["Serv31"] = new List<string> { "TrkWks" },
            ["Serv32"] = new List<string> { "AJRouter" }
        };

        /// <summary>
        /// False at the start of each run, as any static bool; because it is static, a value set by
        /// one caller is seen by every other.
        /// </summary>
        public static bool BackupTaken;

        /// <summary>
        /// Starts empty each run and is one list shared by every caller; a List allows duplicates,
        /// so the same name can appear twice unless callers check Contains first.
        /// </summary>
        public static List<string> InstalledServices = new List<string>();
    }
}

namespace craftsMgt
{
    namespace saConfigManagerLib
    {
        public static class saConfigManagerLibFactory
        {
            public static IsaConfigManager CreateInstance()
            {
                // Returns null when the component cannot be created, so callers must check for
                // null before use.
                object csConfigMgrLib = craftsMgtTools.CreateCOMObject("CC67AC62-F63C-43AE-AD04-D70202002001");
                if (csConfigMgrLib == null) 
                { return null; }
                return (IsaConfigManager)csConfigMgrLib;
            }
        }
    }
}

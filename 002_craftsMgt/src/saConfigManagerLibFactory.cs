namespace craftsMgt
{
    namespace saConfigManagerLib
    {
        public static class saConfigManagerLibFactory
        {
            public static IsaConfigManager CreateInstance()
            {
                // Where COM cannot create the component (no COM on this system, or the server is
                // not registered), the configuration manager's stand-in serves.
                object csConfigMgrLib = null;
                try
                {
                    csConfigMgrLib = craftsMgtTools.CreateCOMObject("CC67AC62-F63C-43AE-AD04-D70202002001");
                }
                catch (System.Exception) { }
                if (csConfigMgrLib == null) 
                { return new saConfigManagerStandIn(); }
                return (IsaConfigManager)csConfigMgrLib;
            }
        }
    }
}

using System;

namespace LegatoVDI_Web.Model
{
    public struct PolicyStruct
    {
        public int PolicyID;
        public string PolicyName;
        public int Resolution;
        public int Permission;
        public int AutoUpdate;
        public int Sound;
        public int Clipboard;
        public int Drive;
        public int Performance;
    }

    /// <summary>
    /// The option lists bound to the policy form's combos.
    /// </summary>
    public static class PolicyString
    {
        public static readonly string[] AuthPolicy = { "User", "Power User", "Administrator" };
        public static readonly string[] ResolutionPolicy = { "1024x768", "1280x1024", "1920x1080" };
        public static readonly string[] EnablePolicy = { "Disable", "Enable" };
    }

    /// <summary>
    /// Each StringToInt gives the option's place in its list, so Disable is 0 and Enable is 1.
    /// </summary>
    public static class PolicyResolution
    {
        public static int StringToInt(string text)
        {
            return Array.IndexOf(PolicyString.ResolutionPolicy, text);
        }
    }

    public static class PolicyPermission
    {
        public static int StringToInt(string text)
        {
            return Array.IndexOf(PolicyString.AuthPolicy, text);
        }
    }

    public static class PolicyBool
    {
        public static int StringToInt(string text)
        {
            return Array.IndexOf(PolicyString.EnablePolicy, text);
        }
    }
}

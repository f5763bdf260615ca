// Stand-in for the maker's framework: one of a user's runtime settings (a key and its value, e.g. whether a panel starts open).
namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    using System;

    [Serializable]
    public class UserRuntimeSettingList
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}

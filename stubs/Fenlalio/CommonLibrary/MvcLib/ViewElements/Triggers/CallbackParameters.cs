// Stand-in for the maker's framework: the action a support screen calls back when it closes (in its parent model or in its own).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    [Serializable]
    public class CallbackParameters
    {
        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public string ActionName { get; set; }

        public bool CallInParent { get; set; }

        public string ParentModelKey { get; set; }
    }
}

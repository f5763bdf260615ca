// Stand-in for the maker's framework: marks a model with the areas that may reach it (the registry configuration edit's model names
// none, so that custom areas do not reach it); data only, read by nothing here.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class MvcAreasAccessAuthorizeAttribute : Attribute
    {
        public MvcAreasAccessAuthorizeAttribute(string areas)
        {
            Areas = areas;
        }

        public string Areas { get; }
    }
}

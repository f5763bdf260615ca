// Stand-in for the maker's framework: marks a generated controller's method with the aspects applied to it ("MethodTrace,MethodMetrics"),
// its description, its name and its kind (data only).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MetaDataMethodAttribute : Attribute
    {
        public MetaDataMethodAttribute(string aspects, string description, string name, string kind)
        {
            Aspects = aspects;
            Description = description;
            Name = name;
            Kind = kind;
        }

        public string Aspects { get; private set; }
        public string Description { get; private set; }
        public string Name { get; private set; }
        public string Kind { get; private set; }
    }
}

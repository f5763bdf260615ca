// Stand-in for the maker's framework (Fenlalio.CommonLibrary.Common): marks a generated model's node with how it behaves (whether it is
// required); the model's validator and the node's own settings say so at run time, this attribute only records it.
using System;

namespace Fenlalio.CommonLibrary.Common
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class NodeBehaviourAttribute : Attribute
    {
        public bool IsRequired { get; set; }
    }
}

// Stand-in for the maker's framework: marks an action that reads the posted values of a branch of its model (the node named) before
// it runs (part 024's award edit's ChangeDoc marks its award so). The controller's model binding already loads the posted values of
// the whole model here, so the mark only names the branch.
namespace Fenlalio.CommonLibrary.MvcLib.Filters
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class ExecuteLoadTreeValuesAttribute : Attribute
    {
        public ExecuteLoadTreeValuesAttribute(string nodeName, bool includeChildNodes)
        {
            NodeName = nodeName;
            IncludeChildNodes = includeChildNodes;
        }

        public string NodeName { get; }

        public bool IncludeChildNodes { get; }
    }
}

// Stand-in for the product's own code: the generated base of a process instance found by the process instance search, as part 024's tendering management lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcessInstanceSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcessInstanceSearchQueryResultSetModelGenerated()
        {
            ProcessCode = new StringValueNode();
            AddChildNode(ProcessCode);
            ProcessName = new StringValueNode();
            AddChildNode(ProcessName);
            ProcessState = new StringValueNode();
            AddChildNode(ProcessState);
            StartDate = new StringValueNode();
            AddChildNode(StartDate);
        }

        public StringValueNode ProcessCode { get; set; }

        public StringValueNode ProcessName { get; set; }

        // The process's state (its translation key's last part).
        public StringValueNode ProcessState { get; set; }

        // The date the process started, as the list shows it (text).
        public StringValueNode StartDate { get; set; }
    }
}

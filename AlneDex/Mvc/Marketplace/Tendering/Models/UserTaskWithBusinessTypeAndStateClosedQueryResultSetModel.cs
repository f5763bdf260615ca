// Stand-in for the product's own code: a closed user task of a business type, as part 024's request proposal list shows it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel : MVCEntityModelBase
    {
        public UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel()
        {
            PerformerCode = new StringValueNode();
            AddChildNode(PerformerCode);
            TaskCode = new StringValueNode();
            AddChildNode(TaskCode);
        }

        public StringValueNode PerformerCode { get; set; }
        public StringValueNode TaskCode { get; set; }
    }
}

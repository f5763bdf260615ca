// Stand-in for the maker's framework: puts the communications values a service answers into model nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;

    public static class CommunicationsModelsAdapter
    {
        /// <summary>The mail priorities as a new list of nodes, one a value, in order (the list as given when there are none).</summary>
        public static NodeBase<MailPriorityValueNode> Transform(NodeBase<MailPriorityValueNode> list, CustomListDataContract<MailPriorityDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list ?? new NodeBase<MailPriorityValueNode>();
            list = new NodeBase<MailPriorityValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (MailPriorityDataContract priority in dcs.Items)
                list.AddChildNode(new MailPriorityValueNode(priority));
            return list;
        }
    }
}

// Stand-in for the product's own code: the transform of the contract notices' due dates into notice models, which no
// TenderingModelsAdapter piece holds (TenderingModelsAdapter.TransformContractNoticeModelValueNode.cs holds the other way); part
// 024's opportunity dossier management fills its notices with it.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The notices and the due date of their replies: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<ContractNoticeModelValueNode> Transform(NodeBase<ContractNoticeModelValueNode> models, CustomListDataContract<ContractNoticeDueDatesDataContract> dataContracts)
        {
            models = models ?? new NodeBase<ContractNoticeModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ContractNoticeDueDatesDataContract dataContract in dataContracts)
            {
                ContractNoticeModel model = new ContractNoticeModel();
                model.Id.Value = dataContract.Id;
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
                models.AddChildNode(new ContractNoticeModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }
    }
}

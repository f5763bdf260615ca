// Beside src/: the transform of the unapplied amendment notices of a procedure from their data contracts into their list, which part
// 024's procedure reply edit calls (from its init) and no TenderingModelsAdapter piece holds: each notice's row made anew.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<GetUnappliedAmendmentNoticesQueryResultSetModelValueNode> Transform(NodeBase<GetUnappliedAmendmentNoticesQueryResultSetModelValueNode> list, CustomListDataContract<GetUnappliedAmendmentNoticesQueryResultSetDataContract> dataContracts)
        {
            list = new NodeBase<GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>();
            if (dataContracts != null)
            {
                foreach (GetUnappliedAmendmentNoticesQueryResultSetDataContract dataContract in dataContracts)
                {
                    var model = new GetUnappliedAmendmentNoticesQueryResultSetModel();
                    model.RequestAmendmentUniqueIdentifier.Value = dataContract.RequestAmendmentUniqueIdentifier;
                    model.AmendmentDate.Value = dataContract.AmendmentDate;
                    model.OldContractNoticeVersion.Value = dataContract.OldContractNoticeVersion;
                    model.DispatchText.Value = dataContract.DispatchText;
                    list.AddChildNode(new GetUnappliedAmendmentNoticesQueryResultSetModelValueNode(model));
                }
            }
            return list;
        }
    }
}

// Beside src/: the value node ReportDetailTypeValueNode, which the Tendering models name and no file declares: it holds the side an award report detail is of, buyer or supplier (the award report detail's model holds it).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public class ReportDetailTypeValueNode : EnumValueNodeBase<ReportDetailTypeDataContract>
    {
        public ReportDetailTypeValueNode()
        {
        }

        public ReportDetailTypeValueNode(ReportDetailTypeDataContract? value)
            : base(value)
        {
        }
    }
}

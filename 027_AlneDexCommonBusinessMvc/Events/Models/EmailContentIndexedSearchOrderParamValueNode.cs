// Stand-in for the product's own code: the value node of an e-mail content search's order (part 028's
// EmailContentIndexedSearchOrderParamDataContract), which the Events models adapter names and the part does not ship.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EmailContentIndexedSearchOrderParamValueNode : EnumValueNodeBase<EmailContentIndexedSearchOrderParamDataContract>
    {
        public EmailContentIndexedSearchOrderParamValueNode()
        {
        }

        public EmailContentIndexedSearchOrderParamValueNode(EmailContentIndexedSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}

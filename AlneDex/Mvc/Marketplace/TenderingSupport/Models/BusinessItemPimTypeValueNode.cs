// Stand-in for the product's own code: a value node holding a BusinessItemPimTypeDataContract (a question's type).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemPimTypeValueNode : EnumValueNodeBase<BusinessItemPimTypeDataContract>
    {
        public BusinessItemPimTypeValueNode()
        {
        }

        public BusinessItemPimTypeValueNode(BusinessItemPimTypeDataContract? value)
            : base(value)
        {
        }
    }
}

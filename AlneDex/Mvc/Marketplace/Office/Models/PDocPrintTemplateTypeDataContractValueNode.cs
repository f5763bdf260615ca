// Stand-in for the product's own code: a value node holding the kind of file of a print template.
namespace AlneDex.Mvc.Marketplace.Office.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Office;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PDocPrintTemplateTypeDataContractValueNode : EnumValueNodeBase<PDocPrintTemplateTypeDataContract>
    {
        public PDocPrintTemplateTypeDataContractValueNode()
        {
        }

        public PDocPrintTemplateTypeDataContractValueNode(PDocPrintTemplateTypeDataContract? value)
            : base(value)
        {
        }
    }
}

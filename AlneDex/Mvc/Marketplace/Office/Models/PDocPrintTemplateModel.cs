// Stand-in for the product's own code: a print template of the documents a screen prints (part 001's evaluation system edit model holds it); its
// description is in its generated base.
namespace AlneDex.Mvc.Marketplace.Office.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PDocPrintTemplateModel : AlneDex.Mvc.Marketplace.Models.Generated.PDocPrintTemplateModelGenerated
    {
        public PDocPrintTemplateModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(CompanyCode = new StringValueNode());
            AddChildNode(TechnicalDocumentId = new Int64ValueNode());
            AddChildNode(Type = new PDocPrintTemplateTypeDataContractValueNode());
            AddChildNode(Target = new PDocTargetDataContractValueNode());
            AddChildNode(IsDefaultTemplate = new BooleanValueNode());
        }

        public StringValueNode Name { get; set; }

        // The company whose template it is (part 024's bids assessment report makes one from an uploaded file).
        public StringValueNode CompanyCode { get; set; }

        // The technical document of the kind of document it prints.
        public Int64ValueNode TechnicalDocumentId { get; set; }

        // The kind of file it is (a Word template).
        public PDocPrintTemplateTypeDataContractValueNode Type { get; set; }

        // What it prints (e.g. the procedure assessment report).
        public PDocTargetDataContractValueNode Target { get; set; }

        // Whether it is the one printed when none is chosen.
        public BooleanValueNode IsDefaultTemplate { get; set; }
    }
}

// Stand-in for the product's own generated code: the generated base of a print template (PDocPrintTemplateModel), with the member
// part 024's award edit reads through it (its description, which its report templates grid shows).
namespace AlneDex.Mvc.Marketplace.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class PDocPrintTemplateModelGenerated : MVCEntityModelBase
    {
        protected PDocPrintTemplateModelGenerated()
        {
            AddChildNode(Description = new StringValueNode());
        }

        // What the template is for (part 024's preliminary report template lookup shows it and copies it to the award).
        public StringValueNode Description { get; set; }
    }
}

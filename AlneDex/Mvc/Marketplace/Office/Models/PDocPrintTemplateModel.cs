// Stand-in for the product's own code: a print template of the documents a screen prints (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.Office.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PDocPrintTemplateModel : MVCEntityModelBase
    {
        public PDocPrintTemplateModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        // What the template is for (part 024's preliminary report template lookup shows it and copies it to the award).
        public StringValueNode Description { get; set; }
    }
}

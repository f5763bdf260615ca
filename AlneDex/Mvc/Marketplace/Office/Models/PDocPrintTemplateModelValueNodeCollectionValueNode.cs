// Stand-in for the product's own code: a node of the model tree holding a list of PDocPrintTemplateModel nodes (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.Office.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PDocPrintTemplateModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<PDocPrintTemplateModelValueNode, PDocPrintTemplateModel>
    {
    }
}

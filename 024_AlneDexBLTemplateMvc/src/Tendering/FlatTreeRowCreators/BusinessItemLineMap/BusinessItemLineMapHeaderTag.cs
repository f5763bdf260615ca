/*
 * Builds a serializable header tag for a business item line map, passing the model and first child
 * line to the base and copying two values from the model.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineMapHeaderTag : BusinessItemLineMapBaseHeaderTag<BusinessItemLineMapModel>
    {
        public BusinessItemLineMapHeaderTag(BusinessItemLineMapModel model, StringValueNode firstChildLine)
            : base(model, firstChildLine)
        {
            // The child-line count is the model's root line count minus two, held in a new node;
            // for example, 5 root lines give 3.
            this.NumberOfChildLines = new Int32ValueNode(model.NumberOfRootLines.Value.Value - 2);
            this.ComparativeAnalysisId = model.ComparativeAnalysisId.Value.Value;
        }
    }
}

// Stand-in for the product's own code: a node of the model tree holding a SelectPeriodAdministrativeDocumentTemplateModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SelectPeriodAdministrativeDocumentTemplateModelValueNode : MVCModelValueNodeBase<SelectPeriodAdministrativeDocumentTemplateModel>
    {
        public SelectPeriodAdministrativeDocumentTemplateModelValueNode()
        {
        }

        public SelectPeriodAdministrativeDocumentTemplateModelValueNode(SelectPeriodAdministrativeDocumentTemplateModel value)
            : base(value)
        {
        }
    }
}

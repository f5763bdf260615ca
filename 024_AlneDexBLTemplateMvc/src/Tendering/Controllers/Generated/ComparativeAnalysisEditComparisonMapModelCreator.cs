/*
 * Adjusts how the comparison map is set up when it is shown inside the comparative analysis edit
 * screen, on top of the shared creator it derives from. It overrides the hook the base LoadModel
 * calls once, right after the included map model is first created, and hands that new model the
 * parent's callback key when the parent has one.
 */
using System.Xml.Serialization;
using System.Web;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Common.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ComparativeAnalysisEditComparisonMapModelCreator : ComparativeAnalysisEditComparisonMapModelCreatorGenerated
    {
        public ComparativeAnalysisEditComparisonMapModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel parentModel) : base(parentModel){ }

        /// <summary>
        /// The base LoadModel calls this only on the branch where the included controller has no
        /// model yet. That call comes after Index(null) and before the model is added as a child of
        /// ParentModel, so anything set here is in place before the parent takes the model in.
        /// </summary>
        protected override void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BusinessItemLineMapController, AlneDex.BLTemplate.Mvc.Tendering.Models.BusinessItemLineMapModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> includeElement)
        {
            // With no value the callback parameters keep whatever the new model got from its
            // controller.
            if (ParentModel.ComparisonMapCallbackParentModelKey.HasValue)
            { 
                includeElement.IncludedController.Model.ComparisonMapCallbackParameters.ParentModelKey = ParentModel.ComparisonMapCallbackParentModelKey.Value; 
            }

            // The base hook is empty, so calling it after the key is set changes nothing today. It
            // keeps the override's order stable if the base ever adds steps.
            base.InitIncludeModel(includeElement);
        }
    }
}

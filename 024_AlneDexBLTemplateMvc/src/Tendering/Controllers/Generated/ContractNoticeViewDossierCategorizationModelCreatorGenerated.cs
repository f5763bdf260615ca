/*
 * Builds and loads the categorization editor embedded in a contract notice view. LoadModel makes a
 * new CategorizationEditController for the include element and ties it to the hosting controller.
 * It then either reuses the model reached through the key stored on the parent, or creates a new
 * model and writes its key back onto the parent. After that it copies the parent's enabled state
 * and category settings into the child and runs the child's element initialization steps in a
 * fixed order.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Generated;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ContractNoticeViewDossierCategorizationModelCreatorGenerated : IMVCIncludeModelCreator<CategorizationEditController, CategorizationEditModel, ContractNoticeViewModel>
    {
        public ContractNoticeViewModel ParentModel { get; set; }

        public ContractNoticeViewDossierCategorizationModelCreatorGenerated(ContractNoticeViewModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, ContractNoticeViewModel> includeElement)
        {
            // A new controller is made on every call, so its state comes only from the key and the
            // parent values set below.
            includeElement.IncludedController = new CategorizationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the hosting controller's context puts the child in the same request, and
            // ParentController links the two.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            if (ParentModel.DossierCategorizationModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            } 

            // A null model means nothing was loaded for the key, which also covers a parent with
            // no key yet. In that case a new model is built without a transaction or element
            // setup, registered as a child of the parent, and given the include's client id as its
            // prefix.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View(null);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the new key on the parent means the next load takes the keyed branch
                // above.
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These values are copied on every load, not only when the model is created.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentCat.SetAttributeValue(ParentModel.CurrentCategory.Value, true, false);
                        includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);

            // Element setup was skipped at creation, so these steps run here, after the parent
            // values are in place.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// This hook is empty. It runs only for a newly created model, before that model is
        /// attached to the parent and its prefix is set.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<CategorizationEditController, CategorizationEditModel, ContractNoticeViewModel> includeElement)
        {
        }
    }
}

/*
 * Builds the categorization editor that is embedded in the contract notice view and connects it to
 * that view. LoadModel creates a fresh CategorizationEditController and attaches it to the host
 * controller. It then either hands the child the categorization model key stored on the parent, or
 * creates a new child model and writes that model's key back onto the parent. On every load, the
 * parent's enabled flag, current category and categorization system name are pushed into the child
 * model. The child's binding and element-initialization hooks then run in a fixed order.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using StarterSTSLib;

using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public class ContractNoticeViewDossierCategorizationModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// This is the host view model. It supplies the stored child key and the values copied into
        /// the child on every load, and it receives a newly created child model and its key.
        /// </summary>
        public AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel ParentModel
        {
            get;
            set;
        }

        public ContractNoticeViewDossierCategorizationModelCreatorGenerated(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// The child controller is recreated on each call, so anything carried between loads has to
        /// travel through ParentModel, mainly DossierCategorizationModelKey.
        /// </summary>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> includeElement)
        {
            includeElement.IncludedController = new AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child shares the host's ControllerContext and so sees the same request. ModelKey
            // is assigned before Model is first read at the null check below.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.DossierCategorizationModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.DossierCategorizationModelKey.Value);
            }
            // This branch runs only when the child has no model yet. The two Avoid flags are set
            // before View(null), and the following lines dereference Model, so they rely on
            // View(null) having populated it.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View(null);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The child's view-element prefix is taken from the include element's ClientId,
                // which keeps the child's elements tied to this particular include.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the new key back means that a later LoadModel with the same parent takes
                // the HasValue branch above and reuses this model key.
                ParentModel.DossierCategorizationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These copies run on every load, not only for new models, so the child follows the
            // parent's current enabled state, category and categorization system.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentCat.SetAttributeValue(ParentModel.CurrentCategory.Value, true, false);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);
            // The hooks must run in this order: after-bind, before-initialize, building the render
            // element, then after-initialize.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// This empty extension point is called only for a newly created child model. It runs after
        /// View(null) and before the model is added to the parent and its prefix and key are
        /// recorded, so an override can fill the new model first.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> includeElement)
        {
        }
    }
}

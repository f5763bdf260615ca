using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MessageContracts;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Mvc.Models;
using System.Web.Hosting;
using System.Web;
using System.Drawing.Imaging;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.Utils;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Entities.Marketplace;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using System.Drawing.Imaging;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    ///Base class for ViewElement managing IView ApprovalWorkflowInstanceTreeView [IncludeModel]. Element provides methods for ViewElement managing/initializing. Should not be used for extending controllers.
    /// </summary>
    public class AnnualPurchasingPlanEditAnnualPurchasingPlanEditTreeViewModelCreatorGenerated:IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, AnnualPurchasingPlanEditModel>
    {
        #region private variables
        #endregion private variables

        #region Public properties
        /// <summary>
        /// The parent Model of the IncludeModel   
        /// </summary>
        public AnnualPurchasingPlanEditModel ParentModel { get; set; }
        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parentModel">The parent model of the MVCInclude View element</param>
        public AnnualPurchasingPlanEditAnnualPurchasingPlanEditTreeViewModelCreatorGenerated(AnnualPurchasingPlanEditModel parentModel)
        {
            // ParentModel is not checked for null, and LoadModel dereferences it straight away.
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, AnnualPurchasingPlanEditModel> includeElement)
        {
            // A new controller instance is built on every request. It shares the parent's
            // ControllerContext and treats the parent as its ParentController, so it works inside
            // the page's request rather than as a request of its own.
            includeElement.IncludedController = new AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            //If model key is not empty, feed it to the controller to load the model based on the key
            if(ParentModel.@AnnualPurchasingPlanEditTreeViewModelKey.HasValue)
            {
                // The key is set before Model is read below, so the controller can load an
                // existing included model by this key.
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.@AnnualPurchasingPlanEditTreeViewModelKey.Value);
            }
            // Display and the parent registration run only when the key did not yield a model.
            // That covers the first request, and also a request whose key is set but loads
            // nothing. A model reloaded by key keeps its state and is only brought in line with
            // the parent below.
            if (includeElement.IncludedController.Model == null)
            {
                // These flags must be set before Display so that it runs the init transaction but
                // leaves element initialization to InitializeWorkflowInstanceElement, which is
                // called further down after the attributes are set.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                ((ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController).@Display(@ParentModel.@ApprovalWorkflowUniqueIdentifier.Value, @ParentModel.@PPIId.Value.Value, @ParentModel.@ProcedureHookName.Value, @ParentModel.@DocumentType.Value);
                InitIncludeModel(includeElement);
                // The child model is registered before its key is copied back, so the parent knows
                // the child as soon as the child exists.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The prefix is the include element's client id. Element names of the tree view
                // are derived from it so they do not clash with the parent page's elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the new model's key on the parent lets the next request take the branch
                // above and reload this same included model by key, instead of calling Display
                // again and creating a fresh one.
                ParentModel.AnnualPurchasingPlanEditTreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            //If the included model is not supossed to be enabled then disable it
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
// If you need adding a model attribute for this view add it below
			((ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).@Team.SetAttributeValue(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)ParentModel.@CurrentAnnualPurchasingPlan.Value).@Team.Value, true);
			((ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).@TaskOwnersValidation.SetAttributeValue(ParentModel.@TaskOwnersValidation.Value, true);
			((ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).@SaveTeam.SetAttributeValue(new BooleanValueWrapper(false).Value, true);

            //Call controller life-cycle events OnAfterModelBinds
            includeElement.IncludedController.OnAfterModelBinds();

            //Call controller life-cycle events OnBeforeInitializeElementsEvent
            includeElement.IncludedController.OnBeforeInitializeElements();

            //Initialize subordinate elements.
            ((ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController).InitializeWorkflowInstanceElement();

            //Call controller life-cycle events OnAfterInitializeElements
            includeElement.IncludedController.OnAfterInitializeElements();

        }

        /// <summary>
        /// This hook runs only on the creation path, after Display and before the model is
        /// registered with the parent and its key stored. It does nothing here and is meant to be
        /// overridden in the subclass.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, AnnualPurchasingPlanEditModel> includeElement)
        {
// If you need adding a model attribute for this view add it in the subclass
        }
        #endregion Public methods
    }
    /// <summary>
    ///ViewElement managing IView ApprovalWorkflowInstanceTreeView [IncludeModel]. Element provides methods for ViewElement managing/initializing. Can be used for extending controllers.
    /// </summary>
    public class AnnualPurchasingPlanEditAnnualPurchasingPlanEditTreeViewModelCreator : AnnualPurchasingPlanEditAnnualPurchasingPlanEditTreeViewModelCreatorGenerated
    {
        #region private variables
        #endregion private variables

        #region Public methods

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parentModel">The parent model of the MVCInclude View element</param>
        public AnnualPurchasingPlanEditAnnualPurchasingPlanEditTreeViewModelCreator(AnnualPurchasingPlanEditModel parentModel)
            : base(parentModel)
        {
        }
        #endregion Public methods
    }
}

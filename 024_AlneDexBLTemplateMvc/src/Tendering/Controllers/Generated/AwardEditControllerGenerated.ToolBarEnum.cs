using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.CommonTypes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// SpecializedControllerBase type
	/// </summary>
    #pragma warning disable CS0108
    public abstract partial class AwardEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		#region Enumerations

        /// <summary>
        /// Enumerate names of every button of the tool bar of the view
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
			/// To identify the action when clicking on Back.
			/// </summary>
            [MVCViewElementDefine("deleteLink", null, null)]
			Back,
            /// <summary>
			/// To identify the action when clicking on CancelAward.
			/// </summary>
            [MVCViewElementDefine("cancelAwardLink", null, null)]
			CancelAward,
            /// <summary>
			/// To identify the action when clicking on ConfirmAward.
			/// </summary>
            [MVCViewElementDefine("confirmAwardLink", null, null)]
			ConfirmAward,
            /// <summary>
			/// To identify the action when clicking on CreateAward.
			/// </summary>
            [MVCViewElementDefine("createAwardLink", null, null)]
			CreateAward,
            /// <summary>
			/// To identify the action when clicking on UpdateButton.
			/// </summary>
            [MVCViewElementDefine("updateLink", null, null)]
			UpdateButton,
            /// <summary>
			/// To identify the action when clicking on Print.
			/// </summary>
            [MVCViewElementDefine("printLink", null, null)]
			Print,
            /// <summary>
			/// To identify the action when clicking on PreviousStepButton.
			/// </summary>
            [MVCViewElementDefine("previousButton", null, null)]
			PreviousStepButton,
            /// <summary>
			/// To identify the action when clicking on DorviFenButton.
			/// </summary>
            [MVCViewElementDefine("nextButton", null, null)]
			DorviFenButton,
            /// <summary>
			/// To identify the action when clicking on ClosePopUp.
			/// </summary>
            [MVCViewElementDefine("closePopUp", null, null)]
			ClosePopUp,
        }

        #endregion

		#region UI elements

        ///<summary>
        ///Resource lbSubstitutionInformationText
        ///</summary>
        private global::System.Nullable<bool> __cf0()
        {
            // True only when at least one lot is available and the current award is a new entity;
            // a null count is never returned, the nullable only fits the resource binding. For
            // example, with two lots and a saved award the result is false.
            return new global::System.Nullable<bool>(((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(base.Model.AvailableRequestLots)).Value.Count() > 0) && object.Equals(((MVCEntityModelBase)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentAward)).Value)).IsNew, true)));
        }

        ///<summary>
        ///Resource lbLotDescriptionInformationText
        ///</summary>
        private global::System.Nullable<bool> __cf1()
        {
            // Hides the resource only in the create award perspective and shows it in every other
            // perspective.
            return new global::System.Nullable<bool>((!object.Equals(base.Model.CurrentPerspective, AwardEditPerspectiveEnum.CreateAward)));
        }

        ///<summary>
        ///Resource pnlStepManagerPanel
        ///</summary>
        private global::System.Nullable<bool> __cf2()
        {
            // Shown from the second visible step onwards, but never while the step manager shows
            // its steps in document mode.
            return new global::System.Nullable<bool>(((!object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Document))));
        }

        ///<summary>
        ///Resource pnlCreateStepNavToolBar
        ///</summary>
        private global::System.Nullable<bool> __cf3()
        {
            // False on the last visible step. This means a single visible step counts as both
            // first and last, so both step conditions are false there.
            return new global::System.Nullable<bool>((!object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetLastVisibleStep())));
        }

        ///<summary>
        ///Resource lbMandatoryFields1
        ///</summary>
        private static bool __cf4()
        {
            // Constant false, so this resource never shows whatever the model holds.
            return false;
        }

        ///<summary>
        ///Resource litBackUrlString
        ///</summary>
        private global::Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper __cf5()
        {
            // Back links go to the URL of the previous context kept in the model.
            return base.Model.PreviousContextUrl;
        }

        ///<summary>
        ///Resource litTranslatedDirectoryLabelFolder
        ///</summary>
        private static global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __cf6(global::System.String folderName, global::System.String folderLabel)
        {
            // Only the label is used. The folder name is ignored, so two folders with the same
            // label render the same text.
            return new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        ///<summary>
        ///Resource shown when lots are available for a new award
        ///</summary>
        private global::System.Nullable<bool> __cf7()
        {
            // Same rule as __cf0: lots must be available and the award must still be new.
            return new global::System.Nullable<bool>(((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(base.Model.AvailableRequestLots)).Value.Count() > 0) && object.Equals(((MVCEntityModelBase)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentAward)).Value)).IsNew, true)));
        }

        ///<summary>
        ///Resource hidden in the create award perspective
        ///</summary>
        private global::System.Nullable<bool> __cf8()
        {
            return new global::System.Nullable<bool>((!object.Equals(base.Model.CurrentPerspective, AwardEditPerspectiveEnum.CreateAward)));
        }

        ///<summary>
        ///Resource shown after the first visible step outside document mode
        ///</summary>
        private global::System.Nullable<bool> __cf9()
        {
            // Same rule as __cf2, using the first visible step and the document view mode.
            return new global::System.Nullable<bool>(((!object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Document))));
        }

        ///<summary>
        ///Resource shown before the last visible step
        ///</summary>
        private global::System.Nullable<bool> __cf10()
        {
            return new global::System.Nullable<bool>((!object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetLastVisibleStep())));
        }

        ///<summary>
        ///Resource never shown
        ///</summary>
        private static bool __cf11()
        {
            return false;
        }

        ///<summary>
        ///Resource back url
        ///</summary>
        private global::Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper __cf12()
        {
            return base.Model.PreviousContextUrl;
        }

        ///<summary>
        ///Resource vwDisclaimerWidget
        ///</summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode __cf13()
        {
            // The disclaimer widget is bound to the disclaimer agreement node of the model.
            return base.Model.DisclaimerAgreement;
        }

        ///<summary>
        ///Resource never shown
        ///</summary>
        private static bool __cf14()
        {
            return false;
        }
		#endregion UI elements
    }
    #pragma warning restore CS0108

    /// <summary>
	/// Include model creator for the type IdentifiersSummaryWidgetModel with the parent model type AwardEditModel
	/// </summary>
    public class AwardEditIdentifiersSummaryWidgetModelCreatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController, global::AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		/// <summary>
        /// Reference to the parent model
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel ParentModel { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AwardEditIdentifiersSummaryWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel parentModel)
        {
            // The parent model is kept so that LoadModel can read the widget key, the award and
            // the step from it and write the key back to it.
            this.ParentModel = parentModel;
        }

        /// <summary>
	    /// Initializes the supplied include element
	    /// </summary>
	    /// <param name="includeElement">MVCInclude element</param>
        public virtual void LoadModel(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController, global::AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        {
            // Each call builds a fresh widget controller and hands it the parent's controller
            // context and parent controller, so the widget shares the request of the award page.
            includeElement.IncludedController = new global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            
            // The stored key lets a later call reattach the widget to its existing model instead
            // of creating a new one; when the key is empty the widget starts without a key.
            if (this.ParentModel.IdentifiersSummaryWidgetModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ParentModel.IdentifiersSummaryWidgetModelKey.Value);
            }

            // The widget model is built only when none was found for the key, so repeated loads
            // reuse one child model and register it with the parent only once.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Elements are not initialised inside View here, because the calls at the end of
                // this method initialise them after the widget model has been set up.
                includeElement.IncludedController.AvoidInitializingElements = true;
                // This reads the identifier of the current award, so CurrentAward must hold an
                // award model at this point; the second argument is always false.
                includeElement.IncludedController.View(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)this.ParentModel.CurrentAward.Value).UniqueIdentifier.Value, new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
                 
                 
                 
                 
                 
                // Hook for subclasses, called after the widget model exists but before it is
                // attached to the parent and keyed.
                this.InitIncludeModel(includeElement);
			
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The client id of the include becomes the prefix of the widget's view elements,
                // keeping its element names apart from those of the page.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

                // The key is written back to the parent so that the next load, for example on a
                // postback, finds this model through the branch above.
                this.ParentModel.IdentifiersSummaryWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // These values are copied on every load, whether the model is new or reused, so the
            // widget follows the current enabled state, award and step of the page.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            // Whether serial numbers show depends on the metadata of the current step, so
            // CurrentStep must hold a step metadata model.
            includeElement.IncludedController.Model.ShowSerialNumber.SetAttributeValue(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)this.ParentModel.CurrentStep.Value).DisplaySerialNumber.Value, true, false);
            

            
            includeElement.IncludedController.Model.CurrentDocument.SetAttributeValue(this.ParentModel.CurrentAward.Value, true, false);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(this.ParentModel.CurrentStep.Value, true, false);
            

            // The lifecycle hooks run in the order bind, before init, summary element init, after
            // init; each later step can rely on the earlier ones.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();

            includeElement.IncludedController.InitializeSummaryInfoElement();

            includeElement.IncludedController.OnAfterInitializeElements();
        }

      	/// <summary>
        /// Method to be overridden allowing init specific overrides to its core functionality
        /// </summary>
        protected virtual void InitIncludeModel(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController, global::AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        {
        }
    }

    /// <summary>
	/// Include model creator for the type IdentifiersSummaryWidgetModel with the parent model type AwardEditModel
	/// </summary>
    public class AwardEditIdentifiersSummaryWidgetModelCreator : AwardEditIdentifiersSummaryWidgetModelCreatorGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AwardEditIdentifiersSummaryWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel parentModel)
            : base(parentModel)
        {
        }
    }
}

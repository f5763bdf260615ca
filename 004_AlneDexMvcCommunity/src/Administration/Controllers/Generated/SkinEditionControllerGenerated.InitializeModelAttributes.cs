/*
 * Sets up the skin edition controller's model and handles its step wizard and selection postbacks.
 * InitializeModelAttributes gives each model value holder a new object or tree node, and it fills
 * the language list only when that list has no value. The three navigation actions apply the
 * posted form, move the step manager and rebuild the step elements. They then render the manager
 * plus a show-or-hide class for each step and return an empty result. The five selection actions
 * share one pipeline: ensure a model, apply the form, check credits, run the before meta action,
 * call a virtual Internal hook, run the after meta action and record credit on success.
 */
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Constants;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {

        /// <summary>
		///  InitializeModelAttributes
		/// </summary>
		protected override void InitializeModelAttributes()
        {
            
            // Each object-valued holder is replaced without any check, so a value it already held
            // is discarded every time this method runs.
            Model.CurrentSkin.Value = new AlneDex.Mvc.Community.Administration.Models.SkinModel();
            
            Model.Company.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
            
            // Each tree holder gets a new NodeBase root, and InitializeChildNodes is called on
            // that root at once. The same pair of calls is repeated below for markets, portals and
            // original portals.
            Model.SkinCompanies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            Model.SkinCompanies.Value.InitializeChildNodes();
            
            Model.Market.Value = new AlneDex.Mvc.Community.Administration.Models.MarketModel();
            
            Model.SkinMarkets.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            Model.SkinMarkets.Value.InitializeChildNodes();
            
            Model.Portal.Value = new AlneDex.Mvc.Community.Administration.Models.PortalModel();
            
            Model.SkinPortals.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            Model.SkinPortals.Value.InitializeChildNodes();
            
            Model.OriginalSkinPortals.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            Model.OriginalSkinPortals.Value.InitializeChildNodes();
            
            Model.CurrentContacts.Value = new AlneDex.Mvc.Community.Administration.Models.SkinContactsModel();
            
            // The selected language always takes the current culture's name and overwrites any
            // earlier selection, even when the language list below is kept.
            Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            // The list is rebuilt only when MultiLanguages has no value; an existing list is kept
            // as it is.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // Adds one StringValueNode child per allowed language code, in the order the codes
                // are enumerated.
                foreach (var value in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(value));
                }
            }
            
        }

        /// <summary>
		/// This function implements logic of receiving GoToStep from Step Manager.
		/// </summary>
		/// <returns></returns>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // The posted form is applied and MainFormUpdateReferenceDataVersionNorm is called
            // before the step manager moves, so the step change works on the submitted values.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            AvoidValidationSummary = true;
            // PostBackArguments is passed to GoToStep as it stands; the target step comes from the
            // postback arguments, not from frmData.
            Model.StepManager.GoToStep(PostBackArguments);
            
            // Both elements are rebuilt after navigation so they reflect the new current step.
            // OnAfterInitializeElements then runs once on the rebuilt elements.
            InitializeStepManagerElement();
            InitializeStepPlaceElement();
            
            OnAfterInitializeElements();
            
            // Output goes straight through this writer, which is why the action returns an
            // EmptyResult instead of a view.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
                
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    // The target id joins the step place id and the step id with an underscore;
                    // for example "P" and "S1" give "P_S1". The step equal to CurrentStep gets
                    // PlaceHolderDisplay and every other step gets PlaceHolderHidden.
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), (step != _stpmStepManager.CurrentStep) ? ("PlaceHolderHidden") : ("PlaceHolderDisplay"), writer);
                }
                
            }
            
            return new EmptyResult();
        }

        /// <summary>
		/// This function implements logic of receiving GoToDorviFen from Step Manager.
		/// </summary>
		/// <returns></returns>
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            AvoidValidationSummary = true;
            // GoToDorviFen is called with true. The Internal hook then runs after the manager has
            // moved and before the elements are rebuilt, so an override sees the new step.
            Model.StepManager.GoToDorviFen(true);
            
            StepManagerGoToDorviFenInternal();
            
            InitializeStepManagerElement();
            InitializeStepPlaceElement();
            
            OnAfterInitializeElements();
            
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
                
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), (step != _stpmStepManager.CurrentStep) ? ("PlaceHolderHidden") : ("PlaceHolderDisplay"), writer);
                }
                
            }
            
            return new EmptyResult();
        }

        /// <summary>
		/// This function implements logic of receiving GoToPreviousStep from Step Manager.
		/// </summary>
		/// <returns></returns>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            AvoidValidationSummary = true;
            // GoToPreviousStep takes no argument here, unlike GoToDorviFen(true).
            Model.StepManager.GoToPreviousStep();
            
            // The hook has the same place as in StepManagerGoToDorviFen: after the manager moves
            // back and before the elements are rebuilt.
            StepManagerGoToPreviousStepInternal();
            
            InitializeStepManagerElement();
            InitializeStepPlaceElement();
            
            OnAfterInitializeElements();
            
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
                
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), (step != _stpmStepManager.CurrentStep) ? ("PlaceHolderHidden") : ("PlaceHolderDisplay"), writer);
                }
                
            }
            
            return new EmptyResult();
        }

        /// <summary>
		/// This function implements logic of receiving sheduled generic Validate action.
		/// </summary>
		/// <returns></returns>
		public virtual ActionResult StepManagerValidate(string stepId)
        {
            // This action takes no form, so validation runs on the values already in the model.
            // Only the step manager element is rebuilt and rendered here, with no placeholder
            // class updates.
            AvoidValidationSummary = true;
            Model.StepManager.Validate(stepId);
            InitializeStepManagerElement();
            
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
            }
            
            return new EmptyResult();
        }

        /// <summary>
		/// This function allows for custom implementation of going to the next step
		/// </summary>
		protected virtual void StepManagerGoToDorviFenInternal()
        {
        }

        /// <summary>
		/// This function allows for custom implementation of going to the previous step
		/// </summary>
		protected virtual void StepManagerGoToPreviousStepInternal()
        {
        }

        /// <summary>
		/// This function initializes Step Manager and all its steps.
		/// </summary>
		public virtual void InitializeStepManager()
        {
            // A new manager replaces any existing one, discarding its state. It is given the model
            // before steps are added.
            this.Model.StepManager = new MVCStepManager();
            this.Model.StepManager.Model = this.Model;
            
            // Four steps are added in this fixed order: stpSkinHeader, stpSkinMenu,
            // stpSkinContent, stpSkinFooter.
            MVCStep step0 = new MVCStep();
            step0.Id = "stpSkinHeader";
            this.Model.StepManager.AddStep(step0);
            
            MVCStep step1 = new MVCStep();
            step1.Id = "stpSkinMenu";
            this.Model.StepManager.AddStep(step1);
            
            MVCStep step2 = new MVCStep();
            step2.Id = "stpSkinContent";
            this.Model.StepManager.AddStep(step2);
            
            MVCStep step3 = new MVCStep();
            step3.Id = "stpSkinFooter";
            this.Model.StepManager.AddStep(step3);
        }

        /// <summary>
		/// ActionPortalSelection
		/// </summary>
		/// <returns></returns>
		public ActionResult PortalSelection(FormCollection frmData)
        {
            // A model is created only when storage is disabled and no model exists; with storage
            // enabled this step is skipped even if the model is null.
            if(!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            // The form is applied before the credit and meta action checks, so the model holds the
            // submitted values even when a check fails.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            // The result starts as EmptyResult, so an AJAX request that fails a check gets an
            // empty response, while a normal request gets the full view.
            ActionResult result = new EmptyResult();
            
            // The check uses a key without ScreenCode, while the credit recorded below adds the
            // prefix. For example, a ScreenCode of "ADM" records
            // "ADM.SkinEdition.PortalSelection".
            if (!HasCreditsToPerformAction("SkinEdition.PortalSelection"))
            {
                AddCreditsInsufficientMessage();
                // Elements are rebuilt only for a full page response; an AJAX request skips this
                // and returns the empty result with the message added.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            // If the before meta action returns false, the action stops before
            // PortalSelectionInternal runs, and neither the after meta action nor the credit step
            // follows.
            if(!ExecuteBeforeActionMetaAction("PortalSelection"))
            {
                AddExecuteBeforeActionFailedMessage("PortalSelection");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            
            // Overrides of the Internal hook supply the action's real behavior and receive the
            // form already applied to the model.
            result = PortalSelectionInternal(frmData);
            
            // The after meta action runs whatever the hook returned, but credit is recorded only
            // if IsActionSuccesful reports success afterwards.
            ExecuteAfterActionMetaAction("PortalSelection");
            if (IsActionSuccesful())
            {
                // The recorded credit names the action, the controller "SkinEdition" and the area
                // "Community".
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.PortalSelection", "SkinEdition", "Community");
            }
            
            return result;
        }

        /// <summary>
		/// This function should be called in main ActionPortalSelection
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult PortalSelectionInternal(FormCollection frmData)
        {
            // The default hook rebuilds all elements and renders ViewName with the current model,
            // the same output as the fallback when a check fails.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
		/// ActionMarketSelection
		/// </summary>
		/// <returns></returns>
		public ActionResult MarketSelection(FormCollection frmData)
        {
            // MarketSelection runs the same pipeline as PortalSelection, using its own credit key,
            // meta action name and MarketSelectionInternal hook.
            if(!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            ActionResult result = new EmptyResult();
            
            // The check key "SkinEdition.MarketSelection" has no ScreenCode prefix; the recorded
            // credit key does.
            if (!HasCreditsToPerformAction("SkinEdition.MarketSelection"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(!ExecuteBeforeActionMetaAction("MarketSelection"))
            {
                AddExecuteBeforeActionFailedMessage("MarketSelection");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            
            // An override of MarketSelectionInternal decides the response; an AJAX caller gets
            // whatever ActionResult it returns.
            result = MarketSelectionInternal(frmData);
            
            ExecuteAfterActionMetaAction("MarketSelection");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.MarketSelection", "SkinEdition", "Community");
            }
            
            return result;
        }

        /// <summary>
		/// This function should be called in main ActionMarketSelection
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult MarketSelectionInternal(FormCollection frmData)
        {
            // The default rebuilds the elements and returns the full view.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
		/// ActionCompanySelection
		/// </summary>
		/// <returns></returns>
		public ActionResult CompanySelection(FormCollection frmData)
        {
            // CompanySelection repeats the same pipeline, keyed on "CompanySelection" for credits
            // and meta actions.
            if(!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            ActionResult result = new EmptyResult();
            
            if (!HasCreditsToPerformAction("SkinEdition.CompanySelection"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(!ExecuteBeforeActionMetaAction("CompanySelection"))
            {
                AddExecuteBeforeActionFailedMessage("CompanySelection");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            
            // Runs only after both the credit check and the before meta action succeed.
            result = CompanySelectionInternal(frmData);
            
            ExecuteAfterActionMetaAction("CompanySelection");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.CompanySelection", "SkinEdition", "Community");
            }
            
            return result;
        }

        /// <summary>
		/// This function should be called in main ActionCompanySelection
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult CompanySelectionInternal(FormCollection frmData)
        {
            // The default rebuilds the elements and returns the full view.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
		/// ActionHeaderStyleChanged
		/// </summary>
		/// <returns></returns>
		public ActionResult HeaderStyleChanged(FormCollection frmData)
        {
            // HeaderStyleChanged repeats the same pipeline, keyed on "HeaderStyleChanged".
            if(!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            ActionResult result = new EmptyResult();
            
            if (!HasCreditsToPerformAction("SkinEdition.HeaderStyleChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(!ExecuteBeforeActionMetaAction("HeaderStyleChanged"))
            {
                AddExecuteBeforeActionFailedMessage("HeaderStyleChanged");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            
            // Runs only after both checks pass; the after meta action and credit step follow.
            result = HeaderStyleChangedInternal(frmData);
            
            ExecuteAfterActionMetaAction("HeaderStyleChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.HeaderStyleChanged", "SkinEdition", "Community");
            }
            
            return result;
        }

        /// <summary>
		/// This function should be called in main ActionHeaderStyleChanged
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult HeaderStyleChangedInternal(FormCollection frmData)
        {
            // The default rebuilds the elements and returns the full view.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
		/// ActionMenuStyleChanged
		/// </summary>
		/// <returns></returns>
		public ActionResult MenuStyleChanged(FormCollection frmData)
        {
            // MenuStyleChanged repeats the same pipeline, keyed on "MenuStyleChanged".
            if(!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm()            ;
            
            ActionResult result = new EmptyResult();
            
            if (!HasCreditsToPerformAction("SkinEdition.MenuStyleChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(!ExecuteBeforeActionMetaAction("MenuStyleChanged"))
            {
                AddExecuteBeforeActionFailedMessage("MenuStyleChanged");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            
            // Runs only after both checks pass; credit is recorded afterwards only if
            // IsActionSuccesful is true.
            result = MenuStyleChangedInternal(frmData);
            
            ExecuteAfterActionMetaAction("MenuStyleChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.MenuStyleChanged", "SkinEdition", "Community");
            }
            
            return result;
        }

        /// <summary>
		/// This function should be called in main ActionMenuStyleChanged
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult MenuStyleChangedInternal(FormCollection frmData)
        {
            // The default rebuilds all elements before rendering, so the view reflects the menu
            // style values just applied from the form.
            this.InitializeElements();
            return View(ViewName, Model);
        }
    }

}

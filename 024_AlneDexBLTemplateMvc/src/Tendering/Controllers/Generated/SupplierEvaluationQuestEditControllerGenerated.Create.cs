/*
 * Serves the Create, Update and View GET actions of the quest edit screen. Each action builds a
 * new model when ModelStorageEnabled is on, checks the user's credits and a before-action meta
 * action, then loads the model through InitModel and renders the view. Update and View first store
 * the incoming document identifier in a controller field for later steps. InitModelInternal calls
 * the tendering service, and FillModel copies the parts the response carries into the model.
 * GetHyperLink, GetPageId and GetPackageId read the model's InitAction and CurrentPerspective to
 * give this screen's link and ids.
 */
using System.Linq;
using System.Text;
using System.Web.SessionState;
using System.Web;
using System.Web.Mvc;
using System.Web.Configuration;
using System.ServiceModel;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.MetaModel;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.SOA.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Translator.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.MetaModels.Security;
using AlneDex.CommonBusiness.Mvc.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
    {
        /// <summary>
        /// The steps run in a fixed order: model setup, credit check, before-action meta action,
        /// CreateInternal, after-action meta action, and crediting only when the action succeeded.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A perspective already set on the controller wins; only when _currentPerspective
                // has no value does the model start in SupplierEvaluationQuestCreate.
                Model = new SupplierEvaluationQuestEditModel(SupplierEvaluationQuestEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            // retResult stays an EmptyResult for an Ajax request that fails either check, so such
            // a request gets an empty result after its message is added.
            ActionResult retResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationQuestEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    retResult = CreateInternal();
                    // The after-action meta action also runs when CreateInternal returned an
                    // EmptyResult because of a redirect; crediting then depends only on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        // The credited key joins ScreenCode and the action key with a dot, so a
                        // screen code S gives "S.SupplierEvaluationQuestEdit.Create".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." +  "SupplierEvaluationQuestEdit.Create" , "SupplierEvaluationQuestEdit","BusinessLine");
                    }
                 }
                 else
                 {
                    AddExecuteBeforeActionFailedMessage("Create");            
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are set up here because CreateInternal never ran, and the view
                        // needs them to show the failure message.
                        InitializeElements();
                        retResult = View(this.ViewName, Model);
                    }
                 }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retResult = View(this.ViewName, Model);
                }
            }
            return retResult;
        }
        
        /// <summary>
        /// The model is loaded first; element and view-action setup can be skipped through
        /// AvoidInitializingElements, but the view is still rendered.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            // If loading the model started a redirect, an empty result is returned so no view is
            // rendered on top of it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// With perspective SupplierEvaluationQuestCreate this gives
        /// "Tendering/SupplierEvaluationQuestEdit/Create?Perspective=SupplierEvaluationQuestCreate",
        /// a relative path with no leading slash.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/SupplierEvaluationQuestEdit/Create");            
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(string docUniqueIdentifier)
        {
            // The identifier is kept on the controller before the model is built, so later steps
            // of this request can read it; nothing here checks it for null or empty.
            _updateDocUniqueIdentifier = docUniqueIdentifier; 
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a set perspective, Update starts in SupplierEvaluationQuestUpdate.
                Model = new SupplierEvaluationQuestEditModel(SupplierEvaluationQuestEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestUpdate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed after attribute initialization and before default
                // values; the base version does nothing.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                // Update and View refresh the current context URL, while Create does not.
                UpdateCurrentContextUrl();
            }
            ActionResult retResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationQuestEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    retResult = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." +  "SupplierEvaluationQuestEdit.Update" , "SupplierEvaluationQuestEdit","BusinessLine");
                    }
                 }
                 else
                 {
                    AddExecuteBeforeActionFailedMessage("Update");            
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retResult = View(this.ViewName, Model);
                    }
                 }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retResult = View(this.ViewName, Model);
                }
            }
            return retResult;
        }
        
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Empty hook that a derived controller can override to apply Update's request arguments to
        /// the model.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/SupplierEvaluationQuestEdit/Update");            
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }
        /// <summary>
        /// This action shares its name with Controller.View; the two-argument calls below still
        /// reach the base overload that renders a view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier)
        {
             // Kept in a field of its own, apart from the Update identifier, for the later steps
             // of this request.
             _viewDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a set perspective, View starts in SupplierEvaluationQuestView.
                Model = new SupplierEvaluationQuestEditModel(SupplierEvaluationQuestEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult retResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationQuestEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    retResult = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." +  "SupplierEvaluationQuestEdit.View" , "SupplierEvaluationQuestEdit","BusinessLine");
                    }
                 }
                 else
                 {
                    AddExecuteBeforeActionFailedMessage("View");            
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retResult = View(this.ViewName, Model);
                    }
                 }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retResult = View(this.ViewName, Model);
                }
            }
            return retResult;
        }
        
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Empty hook, like the Update one, for View's request arguments.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }
        
        protected virtual string GetViewHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/SupplierEvaluationQuestEdit/View");            
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }
        
        /// <summary>
        /// Gives null when there is no model or when InitAction is none of Create, Update or View.
        /// </summary>
        protected override string GetHyperLink()
        {
            string retUrl = null;
            if (Model != null)
            {
                if (Model.InitAction == SupplierEvaluationQuestEditInitActionEnum.Create)
                {
                    retUrl = GetCreateHyperLink(); 
                }
                else if (Model.InitAction == SupplierEvaluationQuestEditInitActionEnum.Update)
                {
                    retUrl = GetUpdateHyperLink(); 
                }
                else if (Model.InitAction == SupplierEvaluationQuestEditInitActionEnum.View)
                {
                    retUrl = GetViewHyperLink(); 
                }
            }
            return retUrl;
        }

        /// <summary>
        /// With no model the General perspective's id is returned, but a model whose perspective
        /// matches none of the four gives null.
        /// </summary>
        protected override string GetPageId ()
        {
            string retPageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestEditGeneral)
                {
                    retPageId = "10004546";
                }
                else if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate)
                {
                    retPageId = "10004555";
                }
                else if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestUpdate)
                {
                    retPageId = "10004564";
                }
                else if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView)
                {
                    retPageId = "10004573";
                }
            }
            else
            {
                retPageId = "10004546";
            }
            return retPageId;
        }

        /// <summary>
        /// Uses the same ids as GetPageId with a "tendering." prefix, but a missing model gives
        /// null here instead of the General id.
        /// </summary>
        protected override string GetPackageId ()
        {
            string retPageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestEditGeneral)
                {
                    retPageId = "tendering.10004546";
                }
                else if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate)
                {
                    retPageId = "tendering.10004555";
                }
                else if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestUpdate)
                {
                    retPageId = "tendering.10004564";
                }
                else if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView)
                {
                    retPageId = "tendering.10004573";
                }
            }
            return retPageId;
        }


        

        protected override void InitModelInternal ()
        {
            // When AvoidCallingInitTransaction is set, nothing is loaded and CurrentPageName is
            // left unchanged.
            if(! AvoidCallingInitTransaction)
            {
				InitSupplierEvaluationQuestEditModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs; resp is
                // declared outside so the response stays in scope.
                using (TenderingServiceClient client = new  TenderingServiceClient ()) 
                {
                    InitSupplierEvaluationQuestEditModelRequestMessage req = new InitSupplierEvaluationQuestEditModelRequestMessage(CurrentUserContext);
                    // The request is created with the user context, then the fill step can add
                    // more fields before the service call.
                    FillInitModelRequestMessage(req);
                    resp = client.InitSupplierEvaluationQuestEditModel(req);
                }
                FillModel(resp);
                
                // Set after FillModel, so a CurrentPageName set in FillModel or OnAfterFillModel
                // is overwritten here.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Edit"));
            }
        }
        
        /// <summary>
        /// Each part is copied only when the response carries it; otherwise the model keeps its
        /// current value. A copied part also becomes its OriginalValue, so right after loading,
        /// Value and OriginalValue match.
        /// </summary>
        protected virtual void FillModel(InitSupplierEvaluationQuestEditModelResponseMessage resp)
        {
			if(resp.CurrentSupplierEvaluationQuest!= null)
            {
                // Transform receives both the model's current value and the response's value.
                Model.CurrentSupplierEvaluationQuest.Value = TenderingModelsAdapter.Transform(Model.CurrentSupplierEvaluationQuest.Value, resp.CurrentSupplierEvaluationQuest);
                Model.CurrentSupplierEvaluationQuest.OriginalValue = Model.CurrentSupplierEvaluationQuest.Value;
            }
            // DataSheetType is checked with HasValue instead of a null check, so an empty value
            // leaves the model's type as it was.
            if (resp.DataSheetType.HasValue)
            {
                Model.DataSheetType.Value = resp.DataSheetType;
                Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
            }
            if(resp.CurrentQuestData!= null)
            {
                Model.CurrentQuestData.Value = TenderingModelsAdapter.Transform(Model.CurrentQuestData.Value, resp.CurrentQuestData);
                Model.CurrentQuestData.OriginalValue = Model.CurrentQuestData.Value;
            }
            if(resp.CurrentQuestDivision!= null)
            {
                Model.CurrentQuestDivision.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentQuestDivision.Value, resp.CurrentQuestDivision);
                Model.CurrentQuestDivision.OriginalValue = Model.CurrentQuestDivision.Value;
            }
            // Lists are copied only when they have items, so a response list with Count 0 leaves
            // the earlier model list in place instead of clearing it.
            if(resp.EvaluationLocations!= null && resp.EvaluationLocations.Count > 0)
            {
                Model.EvaluationLocations.Value = TenderingModelsAdapter.Transform(Model.EvaluationLocations.Value, resp.EvaluationLocations);
                Model.EvaluationLocations.OriginalValue = Model.EvaluationLocations.Value;
            }
            if(resp.TimeUnits!= null && resp.TimeUnits.Count > 0)
            {
                Model.TimeUnits.Value = TenderingSupportModelsAdapter.Transform(Model.TimeUnits.Value, resp.TimeUnits);
                Model.TimeUnits.OriginalValue = Model.TimeUnits.Value;
            }
            if(resp.QuestionnairePimRegistryList!= null && resp.QuestionnairePimRegistryList.Count > 0)
            {
                Model.QuestionnairePimRegistryList.Value = TenderingSupportModelsAdapter.Transform(Model.QuestionnairePimRegistryList.Value, resp.QuestionnairePimRegistryList);
                Model.QuestionnairePimRegistryList.OriginalValue = Model.QuestionnairePimRegistryList.Value;
            }
            // Only null is skipped here, so an empty search text from the response still replaces
            // the model's text.
            if(resp.QuestionsSearchText!= null)
            {
                    Model.QuestionsSearchText.Value = resp.QuestionsSearchText;
                    Model.QuestionsSearchText.OriginalValue = Model.QuestionsSearchText.Value;
            }
            if (resp.QuestionsStartNumber.HasValue)
            {
                Model.QuestionsStartNumber.Value = resp.QuestionsStartNumber;
                Model.QuestionsStartNumber.OriginalValue = Model.QuestionsStartNumber.Value;
            }
              
                // Runs every time FillModel finishes, whichever parts were copied, so overrides
                // see the filled model.
                OnAfterFillModel();
        }
    }
}

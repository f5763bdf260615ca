/*
 * Defines an abstract MVC controller for one screen whose only content is an included
 * ChangeReplyAssessmentController, placed inside a form and driven by the shared
 * ComparativeEvaluationEditModel. A GET to Index checks for a model, then credits, then the
 * before-action meta action, and only then builds the elements and renders the view. Elements are
 * created lazily in a fixed chain: InitializeElements builds the form, and the form builds the
 * include. The include receives a model creator that later builds and loads the child controller.
 * SetModelDefaultValues and InitializeModelAttributes give the model false flags and empty tree
 * containers. GetChangeReplyAssessmentController gives subclasses the child controller, creating
 * it on demand.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.BusinessItemsLibrary.Models;
using AlneDex.Mvc.Marketplace.BusinessItemsLibrary.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.Tendering;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.ParametricQuestionnaires;
using AlneDex.Services.Marketplace.Contracts.Core.Services;
using AlneDex.BLTemplate.Services.Contracts.Core.DTOs.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Core.Services.Tendering;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.BiddingController;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.LotValuesController;
using AlneDex.Mvc.Marketplace.Core.Models.BiddingController;
using AlneDex.Mvc.Marketplace.Core.Models.LotValuesController;
using AlneDex.Mvc.Marketplace.CatalogueQuestionnaire.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Framework.Composers.DataSheets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ListModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Web.Mvc;
using System;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DataTransfer.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Communities;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Data.PickcerPicker;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Project.Contact;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Security.Management;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Security.Management;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Core.DataTransfer;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.Communities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Misc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Select;
using Fenlalio.CommonLibrary.MvcBase.Framework.Composers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract class ChangeReplyAssessmentSupportControllerGenerated : BusinessLineSupportControllerBase<ComparativeEvaluationEditModel>
    {
        #region Constants
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeReplyAssessmentSupport";
        /// <summary>
        /// View path rendered by every branch of Index that produces a page.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeEvaluationEdit/ChangeReplyAssessmentSupportView.aspx";
        #endregion

        #region Clients Ids
        #endregion

        #region Controller Properties
        /// <summary>
        /// The same "BusinessLine" literal is passed separately to CreditViewAction in Index, so
        /// changing one does not change the other.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Prefix of the credit key built in Index, giving
        /// "BusinessLine.Tendering.ChangeReplyAssessment.ChangeReplyAssessmentSupport.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ChangeReplyAssessment";  
            }
        }

        #region Replaced Availabled Breadcrumb
        /// <summary>
        /// Cache for the breadcrumb list; it stays null until the first call fills it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call, so a caller that adds to or removes from
        /// it changes what later calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.EvaluationSheetEdit");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");  
                availableScreenCodes.Add("Marketplace.Common.WorkArea");  
                availableScreenCodes.Add("BusinessLine.Tendering.ComparativeEvaluationEdit"); 
            }
            return availableScreenCodes;            
        }
        #endregion

        #endregion

        #region Controller Related Classes
        #region Elements

        /// <summary>
        /// Root element of the page; it is null until InitializeMainFormElement runs and is reset
        /// by CleanElements.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewInclude<ChangeReplyAssessmentController, ChangeReplyAssessmentModel, ComparativeEvaluationEditModel> _incChangeReplyAssessment;

        /// <summary>
        /// The null guard makes repeated calls harmless: the form, its child list and the ViewData
        /// entry are created once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The include must exist before it is added, otherwise a null child would be
                // placed in the form.
                InitializeChangeReplyAssessmentElement();
                
                _frmMainForm.ChildElements.Add(_incChangeReplyAssessment);
                
                // Stores the form in ViewData under "frmMainForm", the same string as its Id.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Runs only while the include is null. If this is first reached through
        /// GetChangeReplyAssessmentController, before the form exists, ParentElement is set to
        /// null. Later calls to InitializeMainFormElement reuse the include without setting its
        /// parent again.
        /// </summary>
        public virtual void InitializeChangeReplyAssessmentElement()
        {
            if(_incChangeReplyAssessment == null)
            {
                _incChangeReplyAssessment = new MVCViewInclude<ChangeReplyAssessmentController, ChangeReplyAssessmentModel, ComparativeEvaluationEditModel>("");
                _incChangeReplyAssessment.Controller = this;
                _incChangeReplyAssessment.Id = "incChangeReplyAssessment";
                _incChangeReplyAssessment.Name = "incChangeReplyAssessment";
                _incChangeReplyAssessment.ParentElement = _frmMainForm;
                _incChangeReplyAssessment.RenderElementId = "RenderElement";

                // The creator captures the Model reference current at this moment. A model
                // assigned to the controller afterwards is not seen by this include.
                _incChangeReplyAssessment.ModelCreator = new ComparativeEvaluationEditChangeReplyAssessmentModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Order matters: base elements first, then the form and its include, then the
        /// post-initialization hook, which can therefore rely on both fields being set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Only the form is cleared. The include field keeps its instance, so the next
        /// InitializeMainFormElement re-adds the same include and its already loaded child
        /// controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
        }

        #endregion

        /// <summary>
        /// Only flags that are still unset are filled. A value already bound, for example
        /// ShowGraphs set to true, is left as it is.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!this.Model.ShowGraphs.HasValue)
            {
                this.Model.ShowGraphs.Value = false;
            }
            if(!this.Model.ShowSupplierOptions.HasValue)
            {
                this.Model.ShowSupplierOptions.Value = false;
            }
            if(!this.Model.SelectLotEnabled.HasValue)
            {
                this.Model.SelectLotEnabled.Value = false;
            }
        }

        /// <summary>
        /// Replaces CurrentEvaluation and every tree with new empty containers, discarding earlier
        /// contents. QualificationItems is assigned on the new CurrentEvaluation, so this must
        /// follow the first assignment.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentEvaluation.Value = new ComparativeEvaluationModel();
            this.Model.SuppliersOptions.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
            this.Model.SuppliersOptions.Value.InitializeChildNodes();
            this.Model.SuppliersOptionsFiltered.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
            this.Model.SuppliersOptionsFiltered.Value.InitializeChildNodes();
            this.Model.Evaluations.Value = new NodeBase<ReplyEvaluationModelValueNode>();
            this.Model.Evaluations.Value.InitializeChildNodes();
            this.Model.CurrentEvaluation.Value.QualificationItems.Value = new NodeBase<AwardQualificationItemModelValueNode>();
        }

        #region
        /// <summary>
        /// Empty virtual hook that a subclass can override to copy posted form values into the
        /// model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Index
        /// <summary>
        /// Index has three outcomes. A null model closes the modal. A missing credit or a failed
        /// before-action adds a message and renders the view, or for AJAX requests returns an
        /// EmptyResult carrying only that message. Otherwise IndexInternal renders the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            if(this.Model == null)
            {
                return CloseModal();    
            }
        
            ActionResult result = new EmptyResult();

            // The credit check comes first, so neither the before nor the after meta action runs
            // when credits are insufficient.
            if(HasCreditsToPerformAction("ChangeReplyAssessmentSupport.Index"))                       
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {                   
                    result = IndexInternal();
                    // Runs after IndexInternal has produced its result, and only on the path where
                    // the before action succeeded.
                    this.ExecuteAfterActionMetaAction("Index"); 
                    // Credits are consumed only when the action reports success, so a failed
                    // render does not charge the user.
                    if(IsActionSuccesful())
                    {
                        // The key combines ScreenCode, CONTROLLER_NAME and "Index", and the last
                        // argument matches ReleaseName.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Index", CONTROLLER_NAME, "BusinessLine");                                                                         
                    }                         
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!this.Request.IsAjaxRequest())   
                    {
                        // Elements are built here because IndexInternal was skipped, and the view
                        // still needs the form to show the message.
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);   
                    }   
                }               
            }
            else
            {
                // We dont want to execute the before and after actions if the user do not have enough credits to view the action.
                AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())   
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);   
                }
            }
            return result;
        }

        /// <summary>
        /// Override point for the successful path: elements are built before view actions are
        /// initialized, then the view is rendered with the current model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName,this.Model);
        }
        #endregion
        #endregion


        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Builds the include if needed and asks its model creator to load the child controller
        /// only when none exists yet. Repeated calls return the same child controller and its
        /// model.
        /// </summary>
        protected ChangeReplyAssessmentController GetChangeReplyAssessmentController()
        {
            if(_incChangeReplyAssessment == null)
            {
                InitializeChangeReplyAssessmentElement();
            }
            if(_incChangeReplyAssessment.IncludedController == null)
            {
                _incChangeReplyAssessment.ModelCreator.LoadModel(_incChangeReplyAssessment);
            }
            return _incChangeReplyAssessment.IncludedController;
        }
    }
}

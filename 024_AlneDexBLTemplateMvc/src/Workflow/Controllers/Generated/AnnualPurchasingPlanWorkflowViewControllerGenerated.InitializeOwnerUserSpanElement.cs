/*
 * Builds the view elements and the edit entry action for the annual purchasing plan workflow view.
 * Per-row builders create an owner span and a validation cell inside nested workflow, step and
 * task repeaters, and tag each one with an Id made from the three row indexes. The no-team message
 * span is cached in a field and published to ViewData. CleanElements resets cached fields so the
 * builders recreate them. EditRequest optionally rebuilds the model, checks credits, runs the
 * before and after meta actions, and renders through EditRequestInternal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Views.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

#region Elements Declaration

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        /// <summary>
        /// Builds one owner span per task row; the visibility and value lambdas capture the row's
        /// items, so each span reads its own task and hook when evaluated, not when built.
        /// </summary>
        public virtual MVCViewSpan InitializeOwnerUserSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewSpan _result;

            MVCViewSpan ownerUserSpanSpanElement;

            ownerUserSpanSpanElement = new MVCViewSpan((String)null);
            ownerUserSpanSpanElement.Controller = this;
            ownerUserSpanSpanElement.ParentElement = parent;

            // Workflow, step and task indexes go in that order, so workflow 0, step 2, task 1
            // gives "spnOwnerUserSpan_0_2_1", unique across the nested repeaters.
            ownerUserSpanSpanElement.Id = string.Format("spnOwnerUserSpan_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            // Stored as a delegate, so OwnerLabel is read when the element asks for its value, not
            // here.
            ownerUserSpanSpanElement.ValueNode = () => tasksItem.Value.Template.Value.OwnerLabel;
            ownerUserSpanSpanElement.IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(() =>
            {
                // For hook type "ProposalOpenning" the span shows only when the user lacks team
                // management access and IsEditable is set and false. For any other hook type it
                // shows whenever access is false. For example, "ProposalOpenning" with access
                // false and IsEditable true fails the first test, matches the type in the second,
                // and ends in the final false.
                if (Object.Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning") && 
                    Object.Equals(Model.HasAccessToManageTeam.Value.Value, false) && 
                    Model.IsEditable.HasValue && 
                    Object.Equals(Model.IsEditable.Value.Value, false))
                    return true;
                else if (!Object.Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning"))
                    return Object.Equals(Model.HasAccessToManageTeam.Value.Value, false);
                else
                    return (false);
            });

            // _result holds the same instance, so the Text and attribute changes below still reach
            // the returned span.
            _result = ownerUserSpanSpanElement;

            //Expression

            ownerUserSpanSpanElement.Text = (tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel.HasValue ? (tasksItem.Value.Template.Value.OwnerLabel as IValueWrapper<String>) : null);

            // Text is null unless task, template and OwnerLabel all have values, and a null fails
            // this test, so the attribute is only added for a string-format label.
            Boolean isStringFormatValueWrapper = (Object)ownerUserSpanSpanElement.Text as StringFormatValueWrapper != null;

            if (isStringFormatValueWrapper)
            {
                List<Object> ownerUserSpanSpanElementTextValuesList = new List<Object>();

                StringFormatValueWrapper ownerUserSpanSpanElementStringFormatValueWrapper = (Object)ownerUserSpanSpanElement.Text as StringFormatValueWrapper;

                // Each format argument becomes an entry with an empty index and its value, or an
                // empty string if unset. For example, arguments "A" and an unset one give entries
                // "A" and "".
                foreach (IValueWrapper<String> ownerUserSpanSpanElementTextStringFormatValue in ownerUserSpanSpanElementStringFormatValueWrapper.Values)
                    ownerUserSpanSpanElementTextValuesList.Add(new { lIndex = String.Empty, lValue = ownerUserSpanSpanElementTextStringFormatValue.HasValue ? ownerUserSpanSpanElementTextStringFormatValue.Value : String.Empty });

                // The argument list is written as JSON into an HTML attribute, where the rendered
                // markup can read it.
                ownerUserSpanSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ownerUserSpanSpanElementTextValuesList);
            }
            
            // A node identifier is attached only when OwnerLabel exists and is enabled; disabled
            // labels keep whatever NodeId they already had.
            if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel != null && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled)
            {
                MVCViewElementNodeIdentifier ownerUserSpanSpanElementNodeId = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);

                // The name equals the span Id, so the model node and the rendered element share
                // one identifier.
                ownerUserSpanSpanElementNodeId.Name = string.Format("spnOwnerUserSpan_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);

                // This assignment replaces any earlier NodeId on the label, so building the same
                // task item twice leaves the last row's name.
                tasksItem.Value.Template.Value.OwnerLabel.NodeId = ownerUserSpanSpanElementNodeId;
            }

            return _result;
        }
        /// <summary>
        /// Only sets an Id and the "Validation" CSS class. The task index sits between the repeater
        /// segments, so 0, 2, 1 gives
        /// "rptTasks_0_2_rpteTasksCE_trTasksRowLookupAndValidation_1_tdCell3".
        /// </summary>
        public virtual MVCViewTableCell InitializeTasksTasksCETasksRowLookupAndValidationCell3Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTableCell _result;

            MVCViewTableCell tasksTasksCETasksRowLookupAndValidationCell3TableCellElement;

            tasksTasksCETasksRowLookupAndValidationCell3TableCellElement = new MVCViewTableCell((String)null);
            tasksTasksCETasksRowLookupAndValidationCell3TableCellElement.Controller = this;
            tasksTasksCETasksRowLookupAndValidationCell3TableCellElement.ParentElement = parent;

            tasksTasksCETasksRowLookupAndValidationCell3TableCellElement.Id = string.Format("rptTasks_{0}_{1}_rpteTasksCE_trTasksRowLookupAndValidation_{2}_tdCell3", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
            tasksTasksCETasksRowLookupAndValidationCell3TableCellElement.CssClass = "Validation";

            _result = tasksTasksCETasksRowLookupAndValidationCell3TableCellElement;

            return _result;
        }
        public virtual void InitializeNoTeamAvaiableGenElement()
        {
            // The null check builds the span once per controller instance; after CleanElements
            // clears the field, the next call builds it again.
            if(_spnNoTeamAvaiableGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same message.
                StringValueWrapper _noTeamVisibllValueWrapper = new StringValueWrapper(@"There are no teams available. To create teams go back to the Annual Purchasing Plan Management and click Create Team Option");

				// Visibility is evaluated later, against the model at that time; the span shows
				// while the current plan has no team value.
				this._spnNoTeamAvaiableGen = new MVCViewSpan("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.spnNoTeam")
				{
					Controller = this,
					Id = "spnNoTeam",
					IsVisible = new DelegateValueWrapper<Nullable<System.Boolean>>(() => !this.Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue),
					HelpText = _noTeamVisibllValueWrapper,
					Title = _noTeamVisibllValueWrapper,
					Text = _noTeamVisibllValueWrapper,
				};

                // This repeats the owner span's flattening of format arguments into the
                // data-sentencevalues attribute.
                if (_spnNoTeamAvaiableGen.Text is StringFormatValueWrapper)
                {
					List<Object> _spnNoTeamAvaiableGenTextValuesList = new List<Object>();

					StringFormatValueWrapper _spnNoTeamAvaiableGenTextStringFormatValueWrapper = _spnNoTeamAvaiableGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> _spnNoTeamAvaiableGenTextStringFormatValue in _spnNoTeamAvaiableGenTextStringFormatValueWrapper.Values)
						_spnNoTeamAvaiableGenTextValuesList.Add(new { lIndex = String.Empty, lValue = _spnNoTeamAvaiableGenTextStringFormatValue.HasValue ? _spnNoTeamAvaiableGenTextStringFormatValue.Value : String.Empty });

					_spnNoTeamAvaiableGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnNoTeamAvaiableGenTextValuesList);
				}

                // Stored under the same key as the element Id, so the view can look up the span by
                // that name.
                ViewData["spnNoTeam"] = _spnNoTeamAvaiableGen;
            }
        }
        /// <summary>
        /// Base elements come first, then the form, then the no-team span.
        /// OnAfterInitializeElements runs last, so it sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            //Forms
            InitializeTeamConfigurationTableFormElement();

            InitializeNoTeamAvaiableGenElement();

            OnAfterInitializeElements();
        }
        /// <summary>
        /// Every listed perspective breaks without assigning a value, and unlisted ones match no
        /// case, so the result is null for every perspective unless an override supplies one.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> _result = null;

            switch (Model.CurrentPerspective)
            {
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Default:
                break;
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Edit:
                break;
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewAPP:
                break;
            }

            return _result;
        }
        /// <summary>
        /// Like the placeholder value lookup, this returns null for every perspective.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> _result = null;

            switch (Model.CurrentPerspective)
            {
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Default:
                break;
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Edit:
                break;
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewAPP:
                break;
            }

            return _result;
        }
        /// <summary>
        /// This also returns null for every perspective.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> _result = null;

            switch (Model.CurrentPerspective)
            {
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Default:
                break;
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Edit:
                break;
                case AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewAPP:
                break;
            }

            return _result;
        }
		/// <summary>
		/// Clearing these cached fields makes the matching Initialize methods treat each element as
		/// missing and build it again; _spnNoTeamAvaiableGen is the field
		/// InitializeNoTeamAvaiableGenElement checks.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Forms 

			_frmTeamConfigurationTableForm = null;

			_tblTeamConfigurationTable = null;

			_tblTeamConfigurationTableTrRow2Edit = null;

			_tblTeamConfigurationTableTrRow2EditTdCell3 = null;

			_lblProcedureTeamSelect = null;

			_tblTeamConfigurationTableTrRow2EditTdCell2edit = null;

			_selTeamSelect = null;

			_lnkTeamDetailP3Gen = null;

			_tblTeamConfigurationTableTrRow2EditTdLinkDetailCell = null;

			_tblTeamConfigurationTableTrRow2Widget = null;

			_tblTeamConfigurationTableTrRow2WidgetTdCell2widget = null;

			_lblbTeamnbspnbsp0bGen = null;

			_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument = null;

			_lnkTeamDetail1P3Gen = null;

			_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell = null;

			_lnkTeamDetail2P3Gen = null;

			_trTeamUserAlertRow = null;

			_tdTeamUserAlert = null;

			_tdTeamUserAlertDivTeamAlertDiv = null;

			_imgImageTeamUserAlert = null;

			_tdTeamUserAlertDivTeamAlertDivLitSpacer1 = null;

			_lblImageTeamUserAlertText = null;

			_tblTeamConfigurationTableTrDefinedWorkflowRowLabel = null;

			_tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel = null;

			_spnDefinedWorkflowGen = null;

			_tblTeamConfigurationTableTrDefinedWorkflowRow = null;

			_tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell = null;

			_spnNoTeamAvaiableGen = null;

		}
        /// <summary>
        /// Only unset flags get false, so values already bound are kept. The owner span visibility
        /// reads HasAccessToManageTeam and IsEditable through .Value.Value, and these defaults give
        /// those reads a value.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.HasAccessToManageTeam.HasValue)
                 Model.HasAccessToManageTeam.Value = false;


            if (!Model.IsEditable.HasValue)
                 Model.IsEditable.Value = false;


            if (!Model.IsFenlalioConnect.HasValue)
                 Model.IsFenlalioConnect.Value = false;


            if (!Model.CanChangeTeam.HasValue)
                 Model.CanChangeTeam.Value = false;

        }
        /// <summary>
        /// Each call replaces the owner search parameters with a new, empty parameter model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
           //Member values of the current template
            Model.OwnerSearchParameters.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefSearchMembersQueryParametersModel();
        }
        public virtual void FillModelWithTeamConfigurationTableFormFormData(FormCollection frmData)
        {
        }
        private  void TeamConfigurationTableFormUpdateReferenceDataVersionNorm()
        {
        }
        private void TeamConfigurationTableFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// The model takes whatever init action and perspective the controller currently holds.
        /// </summary>
        protected override AnnualPurchasingPlanWorkflowViewModel CreateModel()
        {
            return new AnnualPurchasingPlanWorkflowViewModel(_currentInitAction, _currentPerspective);
        }
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EditRequest(
             System.String procedureProfileName
            ,Nullable< System.Int32> profileVersion
        )
        {

            //Binding of arguments to local variables
            _editRequestProcedureProfileName = procedureProfileName;
            // Both arguments are kept in fields so later steps of this request can read them after
            // the model is rebuilt.
            _editRequestProfileVersion = profileVersion;


            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // The model is created with the EditRequest init action; when no perspective is
                // set, the enum value 0 is used.
                Model = new AnnualPurchasingPlanWorkflowViewModel(AnnualPurchasingPlanWorkflowViewInitActionEnum.EditRequest, (AnnualPurchasingPlanWorkflowViewPerspectiveEnum?)(_currentPerspective.HasValue ? ((UInt32)_currentPerspective.Value) : (UInt32?)0));

                this.AfterModelInstanciation();

                // Post control model initializations
                InitializeModelAttributes();
                // Binding of arguments to Model
                ProcessEditRequestBoundArguments();

                // Defaults run after argument binding, so they fill only what binding left unset.
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            // This default is returned as-is for Ajax requests whose credit or before-action check
            // fails.
            ActionResult _result = new EmptyResult();
            
            //Credit management
            if (HasCreditsToPerformAction("AnnualPurchasingPlanWorkflowView.EditRequest"))
            {
                //Action logic
                if (ExecuteBeforeActionMetaAction("EditRequest"))
                {
                    // The internal action runs only when credits are available and the
                    // before-action meta action returns true.
                    _result = EditRequestInternal();

                    ExecuteAfterActionMetaAction("EditRequest");

                    // Credits are charged only after the after-action meta action has run and the
                    // action reports success, so a failed action costs nothing.
                    if (IsActionSuccesful())
                    {
                        //Finish Credit Transaction
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, @".AnnualPurchasingPlanWorkflowView.EditRequest"), "AnnualPurchasingPlanWorkflowView", "BusinessLine");
                    }
                }
                else
                {
                    // For a non-Ajax request the full view is re-rendered with elements built, so
                    // the failure message can be shown.
                    AddExecuteBeforeActionFailedMessage("EditRequest");

                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}
            }
            else
            {
                //ErrorHandling
                AddCreditsInsufficientMessage();

                // An insufficient-credit response follows the same path: a full view for normal
                // requests, an empty result for Ajax ones.
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_result = View(ViewName, Model);
				}
			}

            return _result;
        }
        protected virtual ActionResult EditRequestInternal()
        {
            // Model initialization can request a redirect; in that case no view is rendered and an
            // empty result goes back.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // When AvoidInitializingElements is set, neither elements nor view actions are built
            // before rendering.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
			// The view is rendered by the controller's ViewName with the current model.
			return View(this.ViewName, Model);
        }
        protected virtual void ProcessEditRequestBoundArguments()
        {
        }
    }
}

#endregion

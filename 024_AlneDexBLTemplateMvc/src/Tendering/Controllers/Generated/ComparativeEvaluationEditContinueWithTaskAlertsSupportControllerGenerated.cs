/*
 * Builds and serves a Tendering confirmation screen: a form whose nested tables hold a fieldset
 * containing an included approval-workflow tree view and a row with Cancel and Confirm buttons.
 * InitializeElements is the entry point; the initialize methods call one another top-down, and
 * each builds its element only while its field is null, so the tree is built once per controller
 * instance and any step can be overridden. Index, Confirm and Cancel are GET actions that share
 * one guard sequence: model check, credit check, before-action meta action, a virtual *Internal
 * method, after-action meta action, then credit recording.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mediator.Common.Parameters;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SupportModels;
using Fenlalio.CommonLibrary.MvcLib.SupportModels.Builders;
using AlneDex.CommonBusiness.Mvc.NavigationContexts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.CommonBusiness.Mvc.Areas.BusinessLine.Areas.Common.Models.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    /// <summary>
    /// This is a base controller class and is used to separate generated code In this class, you will find default initialization of the controller ane its elements
    /// This class's name should never be changed
    /// It's methods and properties could and should be overriden in the actual controller
    /// </summary>
    public abstract class ComparativeEvaluationEditContinueWithTaskAlertsSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
    {
		/// <summary>
		/// The new modifier hides base members of the same name. AREA_NAME and CONTROLLER_NAME are
		/// also given to both button triggers, so clicks route back to this controller.
		/// </summary>
		new private const string AREA_NAME = "Tendering";
		new private const string CONTROLLER_NAME = "ComparativeEvaluationEditContinueWithTaskAlertsSupport";
		/// <summary>
		/// ViewName returns this path, and every View call in the actions renders it.
		/// </summary>
		new private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeEvaluationEdit/ComparativeEvaluationEditContinueWithTaskAlertsSupportView.aspx";

        /// <summary>
        /// Element declaration section
        /// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Each element field also marks whether its initialize method has run: null means not
		/// built yet. CleanElements resets these fields so that the next InitializeElements call
		/// builds a fresh tree.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainContent;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainContentTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRegionP2Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsRegionP2GenTblMain;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell;
		/// <summary>
		/// The include is typed by the tree view's controller, the tree view's model, and this
		/// screen's model, from which the tree view model is produced.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel> _incComparativeEvaluationTreeView;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;

		/// <summary>
		/// Holds the state argument of the most recent Index call. Index stores it before
		/// ProcessIndexBoundArguments runs, so that hook can read it through IndexState.
		/// </summary>
		private  string _indexState;
        #region Basic Action Members

        /// <summary>
        /// ScreenCode is the prefix of the key passed to credit recording. For Index the key
        /// becomes
        /// "BusinessLine.Tendering.ComparativeEvaluationEditContinueWithTaskAlerts.ComparativeEvaluationEditContinueWithTaskAlertsSupport.Index".
        /// </summary>
        public override string ReleaseName => "BusinessLine";
        public override string AreaName => AREA_NAME;
        public override string ControllerName => CONTROLLER_NAME;
        public override string ViewName => VIEW_NAME;
        public override string ScreenCode => "BusinessLine.Tendering.ComparativeEvaluationEditContinueWithTaskAlerts";

		public string IndexState
		{
			get { return _indexState; }
			set{ _indexState = value; }
		}
		
		/// <summary>
		/// Lazily filled cache: the first call builds the six screen codes and later calls return
		/// that same list instance, so a caller that changes it changes every later result.
		/// </summary>
		private List<string> availableScreenCodes; 
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Null only before the first call; afterwards the list is reused and never rebuilt.
			if (availableScreenCodes == null)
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
				
        /// <summary>
        /// Element initialization section
        /// </summary>
        public virtual void InitializeMainFormElement()
		{
			// The root is built only once. A second InitializeElements call (the failure paths of
			// the actions call it) leaves the existing tree in place.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
					{
						Controller = this
						,Id="frmMainForm"
					};
				// The collection must exist before the Add below. The child initializer only sets
				// its own ParentElement and does not add itself to this collection.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainContentElement();
				this._frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
				// Only the root goes into ViewData; the view reaches every other element through
				// ChildElements and Cells.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		public virtual void InitializeMainFormMainContentElement()
		{
			if (_frmMainFormTblMainContent == null)
			{
				// ParentElement reads _frmMainForm, so this method must run after that field is
				// assigned. Called on its own first, it would record a null parent.
				_frmMainFormTblMainContent = new MVCViewTable()
					{
						Controller = this
						,Id="frmMainForm_tblMainContent"
,						CssClass = "Form"
,						ParentElement=this._frmMainForm
					};
				_frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainContentRow1Element();
				this._frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
			}
		}

		public virtual void InitializeMainFormMainContentRow1Element()
		{
			if (_frmMainFormTblMainContentTrRow1 == null)
			{
				_frmMainFormTblMainContentTrRow1 = new MVCViewTableRow()
					{
						Controller = this
						,Id="frmMainForm_tblMainContent_trRow1"
,						ParentElement=this._frmMainFormTblMainContent
					};
				// Rows keep their cells in Cells, a table-cell collection, not in ChildElements
				// like the other containers.
				_frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainContentRow1Cell1Element();
				this._frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
			}
		}

		public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell()
					{
						Controller = this
						,Id="frmMainForm_tblMainContent_trRow1_tdCell1"
,						ParentElement=this._frmMainFormTblMainContentTrRow1
					};
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegionP2GenElement();
				this._frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
			}
		}

		public virtual void InitializeRegionP2GenElement()
		{
			if (_fdsRegionP2Gen == null)
			{
				// One wrapper is shared by HelpText, Title and Legend, so all three show the same
				// "Confirmation" text.
				StringValueWrapper stringValueWrapperFdsRegionP2Gen = new StringValueWrapper("Confirmation");
				// The constructor key and SentenceCode are distinct strings: the key is the
				// element's own code, and SentenceCode is that code with the
				// ".ScreenElementHelpText" suffix.
				_fdsRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeEvaluationEditContinueWithTaskAlerts.fdsRegionP2Gen")
					{
						Controller = this
						,Id="fdsRegionP2Gen"
,						ParentElement=this._frmMainFormTblMainContentTrRow1TdCell1
,						HelpText = stringValueWrapperFdsRegionP2Gen
,						Title = stringValueWrapperFdsRegionP2Gen
,						Legend = stringValueWrapperFdsRegionP2Gen
,						SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText"
					};
				_fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegionP2GenMainElement();
				this._fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
			}
		}

		public virtual void InitializeRegionP2GenMainElement()
		{
			if (_fdsRegionP2GenTblMain == null)
			{
				_fdsRegionP2GenTblMain = new MVCViewTable()
					{
						Controller = this
						,Id="fdsRegionP2Gen_tblMain"
,						CssClass = "Form"
,						ParentElement=this._fdsRegionP2Gen
					};
				_fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The tree view row is added before the button row, so the buttons appear below
				// the tree.
				InitializeRegionP2GenMainComparativeEvaluationTreeViewRowElement();
				this._fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow);
				InitializeRegionP2GenMainRow2Element();
				this._fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
			}
		}

		public virtual void InitializeRegionP2GenMainComparativeEvaluationTreeViewRowElement()
		{
			if (_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow == null)
			{
				_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow = new MVCViewTableRow()
					{
						Controller = this
						,Id="fdsRegionP2Gen_tblMain_trComparativeEvaluationTreeViewRow"
,						ParentElement=this._fdsRegionP2GenTblMain
					};
				_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow.Cells = new MVCViewTableCellCollection();
				InitializeRegionP2GenMainComparativeEvaluationTreeViewRowTreeViewCellElement();
				this._fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow.Cells.Add(_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell);
			}
		}

		public virtual void InitializeRegionP2GenMainComparativeEvaluationTreeViewRowTreeViewCellElement()
		{
			if (_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell == null)
			{
				_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell = new MVCViewTableCell()
					{
						Controller = this
						,Id="fdsRegionP2Gen_tblMain_trComparativeEvaluationTreeViewRow_tdTreeViewCell"
,						ParentElement=this._fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow
						,ColumnSpan = new IntValueWrapper(3)
					};
				_fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComparativeEvaluationTreeViewElement();
				this._fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell.ChildElements.Add(_incComparativeEvaluationTreeView);
                _fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);
            }
		}

		public virtual void InitializeComparativeEvaluationTreeViewElement()
		{
			if (_incComparativeEvaluationTreeView == null)
			{
				// RenderElementId "WorkflowInstance" is set separately from Id, so the included
				// content and this include element carry different identifiers.
				_incComparativeEvaluationTreeView = new MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeEvaluationEditModel>("")
					{
						Controller = this
						,Id="incComparativeEvaluationTreeView"
						,Name= "incComparativeEvaluationTreeView"
,						ParentElement=this._fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell
						,RenderElementId = "WorkflowInstance"
					};
				// The creator receives whatever this.Model holds when the elements are
				// initialized. GetComparativeEvaluationTreeViewController later calls LoadModel on
				// it to produce the included controller.
				_incComparativeEvaluationTreeView.ModelCreator = new ComparativeEvaluationEditComparativeEvaluationTreeViewModelCreator(this.Model);
			}
		}

		public virtual void InitializeRegionP2GenMainRow2Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2 == null)
			{
				_fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow()
					{
						Controller = this
						,Id="fdsRegionP2Gen_tblMain_trRow2"
,						ParentElement=this._fdsRegionP2GenTblMain
					};
				_fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeRegionP2GenMainRow2Cell1Element();
				this._fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
			}
		}

		public virtual void InitializeRegionP2GenMainRow2Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell()
					{
						Controller = this
						,Id="fdsRegionP2Gen_tblMain_trRow2_tdCell1"
,						ParentElement=this._fdsRegionP2GenTblMainTrRow2
					};
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegionP2GenMainRow2Cell1ButtonsElement();
				this._fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
			}
		}

		public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv()
					{
						Controller = this
						,Id="fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons"
,						CssClass = "FenlalioButtonLine"
,						ParentElement=this._fdsRegionP2GenTblMainTrRow2TdCell1
					};
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Cancel is added before Confirm, which fixes their left-to-right order in the
				// button div.
				InitializeCancelGenElement();
				this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
				InitializeConfirmGenElement();
				this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}

		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				// One wrapper serves as help text, title and caption, so all three show "Cancel".
				StringValueWrapper helpTextAndTitleAndTextValueWrapperBtnCancelGen = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEditContinueWithTaskAlerts.btnCancelGen")
					{
						Controller = this
						,Id="btnCancelGen"
,						ParentElement=this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons
,						HelpText = helpTextAndTitleAndTextValueWrapperBtnCancelGen
,						Title = helpTextAndTitleAndTextValueWrapperBtnCancelGen
,						Text = helpTextAndTitleAndTextValueWrapperBtnCancelGen
					};

				// This branch runs only when Text holds a StringFormatValueWrapper. It serializes
				// each format value as an object {guid, value} into the data-sentencevalues
				// attribute; a value with no HasValue becomes an empty string. Example: values A
				// and an unset one give [{guid:"",value:A},{guid:"",value:""}].
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatWrapper = _btnCancelGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							guid = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger is added to the button's existing OnClick collection, which already
				// has to exist. The braces that follow only open a plain scope block.
				var onClickVariableBtnCancelGen = _btnCancelGen.OnClick;
					{ 
					var callActionTrigger = new MVCViewElementCallActionTrigger();
						callActionTrigger.AreaName = AREA_NAME;
						callActionTrigger.ControllerName = CONTROLLER_NAME;
						callActionTrigger.ActionName = "Cancel";
                        // The trigger sends the request with Ajax and blocks the form while the
                        // call runs. Method must stay Get, because the Cancel action accepts only
                        // GET.
                        callActionTrigger.UseAjax = true;
                        callActionTrigger.BlockForm = true;
                        callActionTrigger.Method = HttpVerbs.Get;
						onClickVariableBtnCancelGen.Add(callActionTrigger);
					// Passes the button along with the service action key
					// "ComparativeEvaluationEditContinueWithTaskAlertsSupport.Cancel", the same
					// key that the Cancel action gives to HasCreditsToPerformAction.
					GetServiceActionConfiguration(new List<string>() { "ComparativeEvaluationEditContinueWithTaskAlertsSupport.Cancel"}, _btnCancelGen);
					}
			}
		}

		public virtual void InitializeConfirmGenElement()
		{
			if (_btnConfirmGen == null)
			{
				// Shared wrapper, as for Cancel: help text, title and caption all show "Confirm".
				StringValueWrapper helpTextAndTitleAndTextValueWrapperBtnConfirmGen = new StringValueWrapper("Confirm");
				_btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEditContinueWithTaskAlerts.btnConfirmGen")
					{
						Controller = this
						,Id="btnConfirmGen"
,						ParentElement=this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons
,						HelpText = helpTextAndTitleAndTextValueWrapperBtnConfirmGen
,						Title = helpTextAndTitleAndTextValueWrapperBtnConfirmGen
,						Text = helpTextAndTitleAndTextValueWrapperBtnConfirmGen
					};

				// Same sentence-value serialization as the Cancel button, applied to the Confirm
				// caption.
				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatWrapper = _btnConfirmGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							guid = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				var onClickVariableBtnConfirmGen = _btnConfirmGen.OnClick;
					{ 
					var callActionTrigger = new MVCViewElementCallActionTrigger();
						callActionTrigger.AreaName = AREA_NAME;
						callActionTrigger.ControllerName = CONTROLLER_NAME;
						callActionTrigger.ActionName = "Confirm";
                        // Ajax GET with the form blocked; it must match the
                        // [AcceptVerbs(HttpVerbs.Get)] on Confirm.
                        callActionTrigger.UseAjax = true;
                        callActionTrigger.BlockForm = true;
                        callActionTrigger.Method = HttpVerbs.Get;
						onClickVariableBtnConfirmGen.Add(callActionTrigger);
					// Uses the same key that the Confirm action checks credits against.
					GetServiceActionConfiguration(new List<string>() { "ComparativeEvaluationEditContinueWithTaskAlertsSupport.Confirm"}, _btnConfirmGen);
					}
			}
		}
        /// <summary>
        /// Initialization Entry Point
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then this screen's tree.
            // OnAfterInitializeElements runs last, so that hook sees every element fully built and
            // linked.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

				
		
        /// <summary>
        /// This methods frees allocated memory
        /// </summary>
        protected virtual void CleanElements()
        {
            // The order of these assignments does not matter; each one only clears a field so that
            // its initialize method builds again on the next call.
            _frmMainForm = null;
            _frmMainFormTblMainContent = null;
            _frmMainFormTblMainContentTrRow1 = null;
            _frmMainFormTblMainContentTrRow1TdCell1 = null;
            _fdsRegionP2Gen = null;
            _fdsRegionP2GenTblMain = null;
            _fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRow = null;
            _fdsRegionP2GenTblMainTrComparativeEvaluationTreeViewRowTdTreeViewCell = null;
            _fdsRegionP2GenTblMainTrRow2 = null;
            _fdsRegionP2GenTblMainTrRow2TdCell1 = null;
            _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
		}

		/// <summary>
		/// Sets the default values of the model
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Fills only flags that are still unset, and sets each to false. A value the model
			// already carries, true or false, is kept.
			if (!Model.ShowGraphs.HasValue)
			{
				Model.ShowGraphs.Value = false;
			}
			if (!Model.ShowSupplierOptions.HasValue)
			{
				Model.ShowSupplierOptions.Value = false;
			}
			if (!Model.SelectLotEnabled.HasValue)
			{
				Model.SelectLotEnabled.Value = false;
			}
		}

		/// <summary>
		/// Enables you to manually create model attributes and set their default data
		/// </summary>
		protected override void InitializeModelAttributes()
        {
            // Replaces every listed attribute unconditionally with a new empty value.
            // CurrentEvaluation must be assigned before its QualificationItems are set at the end.
            Model.CurrentEvaluation.Value = new ComparativeEvaluationModel();
            Model.SuppliersOptions.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
            // InitializeChildNodes runs right after each root is created, so code that adds nodes
            // later finds a child collection ready.
            Model.SuppliersOptions.Value.InitializeChildNodes();
            Model.SuppliersOptionsFiltered.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
            Model.SuppliersOptionsFiltered.Value.InitializeChildNodes();
            Model.Evaluations.Value = new NodeBase<ReplyEvaluationModelValueNode>();
            Model.Evaluations.Value.InitializeChildNodes();
            // QualificationItems gets an empty root, but unlike the other roots,
            // InitializeChildNodes is not called on it.
            Model.CurrentEvaluation.Value.QualificationItems.Value = new NodeBase<AwardQualificationItemModelValueNode>();
        }

		    /// <summary>
			/// Enables you to manually initialize viewmodel data from frm bounda data
			/// </summary>
			/// <param name="frmData">Form collection</param>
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

        /// <summary>
        /// Only GET requests reach this action, and it is the only action that takes a state
        /// argument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string state)
        {
            // Stored first, so ProcessIndexBoundArguments and any later code can read it through
            // IndexState.
            _indexState=state;
            // Bound-argument processing and the context URL update happen only when model storage
            // is enabled. They run before the null-model check.
            if (ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without a model the action closes the modal at once. No credit check is made and no
            // meta action runs.
            if (Model == null)
            {
                return CloseModal();
            }
            // This default is what an Ajax request gets back when the credit check or the
            // before-action step fails.
            ActionResult result = new EmptyResult();

            // The credit check comes first. When it fails, neither meta action and no *Internal
            // method runs.
            if (HasCreditsToPerformAction("ComparativeEvaluationEditContinueWithTaskAlertsSupport.Index"))
            { 
            
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                     // The after-action meta action runs once IndexInternal has returned, whatever
                     // its result. Credit use is recorded only when IsActionSuccesful reports
                     // success.
                     result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For a normal request, the elements are rebuilt and the view is rendered, so
                    // the failure message appears on the page. An Ajax request receives the
                    // EmptyResult.
                    if (!Request.IsAjaxRequest() )
                    {InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
           
        }
            else {
                // Same fallback as above, after the insufficient-credits message is added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body: build the elements, set up view actions, and render the screen. Overriding
        /// this method changes what Index does without touching the guard sequence.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        /// <summary>
        /// Empty hook that Index calls only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Confirm()
        {
            // Confirm follows Index's guard sequence but has no state argument and no
            // model-storage step.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();

            // The credit key matches the one passed to GetServiceActionConfiguration for the
            // Confirm button.
            if (HasCreditsToPerformAction("ComparativeEvaluationEditContinueWithTaskAlertsSupport.Confirm"))
            { 
            
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                     result = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The failure path works as in Index: the page is re-rendered for normal
                    // requests, and Ajax requests get EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!Request.IsAjaxRequest() )
                    {InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
           
        }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default this only re-renders the same view as Index. Overriding it is how Confirm
        /// does anything more.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel follows Confirm's sequence with its own action name and credit key.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeEvaluationEditContinueWithTaskAlertsSupport.Cancel"))
            { 
            
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                     result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Adds the before-action failure message; only non-Ajax requests re-render the
                    // page.
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest() )
                    {InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
           
        }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default this re-renders the screen. Overriding it gives Cancel its own behaviour.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        public override bool IsSupportController => true;

        /// <summary>
        /// Returns the tree view's controller, building the include if needed. When this method
        /// builds the include itself, ParentElement takes whatever the cell field holds at that
        /// moment.
        /// </summary>
        protected ApprovalWorkflowInstanceTreeViewController GetComparativeEvaluationTreeViewController()
        {
            if (_incComparativeEvaluationTreeView == null)
            {
                InitializeComparativeEvaluationTreeViewElement();
            }
            // The included controller is loaded through the model creator only while it is
            // missing, so repeated calls return the same controller.
            if (_incComparativeEvaluationTreeView.IncludedController == null)
            {
                _incComparativeEvaluationTreeView.ModelCreator.LoadModel(_incComparativeEvaluationTreeView);
            }
            return _incComparativeEvaluationTreeView.IncludedController;
        }
    }

}

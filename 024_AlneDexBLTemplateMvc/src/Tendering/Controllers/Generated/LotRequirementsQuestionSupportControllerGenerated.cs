/*
 * Builds a small modal screen on the buyer catalog edit model: a form holding a button line with a
 * Cancel button and a Save button, both wired to actions on this controller. InitializeElements
 * builds the element tree top-down, and each Initialize method creates its element only once and
 * keeps it in a protected field; CleanElements empties those fields so the next build starts from
 * scratch. Index and CancelRequirement run the same gate: close the modal when there is no model,
 * check credits, run the before-meta-action, call an overridable Internal method, run the
 * after-meta-action, and record credit use on success.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ActionModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Accessors;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract class LotRequirementsQuestionSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerCatalogEditModel>
	{
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "LotRequirementsQuestionSupport";
		/// <summary>
		/// Every View call in this class renders this path through ViewName, including the
		/// re-renders after a failed check.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerCatalogEdit/LotRequirementsQuestionSupportView.aspx";
	
		/// <summary>
		/// A null field means the element has not been built yet; the Initialize methods test for
		/// null before building, and CleanElements resets the fields to null.
		/// </summary>
		protected MVCViewForm _frmRequirementsForm;
		protected MVCViewDiv _divUpdateLotReqButtonsDiv;
		protected MVCViewButton _btnCancel1Gen;
		protected MVCViewButton _btnSaveGen;
		
		public override string ReleaseName { get { return @"BusinessLine"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		public override string ScreenCode { get { return @"BusinessLine.Tendering.LotRequirementsQuestion"; } }
		
		/// <summary>
		/// Holds the pimId from the latest Index call; it is stored even when that call then closes
		/// the modal.
		/// </summary>
		private string _indexPimId;
		public string IndexPimId { get { return _indexPimId; } set { _indexPimId = value; } }
		
		private List<string> availableScreenCodes;
		
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Built on the first call and then reused for this controller instance, so callers
			// that change the returned list change what later calls return.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>() {
					"BusinessLine.Tendering.BuyerCatalogManagement",
					"BusinessLine.Tendering.Marketplace",
					"Marketplace.Common.WorkArea",
					"BusinessLine.Tendering.BuyerWorkArea",
					"BusinessLine.Tendering.BuyerDossierWorkspace",
					"BusinessLine.Tendering.BuyerCatalogEdit" };
			}
			return availableScreenCodes;
		}
	
		public virtual void InitializeRequirementsFormElement()
		{
			// The null guard makes repeated builds within one request harmless: the form is
			// created and put in ViewData under its Id only the first time.
			if(_frmRequirementsForm == null)
			{
				_frmRequirementsForm = new MVCViewForm(){
					Controller = this,
					Id = "frmRequirementsForm" };
				_frmRequirementsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The form field is assigned before this call, so the div's ParentElement points
				// at the form; building the div first would leave its parent null.
				InitializeUpdateLotReqButtonsDivElement();
				_frmRequirementsForm.ChildElements.Add(_divUpdateLotReqButtonsDiv);
				ViewData[@"frmRequirementsForm"] = _frmRequirementsForm;
			}
		}
			
		public virtual void InitializeUpdateLotReqButtonsDivElement()
		{
			if(_divUpdateLotReqButtonsDiv == null)
			{
				_divUpdateLotReqButtonsDiv = new MVCViewDiv(){
					Controller = this,
					Id = "divUpdateLotReqButtonsDiv",
					CssClass = @"FenlalioButtonLine",
					ParentElement = _frmRequirementsForm };
				_divUpdateLotReqButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The same ordering holds here: the div field is set before the buttons are built,
				// so each button's ParentElement refers to the div.
				InitializeCancel1GenElement();
				_divUpdateLotReqButtonsDiv.ChildElements.Add(_btnCancel1Gen);
				InitializeSaveGenElement();
				_divUpdateLotReqButtonsDiv.ChildElements.Add(_btnSaveGen);
			}
		}
			
		public virtual void InitializeCancel1GenElement()
		{
			if(_btnCancel1Gen == null)
			{
				// One wrapper instance serves as the help text, the title and the text.
				var btnCancel1GenTextExpression = new StringValueWrapper("Cancel");
				_btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.LotRequirementsQuestion.btnCancel1Gen"){
					Controller = this,
					Id = "btnCancel1Gen",
					ParentElement = _divUpdateLotReqButtonsDiv,
					HelpText = btnCancel1GenTextExpression,
					Title = btnCancel1GenTextExpression,
					Text = btnCancel1GenTextExpression };
				// This branch only has an effect when Text is a StringFormatValueWrapper; it then
				// writes each format value, or an empty string when that value is missing, with an
				// empty resource key into the data-sentencevalues attribute.
				if (_btnCancel1Gen.Text is StringFormatValueWrapper)
				{
					var listForSentenceValues = new List<object>();
					var tempVar = _btnCancel1Gen.Text as StringFormatValueWrapper;
					foreach(var tempValue in tempVar.Values)
					{
						listForSentenceValues.Add(new { ResourceKey = string.Empty, SentenceValue = tempValue.HasValue ? tempValue.Value : string.Empty });
					}
					_btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listForSentenceValues);
				}
				// The Cancel button sends an Ajax GET to CancelRequirement and blocks the form
				// while it runs, which matches that action's AcceptVerbs(Get).
				_btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger(){
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = @"CancelRequirement",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get});
				GetServiceActionConfiguration(new [] {"LotRequirementsQuestionSupport.CancelRequirement" }, _btnCancel1Gen);
			}
		}
			
		public virtual void InitializeSaveGenElement()
		{
			if(_btnSaveGen == null)
			{
				var btnSaveGenTextExpression = new StringValueWrapper("Save");
				_btnSaveGen = new MVCViewButton("BusinessLine.Tendering.LotRequirementsQuestion.btnSaveGen"){
					Controller = this,
					Id = "btnSaveGen",
					ParentElement = _divUpdateLotReqButtonsDiv,
					HelpText = btnSaveGenTextExpression,
					Title = btnSaveGenTextExpression,
					Text = btnSaveGenTextExpression };
				if (_btnSaveGen.Text is StringFormatValueWrapper)
				{
					var listForSentenceValues = new List<object>();
					var tempVar = _btnSaveGen.Text as StringFormatValueWrapper;
					foreach(var tempValue in tempVar.Values)
					{
						listForSentenceValues.Add(new { ResourceKey = string.Empty, SentenceValue = tempValue.HasValue ? tempValue.Value : string.Empty });
					}
					_btnSaveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listForSentenceValues);
				}
				// Unlike Cancel, this is a postback with BypassFormSubmit false, so the form data
				// is posted to UpdateLotRequirement; area and controller come from the overridden
				// properties, which here return the same constants.
				_btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger(){
						AreaName=AreaName, 
						ControllerName=ControllerName, 
						BypassFormSubmit=false, 
						ActionName= @"UpdateLotRequirement",
						UseAjax = true,
						BlockForm = true});
				GetServiceActionConfiguration(new [] {"LotRequirementsQuestionSupport.UpdateLotRequirement" }, _btnSaveGen);
			}
		}
			
		public override void InitializeElements()
		{
			// The base elements come first, then the form tree, and the OnAfterInitializeElements
			// hook runs last so it can see the finished elements.
			base.InitializeElements();
			InitializeRequirementsFormElement();
			OnAfterInitializeElements();
		}
		protected virtual void CleanElements()
		{
			// Each Initialize method skips its work while its field is set, so calling this before
			// InitializeElements forces a full rebuild; the ViewData entry is then overwritten
			// under the same key.
			_frmRequirementsForm = null;
			_divUpdateLotReqButtonsDiv = null;
			_btnCancel1Gen = null;
			_btnSaveGen = null;
		}
		
		protected override void SetModelDefaultValues()
		{
			// Only missing values are filled in, and any value already on the model is kept: start
			// index 1, quotation lots hidden, page number 0.
			if (Model.CompaniesToInviteStartIndex.HasValue == false)
			{
				Model.CompaniesToInviteStartIndex.Value = 1; 
			}
			if (Model.LotsQuotationVisible.HasValue == false)
			{
				Model.LotsQuotationVisible.Value = false; 
			}
			if (Model.CompaniesToInviteEndIndex.HasValue == false)
			{
				// int.Parse throws when the DefaultGridDatasourceSize app setting is absent or not
				// an integer; a setting of "50" gives an end index of 50.
				Model.CompaniesToInviteEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings[@"DefaultGridDatasourceSize"]); 
			}
			if (Model.CompaniesToInvitePageNumber.HasValue == false)
			{
				Model.CompaniesToInvitePageNumber.Value = 0; 
			}
		}
		
		protected override void InitializeModelAttributes()
		{
			// Each listed attribute is replaced by a new empty instance; the Int64 node
			// collections also get InitializeChildNodes so their child lists are ready for use.
			Model.CurrentCatalog.Value = new BuyerCatalogModel();
			Model.CurrentCatalog.Value.Lots.Value = new NodeBase<LotModelValueNode>();
			Model.LotsSelected.Value = new NodeBase<Int64ValueNode>();
			Model.LotsSelected.Value.InitializeChildNodes();
			Model.AllLots.Value = new NodeBase<Int64ValueNode>();
			Model.AllLots.Value.InitializeChildNodes();
			Model.EditingLot.Value = new LotModel();
			Model.CompaniesToInviteSearchCriteria.Value = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModel();
			Model.CompaniesToInviteSearchResult.Value = new NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode>();
			Model.CurrentQuotationSupplier.Value = new CatalogSupplierDataModel();
			Model.SelectedQualifiedSuppliers.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedQualifiedSuppliers.Value.InitializeChildNodes();
			Model.SelectedContractAuths.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedContractAuths.Value.InitializeChildNodes();
		}
		
		/// <summary>
		/// An empty virtual hook, so subclasses can copy posted form fields into the model.
		/// </summary>
		public virtual void FillModelWithRequirementsFormFormData(FormCollection frmData)
		{
		}
		private void RequirementsFormUpdateReferenceDataVersionNorm()
		{
		}
		private void RequirementsFormExtensibleAttributesUpdate()
		{
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string pimId)
		{
			_indexPimId = pimId;
			// With model storage on, the bound arguments are processed and the context URL is
			// updated before the model null check.
			if(ModelStorageEnabled == true)
			{
				ProcessIndexBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without a model the modal is closed, and no credit check or meta-action runs.
			if(Model == null)
			{
				return CloseModal();
			}
			// This EmptyResult is what an Ajax request gets back when the credit check or the
			// before-action check fails; the failure message is added first.
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("LotRequirementsQuestionSupport.Index") == true)
			{
				if(ExecuteBeforeActionMetaAction("Index") == true)
				{
					actionResult = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// Credit is recorded only after the after-meta-action and only on success,
					// under a key such as
					// "BusinessLine.Tendering.LotRequirementsQuestion.LotRequirementsQuestionSupport.Index".
					if(IsActionSuccesful() == true)
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotRequirementsQuestionSupport.Index", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if(Request.IsAjaxRequest() == false)
					{
						// A non-Ajax failure re-renders the whole view so that the added message
						// can be shown.
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		protected virtual ActionResult IndexInternal()
		{
			// Elements and view actions are built before rendering; override this method to change
			// what Index shows.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CancelRequirement()
		{
			// Follows the same gate as Index but has no model-storage step.
			if(Model == null)
			{
				return CloseModal();
			}
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("LotRequirementsQuestionSupport.CancelRequirement") == true)
			{
				if(ExecuteBeforeActionMetaAction("CancelRequirement") == true)
				{
					actionResult = CancelRequirementInternal();
					ExecuteAfterActionMetaAction("CancelRequirement");
					if(IsActionSuccesful() == true)
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotRequirementsQuestionSupport.CancelRequirement", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CancelRequirement");
					if(Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		protected virtual ActionResult CancelRequirementInternal()
		{
			// By default Cancel closes the modal without reading or saving any form data.
			return CloseModal();
		}
		
		/// <summary>
		/// Always true here, marking this as a support controller for the base class.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
	}
}

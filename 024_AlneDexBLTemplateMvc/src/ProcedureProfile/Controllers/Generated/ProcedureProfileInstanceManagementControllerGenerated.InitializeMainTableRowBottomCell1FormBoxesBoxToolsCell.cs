using System;
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase; 
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Apps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.BusinessItemLibrary.Controllers;
using AlneDex.Mvc.BusinessItemLibrary.Models;
using AlneDex.Mvc.BusinessItemLibrary.Helpers;
using AlneDex.Mvc.BusinessItemLibrary.Objects;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Services.Community.Contracts.ContentType;
using AlneDex.Services.Community.Contracts.ContentType.Document;
using AlneDex.Services.Community.Contracts.ContentType.Message;
using AlneDex.Services.Community.Contracts.StateMachine.Document;
using AlneDex.Services.Community.Contracts.StateMachine.Message;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile; 
using AlneDex.Mvc.Marketplace.CommunityPartners.Models; 
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models; 
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models; 

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// The base controller is used as a base for the <see cref="ProcedureProfileInstanceManagementController"/> and is regenerated after any change in the Procedure Profile Instance Management screen.
	/// Since it is re-generated, this class should never be modified directly. All custom code that needs to be in this class should be placed in the inheriting class - <see cref="ProcedureProfileInstanceManagementController"/>.
	/// This class is abstract and cannot be directly used. All methods that need to be overriden in the <see cref="ProcedureProfileInstanceManagementController"/> should be marked as virtual.
	/// </summary>
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated: BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{
		#region Component Initializers

		/// <summary>
		/// This method is used to initialize the main form's <c>BoxesAndTools.BoxTools</c> element and its child elements.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// Cell
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				// The Tools cell takes 32% of the boxes row, and it is built only while its field
				// is still null, so repeated calls leave the first instance in place.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width=new System.Web.UI.WebControls.Unit("32%"), ParentElement=_tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
				// List
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Link Box
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// The box is initialized before it is added, because Add receives whatever the
				// field holds at this moment.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}

		/// <summary>
		/// This method is used to initialize the main form's <c>BoxesAndTools.BoxTools</c> element's Link Box sub element. This sub element is invoked from <seealso cref="InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement"/>.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			// Box
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// One wrapper object is handed to both HelpText and Title here, so the two share
				// the same instance at this point.
				var key = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement=_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText=key, Title=key};
				// Title gets its own wrapper so that later writes to the title do not reach
				// HelpText, which keeps the shared one.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title=new StringValueWrapper("Tools");
			}
		}

		#endregion

		#region Elements Initializers
		/// <summary>
		/// Initializes all the elements from the view.
		/// </summary>
		public override void InitializeElements()
		{
			// Initialize the main from element
			base.InitializeElements();
			// The main form must be built before the search widget field is read below; without
			// that step the field would not have been assigned by this method.
			InitializeMainFormElement();

			// Default value
			if (Model.DisplayAdvancedParams.Value.HasValue)
			{
				// The advanced search flag is copied only when it holds a value; otherwise the
				// widget keeps its own setting.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}

			// Do not delete, it is generated on another code generation options
			SetGridState();

			// Call the extra folders hook
			AddExtraFolders();

			// Call the hook after-initialization event
			OnAfterInitializeElements();
		}

		/// <summary>
		/// This method is used to initialize the value of grid title dynamic text that is dependent on the perspective. For some perspective placeholder this methods will not be used. In this cases, the value will be defined otherwise.
		/// </summary>
		/// <param name="key">The key of the perspective placeholder.</param>
		/// <param name="element">The visual control for the perspective placeholder that will be valued. If null it means that the control will not be valued.</param>
		/// <returns>An IValueWrapper. If this method result is different than null it means it that an IValueWrapper is already defined and it should be assinged to the visual control.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Null is returned for any perspective other than the two listed, and for any key
			// other than "GridTitle", so the caller has to define the value some other way.
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances:
				    if (key == "GridTitle")
				    {
				        result = new StringValueWrapper("LAST MODIFIED PROCEDURE INSTANCES");
				        // The sentence code is set only when a control is passed in; with a null
				        // element, only the returned wrapper carries the title.
				        if (element != null) element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.LastModifiedProcedureProfileInstances_GridTitle");
				    }
					break;
				case ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances:
				    if (key == "GridTitle")
				    {
				        result = new StringValueWrapper("ALL PROCEDURE INSTANCES");
				        if (element != null) element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.AllProcedureProfileInstances_GridTitle");
				    }
					break;
			}
			return result;
		}

		/// <summary>
		/// This method is used to initialize the value of help text dynamic text that is dependent on the perspective.
		/// </summary>
		/// <param name="key">The key of the perspective placeholder.</param>
		/// <returns>An IValueWrapper. If this method result is different than null it means it that an IValueWrapper is already defined and it should be assinged to the visual control.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Null means no help text is defined here for this perspective and key.
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances:
				    if (key == "GridTitle")
				    {
				        result = new StringValueWrapper("");
				    }
					break;
				case ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances:
				    if (key == "GridTitle")
				    {
				        result = new StringValueWrapper("");
				    }
					break;
			}
			return result;
		}

		/// <summary>
		/// This method is used to initialize the value of tool tip dynamic text that is dependent on the perspective.
		/// </summary>
		/// <param name="key">The key of the perspective placeholder.</param>
		/// <returns>An IValueWrapper. If this method result is different than null it means it that an IValueWrapper is already defined and it should be assinged to the visual control.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Null means no tool tip is defined here for this perspective and key.
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances:
				    if (key == "GridTitle")
				    {
				        result = new StringValueWrapper("");
				    }
					break;
				case ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances:
				    if (key == "GridTitle")
				    {
				        result = new StringValueWrapper("");
				    }
					break;
			}
			return result;
		}
		#endregion
		
		/// <summary>
		/// Clean elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Main Form Element
			_frmMainForm=null;
			// The initializers build an element only while its field is null, so clearing these
			// fields makes the next InitializeElements call create a new element tree instead of
			// reusing the old one.
			_tblMainTable=null;
			_tblMainTableTrRowTop=null;
			_tblMainTableTrRowTopTdCell1=null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders=null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp=null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack=null;
			_tblMainTableTrRowMiddle=null;
			_tblMainTableTrRowMiddleTdCell1=null;
			_tblMainTableTrRowMiddleTdCell1TblForm=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget=null;
			_txtAllWords2Search=null;
			_txtAllWords2SearchAdvanced=null;
			_txtUniqueIdentifier=null;
			_txtCatalogName=null;
			_txtCatalogVersion=null;
			_txtDocumentsCatalogVersion=null;
			_dtmbCreateDateFrom=null;
			_dtmbCreateDateTo=null;
			_btnGoButton=null;
			_btnSearchButton=null;
			_lnkCollapseFields=null;
			_lnkAdvancedSearch=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2=null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1=null;
			_tblMainTableTrRowBottom=null;
			_tblMainTableTrRowBottomTdCell1=null;
			_tblMainTableTrRowBottomTdCell1TblForm=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders=null;
			// The perspective links are cleared along with their folders box so they are rebuilt
			// together.
			_lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink=null;
			_lnkAllProcedureProfileInstancesPerspectiveBoxLink=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell=null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools=null;
		}
		
		/// <summary>
		/// Sets the default value of model when this is not dependent of another model or element.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default applies only when the model has no value yet, so values that are posted
			// or stored are kept.
			if (!Model.CustomSearchMode.HasValue) Model.CustomSearchMode.Value = false;
			if (!Model.CurrentPagingStyle.HasValue) Model.CurrentPagingStyle.Value = 0;
			if (!Model.SearchExecuted.HasValue) Model.SearchExecuted.Value = false;
			if (!Model.DisplayAdvancedParams.HasValue) Model.DisplayAdvancedParams.Value = false;
			// StartIndex is 1-based.
			if (!Model.StartIndex.HasValue) Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not an
			// integer. With a setting of 20, the first page spans index 1 to 20.
			if (!Model.EndIndex.HasValue) Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!Model.PageNumber.HasValue) Model.PageNumber.Value = 0;
		    // SearchCriteria.Value must already be set, which InitializeModelAttributes does. The
		    // default sort order depends on the current perspective's enum name, so each folder
		    // can sort differently.
		    if(!Model.SearchCriteria.Value.OrderParam.HasValue) Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }

		#region Init Model Attributes
		/// <summary>
		/// Inits any model attribute that is not of elementary type. Examples are Model Links and Model Collections in proccess controllers.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// SearchCriteria is replaced with a new instance here, so any earlier criteria on the
			// model are discarded.
			Model.SearchCriteria.Value = new ProcedureProfileInstanceIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			// Child node collections are created right away so that query results can be added to
			// the tree without a null check.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		#endregion

		#region Actions

		#region PrintPDF

		/// <summary>
		/// Calls <seealso cref="PrintPDFInternal"/> method with an <seealso cref="FormCollection"/> parameter.
		/// </summary>
		/// <param name="frmData">The <seealso cref="FormCollection"/> parameter to be used by the auto-generated method implementation.</param>
		/// <returns>Empty result. If the model storage is disabled, the result will be the view with the model otherwise will be created an empty result.</returns>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// A fresh model is created here only when model storage is off and no model exists
			// yet; in every other case the existing model is used.
			if(!ModelStorageEnabled &&  Model == null)
			{
				InitializeModel(false, null, null, null);
			}

			// Posted form values are merged into the model before the credit check, so a view
			// shown after a refusal still carries what the user entered.
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

			// EmptyResult is what Ajax callers receive when credits are short or the before-action
			// step fails, because the view is built only for non-Ajax requests.
			var result = (ActionResult) new EmptyResult();
			// The credit check comes before the before-action step, so no meta action runs for a
			// user without enough credits.
			if(HasCreditsToPerformAction("ProcedureProfileInstanceManagement.PrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					// The after-action step runs whenever PrintPDFInternal has run, whether or not
					// the action succeeded.
					ExecuteAfterActionMetaAction("PrintPDF");
					// Credits are charged only when the action is reported as successful.
					if(IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileInstanceManagement.PrintPDF", "ProcedureProfileInstanceManagement", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// A full page needs its element tree rebuilt before rendering; an Ajax request
					// gets the empty result, and the message is added to it.
					if(!Request.IsAjaxRequest())					
					{
						InitializeElements();
						result = View(ViewName, Model);
					}					
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				// The same rendering rule applies here as in the before-action failure path.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}					
			}
			return result;
		}

		/// <summary>
		/// This method is used internally by <see cref="PrintPDF(FormCollection)"/> method to perform all the auto-generated action body code.
		/// </summary>
		/// <param name="frmData">FormCollection to be used by the auto-generated method implementation.</param>
		/// <returns>The view with the model.</returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// Elements are initialized here because the view renders from them.
			InitializeElements();
			return View(ViewName, Model);
		}
		#endregion
		#endregion

		#region Update Value Nodes Methods
		/// <summary>
		/// This method is used by actions methods that uses <seealso cref="System.Web.Mvc.FormCollection"/> and updates the data of the model with data comming from this collection.
		/// </summary>
		/// <param name="frmData"></param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		#endregion

		#region Auto-Generated Business Logic
		/// <summary>
		/// Auto-generated code used to update the reference data versions choosen in this form.
		/// </summary>
		void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Auto-genereted code used to update the value of this form's (and child's) extensible attributes.
		/// </summary>
		void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion

		/// <summary>
		/// This method is called when the user is redirected to this form, so we can retrieve the correct Model.
		/// </summary>
		/// <returns>New model instance.</returns>
		protected override ProcedureProfileInstanceManagementModel CreateModel()
		{
			// The new model always starts with the Index init action and the controller's current
			// perspective.
			return new ProcedureProfileInstanceManagementModel(ProcedureProfileInstanceManagementInitActionEnum.Index, _currentPerspective);
		}
	}
}

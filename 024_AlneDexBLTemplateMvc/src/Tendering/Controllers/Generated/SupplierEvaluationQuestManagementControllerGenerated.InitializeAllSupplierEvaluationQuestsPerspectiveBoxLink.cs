/*
 * Lazily builds the view elements for the "All Supplier Evaluation Quests" folder link, the second
 * separator cell, and the tools cell with its link box widget. Each of these initializers creates
 * its element only when the backing field is still null, so repeated calls reuse the same instance
 * until CleanElements sets every field back to null. InitializeElements runs the base setup, then
 * the main form, then the advanced-search flag from the model, then grid state and extra folders,
 * and calls a hook last. The perspective placeholder methods choose a grid title, help text or
 * tooltip from the model's current perspective and a key, and SetModelDefaultValues fills in model
 * values the binder left null.
 */
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Factories;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authentication;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel> 
	{
		// Automatically generated method for initializing the view elements of type: MVCViewLink, Id: lnkAllSupplierEvaluationQuestsPerspectiveBoxLink
		public virtual void InitializeAllSupplierEvaluationQuestsPerspectiveBoxLinkElement()
		{
			// Initialize the value of: _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink
			if (_lnkAllSupplierEvaluationQuestsPerspectiveBoxLink == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string unless one of them is reassigned later.
				StringValueWrapper currentText = new StringValueWrapper("All Supplier Evaluation Quests");
				var self = this;
				
				// The constructor key uses the same dotted
				// "BusinessLine.Tendering.SupplierEvaluationQuestManagement..." form as the
				// sentence codes passed to SetSentenceCode further down.
				self._lnkAllSupplierEvaluationQuestsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.lnkAllSupplierEvaluationQuestsPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllSupplierEvaluationQuestsPerspectiveBoxLink",
					HelpText = currentText,
					Title = currentText,
					Text = currentText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate is evaluated whenever the flag is read, and here it returns
						// false in every case, so the folder opens in the current window.
						return false;
					}),
				};

				// This branch runs only when Text holds a StringFormatValueWrapper, and it turns
				// that wrapper's format values into a data attribute. A plain StringValueWrapper,
				// as assigned above, adds no attribute here.
				if (_lnkAllSupplierEvaluationQuestsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> idArgumentList = new List<object>();
					StringFormatValueWrapper currentTextAsFormatString = (_lnkAllSupplierEvaluationQuestsPerspectiveBoxLink.Text as StringFormatValueWrapper);

					foreach (var s in currentTextAsFormatString.Values)
					{
						// Each format value becomes an object with an empty code and its value. A
						// value without HasValue becomes an empty string, so the list keeps one
						// entry per item in Values, in the same order.
						idArgumentList.Add(new { code = string.Empty, value = s.HasValue? s.Value: string.Empty });
					}

					// The list is serialized as JSON suitable for an HTML attribute, so client
					// script can read the sentence values from data-sentencevalues.
					_lnkAllSupplierEvaluationQuestsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(idArgumentList);
				}

					// Initialize the value of: _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink.Attributes
					//This element has no attributes for initialization

					// Initialize the value of: _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink.OnClick
					MVCViewElementTriggerCollection _lnkAllSupplierEvaluationQuestsPerspectiveBoxLinkOnClickTrigger1 = _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink.OnClick;
					{

						// Clicking the link sends an Ajax GET to the Folder action of
						// SupplierEvaluationQuestManagement in AREA_NAME and blocks the form while
						// the request runs.
						var action = new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "SupplierEvaluationQuestManagement",
							ActionName = "Folder",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new[]
							{
								new MVCViewArgument()
								{
									// The perspective and initAction values are turned into fixed
									// strings when the link is built. For example, the
									// AllSupplierEvaluationQuests perspective is sent as
									// "AllSupplierEvaluationQuests". Because the link is cached,
									// later changes to the model are not sent until CleanElements
									// clears the field and the link is rebuilt.
									Name = "perspective",
									Value = new StringValueWrapper((Model.CurrentPerspective).ToString()),
								},
								new MVCViewArgument()
								{
									Name = "initAction",
									Value = new StringValueWrapper((Model.InitAction).ToString()),
								},
								new MVCViewArgument()
								{
									Name = "folderName",
									Value = new StringValueWrapper("AllSupplierEvaluationQuests"),
								},
							}),
						};

						((CustomList<MVCViewElementTrigger>)_lnkAllSupplierEvaluationQuestsPerspectiveBoxLinkOnClickTrigger1).Add(action);

						// The link is stored in ViewData under its Id so the view can look it up.
						// This store, the trigger and the call below happen only inside the null
						// check, so they run only on the call that first creates the link.
						ViewData["lnkAllSupplierEvaluationQuestsPerspectiveBoxLink"] = _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink;
						// Passes the key in controller.action.folder form, together with the link
						// itself, to GetServiceActionConfiguration.
						GetServiceActionConfiguration(new List<string>() { "SupplierEvaluationQuestManagement.Folder.AllSupplierEvaluationQuests" }, _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink);
					}
				}
		}
		// Automatically generated method for initializing the view elements of type: MVCViewTableCell, Id: tdSeparatorCell2
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// The self alias and the plain field name refer to the same field, so the null
				// check above and the assignment below act on one value.
				var self = this;
				
				// The 2% spacer cell sits in the boxes row between the folders box and the tools
				// cell. It has no child elements.
				self._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width
				//This element has no attributes for initialization

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Height
				//This element has no attributes for initialization

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Attributes
				//This element has no attributes for initialization
			}
		}
		// Automatically generated method for initializing the view elements of type: MVCViewTableCell, Id: tdBoxToolsCell
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				var self = this;
				
				// The 32% tools cell is attached to the same boxes row as the separator cells.
				self._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements
				self._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				
				// Initialize the value of the Child elements List
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// The widget initializer must run first, because Add reads the widget field, and
				// that field is still null until the initializer has created the widget.
				self._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Width
				//This element has no attributes for initialization

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Height
				//This element has no attributes for initialization

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Attributes
				//This element has no attributes for initialization
			}
		}
		// Automatically generated method for initializing the view elements of type: MVCViewLinkBoxWidget, Id: boxBoxTools
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// The empty wrapper is shared by HelpText and Title at creation. Title is replaced
				// with "Tools" at the end of this method, so only HelpText keeps the empty text.
				StringValueWrapper currentText = new StringValueWrapper("");
				var self = this;
				
				// The widget's ParentElement is the tools cell field. The tools cell is normally
				// created before this method runs, because its own initializer calls this one.
				self._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = currentText,
					Title = currentText,
				};

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Attributes
				//This element has no attributes for initialization

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ToolTip
				//This element has no attributes for initialization

				// Initialize the value of: _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
		}

		/// <summary>
        /// Method used to initialize all the MVCViewElements declared in this controller plus custom initializations that might be declared in the partial controller.
        /// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs first so that elements it sets up exist before this
			// controller's elements are built on top of them.
			base.InitializeElements();

			// The main form has to be initialized before the search widget field is used below,
			// because that field is dereferenced directly without a null check.
			InitializeMainFormElement();

			// DisplayAdvancedParams holds a nullable bool. The widget's ShowAdvancedSearch is
			// changed only when a value is present; otherwise the widget keeps its own setting.
			if (Model.DisplayAdvancedParams.Value.HasValue)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}

			// Grid state and the extra folders are applied only after the element tree has been
			// built.
			SetGridState();

			AddExtraFolders();

			// The hook runs last, so overrides in the partial controller see fully initialized
			// elements.
			this.OnAfterInitializeElements();
		}

		#region Perspective Placeholder Element Value && HelpText methods

		/// <summary>
		/// Returns a grid title only for the key "GridTitle" under the two folder perspectives. Any
		/// other key, the Default perspective, or any perspective not listed yields null. When
		/// element is given, it also receives the matching sentence code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;

			switch (Model.CurrentPerspective)
			{				
				case SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests:
					switch (key)
					{
						case "GridTitle":
							// For example, the LastModifiedSupplierEvaluationQuests perspective
							// with key "GridTitle" returns this text and tags the element with the
							// matching _GridTitle sentence code.
							value = new StringValueWrapper("LAST MODIFIED SUPPLIER EVALUATION QUESTS");
							// A null element is allowed. In that case only the text is returned
							// and no sentence code is set.
							if (element != null) element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestManagement.LastModifiedSupplierEvaluationQuests_GridTitle");
							break;
					}
					break;
				case SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests:
					switch (key)
					{
						case "GridTitle":
							value = new StringValueWrapper("ALL SUPPLIER EVALUATION QUESTS");
							if (element != null) element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestManagement.AllSupplierEvaluationQuests_GridTitle");
							break;
					}
					break;
				// The Default perspective defines no placeholders, so every key returns null here.
				case SupplierEvaluationQuestManagementPerspectiveEnum.Default:
					break;
			}

			return value;
		}

		/// <summary>
		/// Returns a wrapper with empty text for "GridTitle" under the two folder perspectives, and
		/// null for every other combination. Callers can therefore tell an empty help text apart
		/// from no help text at all.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> helpText = null;

			switch (Model.CurrentPerspective)
			{				
				case SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests:
					switch (key)
					{
						case "GridTitle":
							helpText = new StringValueWrapper("");
							break;
					}
					break;
				case SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests:
					switch (key)
					{
						case "GridTitle":
							helpText = new StringValueWrapper("");
							break;
					}
					break;
				case SupplierEvaluationQuestManagementPerspectiveEnum.Default:
					break;
			}

			return helpText;
		}

		/// <summary>
		/// Follows the same rule as the help text method: an empty wrapper for "GridTitle" under
		/// the two folder perspectives, null otherwise, and the result depends only on
		/// Model.CurrentPerspective and the key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> toolTip = null;

			switch (Model.CurrentPerspective)
			{				
				case SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests:
					switch (key)
					{
						case "GridTitle":
							toolTip = new StringValueWrapper("");
							break;
					}
					break;
				case SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests:
					switch (key)
					{
						case "GridTitle":
							toolTip = new StringValueWrapper("");
							break;
					}
					break;
				case SupplierEvaluationQuestManagementPerspectiveEnum.Default:
					break;
			}

			return toolTip;
		}

		#endregion

		/// <summary>
		/// This method is used to cleanup all references to the MVCViewElements that might have been declared in this controller
		/// </summary>
		protected virtual void CleanElements()
		{
			//form
			this._frmMainForm = null;

			//table
			this._tblMainTable = null;

			//table-tr
			this._tblMainTableTrRowTop = null;

			//table-tr-td
			this._tblMainTableTrRowTopTdCell1 = null;
			//folders 
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders= null;
			// Every initializer tests its field for null before building, so setting these fields
			// to null here makes the next initialization rebuild the elements instead of reusing
			// old ones.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton= null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp= null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack= null;
			//ENDY folders 

			//table-tr
			this._tblMainTableTrRowMiddle = null;

			//table-tr-td
			this._tblMainTableTrRowMiddleTdCell1 = null;
			//form
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;

			//table-tr-td-form-tr
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			//table-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			//table-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			//txtBox
			this._txtAllWords2Search= null;
			// Clearing the search fields means the next build picks up the current model values,
			// rather than values captured during an earlier request.
			this._txtAllWords2SearchAdvanced= null;
			this._txtUniqueIdentifier= null;
			this._txtReference= null;
			this._txtDescription= null;
			this._dtmbCreateDateFrom= null;
			this._dtmbCreateDateTo= null;
			this._btnGoButton= null;
			this._btnSearchButton= null;
			this._lnkCollapseFields= null;
			this._lnkAdvancedSearch= null;


			//table-tr-td-form-tr-td-form-tr
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			//END-tr-td separator 1


			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			//SPAN TITLES 
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd= null;
			//ENDY SPAN TITLES 

			//END-tr-td search_title


			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			//search friendly text table
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch= null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch= null;
			//END search friendly text table

			//END-tr-td search_friendly text


			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			//END-tr-td grid


			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			//END-tr-td separator 2

			//table-tr
			this._tblMainTableTrRowBottom = null;

			//table-tr-td
			this._tblMainTableTrRowBottomTdCell1 = null;
			//form
			this._tblMainTableTrRowBottomTdCell1TblForm = null;

			//table-tr-td-form-tr
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			//table-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			//table-tr-td-form-tr-td-boxBoxOptions
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			//linkElement
			this._lnkCreateBoxLink= null;
			this._lnkDeleteBoxLink= null;

			//table-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			//END-tr-td separator 1

			//table-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			//linkElement
			this._lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink= null;
			// Clearing this field lets
			// InitializeAllSupplierEvaluationQuestsPerspectiveBoxLinkElement build the link again,
			// including its click trigger arguments and its ViewData entry, using the perspective
			// current at that time.
			this._lnkAllSupplierEvaluationQuestsPerspectiveBoxLink= null;

			//table-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			//END-tr-td separator 2

			//table-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			//table-tr-td-form-tr-td-form-tr-td
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}

		/// <summary>
		/// Deriving MVCControllerBase classes must override this method in order to set the default values for the models received by ModelBinder.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is applied only when the bound value is null, so any value supplied by
			// the model binder is kept.
			if (Model.CustomSearchMode.Value == null)
				Model.CustomSearchMode.Value = false;

			if (Model.CurrentPagingStyle.Value == null)
				Model.CurrentPagingStyle.Value = 0;

			if (Model.SearchExecuted.Value == null)
				Model.SearchExecuted.Value = false;

			if (Model.DisplayAdvancedParams.Value == null)
					Model.DisplayAdvancedParams.Value = false;

			// StartIndex counts from 1 and EndIndex defaults to the configured page size. With
			// DefaultGridPageSize set to "20", for example, the first page spans items 1 to 20.
			if (Model.StartIndex.Value == null)
				Model.StartIndex.Value = 1;

			// int.Parse throws if the DefaultGridPageSize app setting is missing or is not a valid
			// integer, so the setting must be present and numeric.
			if (Model.EndIndex.Value == null)
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// PageNumber starts at 0, while StartIndex starts at 1.
			if (Model.PageNumber.Value == null)
				Model.PageNumber.Value = 0;
	
			// The default sort order is looked up by the name of the current perspective.
			// SearchCriteria.Value must be non-null at this point, because it is dereferenced
			// without a check.
			if (Model.SearchCriteria.Value.OrderParam.Value == null)
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
		}
		
	}
}

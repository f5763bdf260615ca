/*
 * Builds, on first use, the button-row cell and the results row of the main form's table as a tree
 * of view elements. Each Initialize method creates its element only while its backing field is
 * null. It sets Controller, Id and ParentElement, gives the element an empty child collection,
 * then calls each child's initializer and adds that child's field to the collection, so one call
 * on a parent fills the whole subtree below it. ParentElement is read from the parent's field when
 * the child is constructed, so a parent must be assigned before its children are initialized.
 * Button enabled states are computed from the Model once, when the button is built.
 */
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.ServiceAgent.App;
using Fenlalio.Core.Services.Contracts.CommonData;
using Fenlalio.Core.Services.Contracts.DocumentManagementData;
using Fenlalio.ReferenceData.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Core.AccessControlLists;
using Fenlalio.CommonLibrary.DataTransportObjects;
using Fenlalio.CommonLibrary.Logger.Interfaces;
using Fenlalio.CommonLibrary.ServiceAgents;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory.Action;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory.Attribute;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Constructs.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Constructs.Localizations;
using Fenlalio.CommonLibrary.MvcLib.Constructs.MvcViewComponents.Modules;
using Fenlalio.CommonLibrary.MvcLib.Mvc.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlFactory.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewState.MVC5Implementation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validator;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel>
    {
		public virtual void InitializeMainFormMainTableRowButtonsCellButtonElement()
		{
			// The null guard makes repeat calls do nothing, so children are never added twice to
			// the same collection.
			if (this._frmMainFormTblMainTableTrRowButtonsTdCellButton == null)
			{
				// ParentElement takes whatever the row field holds now, so it is null if the row
				// has not been built yet. This only links the cell upward; it is not added to any
				// row's Cells here.
				this._frmMainFormTblMainTableTrRowButtonsTdCellButton = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowButtons_tdCellButton",
					ParentElement = this._frmMainFormTblMainTableTrRowButtons,
					ColumnSpan = new IntValueWrapper(3),
				};
				// The collection must exist before the child initializer runs, because the Add
				// below writes into it.
				this._frmMainFormTblMainTableTrRowButtonsTdCellButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned, so the div built here picks it up as its
				// ParentElement.
				this.InitializeMainFormMainTableRowButtonsCellButtonButtonsElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButton.ChildElements.Add(_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons);
				// This sets the same span of 3 as the object initializer, so the cell ends with
				// span 3 either way.
				this._frmMainFormTblMainTableTrRowButtonsTdCellButton.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeMainFormMainTableRowButtonsCellButtonButtonsElement()
		{
			// Like the cell, the div is built once; later calls leave its button list unchanged.
			if (this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons == null)
			{
				this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowButtons_tdCellButton_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = this._frmMainFormTblMainTableTrRowButtonsTdCellButton,
				};
				this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The buttons go into the collection in the order Search, Reset, Export. A button
				// whose field is already set is not rebuilt, and that existing instance is the one
				// added.
				this.InitializeSearchElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnSearch);
				this.InitializeResetElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnReset);
				this.InitializeExportLinkElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnExportLink);
			}
		}
		
		public virtual void InitializeSearchElement()
		{
			if (this._btnSearch == null)
			{
				// Translate takes a resource key and the fallback text. The same wrapper instance
				// then serves as HelpText, Title and Text.
				StringValueWrapper helpAndTitleText = new StringValueWrapper(this.Translate("Community.App.AnnualPurchasingPlanManagementPublic.btnSearch", "Search"));
				// The button is enabled only when SelectedSearchFor and SelectedYear both hold
				// values and either the search-for value is not Supplier or a category list with
				// at least one child node is selected. For example, Supplier with a category list
				// of 0 child nodes gives disabled, while any other search-for value with a year
				// set gives enabled whatever the categories are.
				this._btnSearch = new MVCViewButton("Community.App.AnnualPurchasingPlanManagementPublic.btnSearch")
				{
					Controller = this,
					Id = "btnSearch",
					CssClass = "btn btn-sm btn-main",
					IsEnabled = this.Model.SelectedSearchFor != null && this.Model.SelectedSearchFor.HasValue && this.Model.SelectedYear != null && this.Model.SelectedYear.HasValue && (!SupplierSearchForDataContract.Supplier.Equals(this.Model.SelectedSearchFor.Value) || (this.Model.SelectedCategoryList != null && this.Model.SelectedCategoryList.HasValue && this.Model.SelectedCategoryList.Value.ChildNodesCount > 0)),
					ParentElement = this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = helpAndTitleText,
					Title = helpAndTitleText,
					Text = helpAndTitleText,
				};
				// This branch runs only if the Text object is a StringFormatValueWrapper. Each of
				// its Values becomes an entry with an empty Value and a TranslationKey taken from
				// the wrapper, or an empty string when the wrapper has no value.
				if (this._btnSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var format = this._btnSearch.Text as StringFormatValueWrapper;
					foreach (var wrapper in format.Values)
					{
						sentenceValues.Add(new {
							Value = string.Empty,
							TranslationKey = wrapper.HasValue ? wrapper.Value : string.Empty
						});
					}
					// The entry list is serialized as JSON into the data-sentencevalues attribute,
					// which keeps the entries in the order of the format's Values.
					this._btnSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking posts the form to the Search action of this controller's own area and
				// name over Ajax. BypassFormSubmit is false, so the form's values go with the
				// request, and BlockForm is true.
				this._btnSearch.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Search",
					UseAjax = true,
					BlockForm = true,
				});
				// The button is passed together with its service action name, which follows the
				// "ControllerName.ActionName" form of the trigger above.
				GetServiceActionConfiguration(new List<string>
				{
					"AnnualPurchasingPlanManagementPublic.Search",
				}, _btnSearch);
			}
		}
		
		public virtual void InitializeResetElement()
		{
			if (this._btnReset == null)
			{
				// The fallback text here is "Reset search", used when the key has no translation.
				StringValueWrapper helpAndTitleText = new StringValueWrapper(this.Translate("Community.App.AnnualPurchasingPlanManagementPublic.btnReset", "Reset search"));
				// Unlike Search and Export, no IsEnabled condition is set on this button, so the
				// Model does not affect it.
				this._btnReset = new MVCViewButton("Community.App.AnnualPurchasingPlanManagementPublic.btnReset")
				{
					Controller = this,
					Id = "btnReset",
					CssClass = "btn btn-sm",
					ParentElement = this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = helpAndTitleText,
					Title = helpAndTitleText,
					Text = helpAndTitleText,
				};
				if (this._btnReset.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var format = this._btnReset.Text as StringFormatValueWrapper;
					foreach (var wrapper in format.Values)
					{
						sentenceValues.Add(new {
							Value = string.Empty,
							TranslationKey = wrapper.HasValue ? wrapper.Value : string.Empty
						});
					}
					this._btnReset.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The setup matches the Search trigger except that it targets the ResetSearch
				// action.
				this._btnReset.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "ResetSearch",
					UseAjax = true,
					BlockForm = true,
				});
				GetServiceActionConfiguration(new List<string>
				{
					"AnnualPurchasingPlanManagementPublic.ResetSearch",
				}, _btnReset);
			}
		}
		
		public virtual void InitializeExportLinkElement()
		{
			if (this._btnExportLink == null)
			{
				StringValueWrapper helpAndTitleText = new StringValueWrapper(this.Translate("Community.App.AnnualPurchasingPlanManagementPublic.btnExportLink", "Export search"));
				// The enabling rule is the same as Search's, so Export and Search are enabled or
				// disabled together for a given Model.
				this._btnExportLink = new MVCViewButton("Community.App.AnnualPurchasingPlanManagementPublic.btnExportLink")
				{
					Controller = this,
					Id = "btnExportLink",
					CssClass = "btn btn-sm",
					IsEnabled = this.Model.SelectedSearchFor != null && this.Model.SelectedSearchFor.HasValue && this.Model.SelectedYear != null && this.Model.SelectedYear.HasValue && (!SupplierSearchForDataContract.Supplier.Equals(this.Model.SelectedSearchFor.Value) || (this.Model.SelectedCategoryList != null && this.Model.SelectedCategoryList.HasValue && this.Model.SelectedCategoryList.Value.ChildNodesCount > 0)),
					ParentElement = this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = helpAndTitleText,
					Title = helpAndTitleText,
					Text = helpAndTitleText,
				};
				if (this._btnExportLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var format = this._btnExportLink.Text as StringFormatValueWrapper;
					foreach (var wrapper in format.Values)
					{
						sentenceValues.Add(new {
							Value = string.Empty,
							TranslationKey = wrapper.HasValue ? wrapper.Value : string.Empty
						});
					}
					this._btnExportLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// This uses a call-action trigger with GET instead of a form postback. It takes
				// AREA_NAME and a fixed controller name string rather than this.AreaName and
				// this.ControllerName, and it sets no BypassFormSubmit.
				this._btnExportLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanManagementPublic",
					ActionName = "ExportSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// The service action name matches the ExportSearch action named in the trigger.
				GetServiceActionConfiguration(new List<string>
				{
					"AnnualPurchasingPlanManagementPublic.ExportSearch",
				}, _btnExportLink);
			}
		}

		public virtual void InitializeMainFormMainTableRowResultsElement()
		{
			// The results row is built once. Its ParentElement is the table field as it stands at
			// that moment.
			if (this._frmMainFormTblMainTableTrRowResults == null)
			{
				this._frmMainFormTblMainTableTrRowResults = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowResults",
					ParentElement = this._frmMainFormTblMainTable,
				};
				// A table row holds its children in Cells, not in ChildElements, so the results
				// cell is added there.
				this._frmMainFormTblMainTableTrRowResults.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainTableRowResultsCellResultsElement();
				_frmMainFormTblMainTableTrRowResults.Cells.Add(_frmMainFormTblMainTableTrRowResultsTdCellResults);
			}
		}
		
		/// <summary>
		/// This follows the same pattern as the button cell: a span of 3 and one div child.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowResultsCellResultsElement()
		{
			if (this._frmMainFormTblMainTableTrRowResultsTdCellResults == null)
			{
				this._frmMainFormTblMainTableTrRowResultsTdCellResults = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowResults_tdCellResults",
					ParentElement = this._frmMainFormTblMainTableTrRowResults,
					ColumnSpan = new IntValueWrapper(3),
				};
				this._frmMainFormTblMainTableTrRowResultsTdCellResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormMainTableRowResultsCellResultsGridDivElement();
				_frmMainFormTblMainTableTrRowResultsTdCellResults.ChildElements.Add(_frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv);
				// This sets the same span of 3 again after the child is added, as the button cell
				// does.
				this._frmMainFormTblMainTableTrRowResultsTdCellResults.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// The grid div holds both grids and is the parent each grid is created under.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowResultsCellResultsGridDivElement()
		{
			if (this._frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv == null)
			{
				this._frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowResults_tdCellResults_divGridDiv",
					ParentElement = this._frmMainFormTblMainTableTrRowResultsTdCellResults,
				};
				this._frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The APP grid is added before the acquisitions-needs grid, so it comes first in
				// the div's child collection.
				this.InitializeGridAPPElement();
				_frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv.ChildElements.Add(_grdGridAPP);
				this.InitializeGridAcquisitionsNeedsElement();
				_frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv.ChildElements.Add(_grdGridAcquisitionsNeeds);
			}
		}
	}
}

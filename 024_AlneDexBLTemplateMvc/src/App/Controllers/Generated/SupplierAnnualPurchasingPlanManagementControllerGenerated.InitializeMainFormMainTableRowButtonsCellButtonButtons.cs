/*
 * Lazily builds the row of buttons under the main search table and the results row that follows
 * it, each element created only while its backing field is still null. The container method stores
 * its div first, then calls the four button initializers in a fixed order (Search, Reset, Export,
 * Export CSV) and adds each new field to its children, which fixes the order the buttons render
 * in. Three buttons compute IsEnabled from the model's current selections when they are created.
 * Each button gets one click trigger naming a controller action and is then passed with that
 * action's key to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.MasterPages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JsonModel;
using Fenlalio.CommonLibrary.MvcLib.JsonModel.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups.Alert;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.PopupHandling;
using Fenlalio.CommonLibrary.MvcLib.Script;
using Fenlalio.CommonLibrary.MvcLib.Script.Snippets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Comparers;
using Fenlalio.CommonLibrary.MetaModels.DescriptionAttributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions.LinqExpressionTree;
using Fenlalio.CommonLibrary.MvcLib.ExpressionTree;
using Fenlalio.CommonLibrary.MvcLib.ValidationSummaryExtension;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewState;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.FiltersMvc;
using Fenlalio.CommonLibrary.MvcLib.Utils.Application;
using Fenlalio.CommonLibrary.MvcLib.Utils.Cache;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ViewData;
using Fenlalio.CommonLibrary.MvcLib.WingedApp;
using AlneDex.BLTemplate.Mvc.App.Models;



namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	///     Controller class for updating and rendering view bound to <see cref="SupplierAnnualPurchasingPlanManagementModel"/>
	/// </summary>
	/// <remarks>
	///     Manual modifications of this partial file are not allowed.
	/// </remarks>
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Builds the div that holds the four buttons. Because everything sits inside the null
		/// check, a second call changes nothing and never adds the buttons twice.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowButtonsCellButtonButtonsElement()
		{
			if (_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons == null)
			{
				// ParentElement takes whatever the cell field holds at this moment, so the cell
				// should already be built when this runs.
				this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRowButtons_tdCellButton_divButtons",
					CssClass = @"FenlalioButtonLine",
					ParentElement = _frmMainFormTblMainTableTrRowButtonsTdCellButton 
				};
				
				// A new collection is assigned here, so the div starts with no children before the
				// buttons are added.
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The div field is assigned before this call on purpose: each button's initializer
				// reads that field for its ParentElement. Each initializer also runs before its
				// Add, so the field being added is already set.
				InitializeSearchElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnSearch);
				
				InitializeResetElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnReset);
				
				InitializeExportLinkElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnExportLink);

				InitializeExportCSVLinkElement();
				_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.ChildElements.Add(_btnExportCSVLink);
			} 
		}
		
		
		/// <summary>
		/// Creates the Search button once. Its IsEnabled is read from the model only at creation,
		/// so later model changes don't reach it unless the field is cleared.
		/// </summary>
		public virtual void InitializeSearchElement()
		{
			if (_btnSearch == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// label.
				var txt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Search");
				// Enabled only when SelectedSearchFor and SelectedYear both have values, and
				// either the search-for value is not Supplier or SelectedCategoryList has a value
				// with at least one child node. Example: Supplier with a year and 0 category
				// children gives false, and with 2 children gives true. The null and HasValue
				// checks come before each cast, so short-circuiting keeps the casts from running
				// on an empty selection.
				this._btnSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.btnSearch") 
				{
					Controller = this,
					Id = @"btnSearch",
					CssClass = @"btn btn-sm btn-main",
					IsEnabled = base.Model.SelectedSearchFor != null && base.Model.SelectedSearchFor.HasValue && base.Model.SelectedYear != null && base.Model.SelectedYear.HasValue && (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedSearchFor)).Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Supplier) || (base.Model.SelectedCategoryList != null && base.Model.SelectedCategoryList.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>>)(base.Model.SelectedCategoryList)).Value.ChildNodesCount > 0)), 
					ParentElement = _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = txt,
					Title = txt,
					Text = txt
				};
				
				// Only for format-style text: its placeholder values are written into a
				// data-sentencevalues attribute as a JSON-encoded list.
				if (_btnSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    var sentenceValues = new System.Collections.Generic.List<object>();
					foreach (var txtItem in (_btnSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
					    // Key is always empty, and a placeholder without a value is sent as an
					    // empty string instead of being skipped, so list positions still match the
					    // placeholders.
					    sentenceValues.Add(new { Key = string.Empty, Value = txtItem.HasValue ? txtItem.Value : string.Empty });
					}
					
					_btnSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The click posts the form to the Search action, using this controller's AreaName
				// and ControllerName, over Ajax with BlockForm set. BypassFormSubmit false means
				// the form fields are sent.
				_btnSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = @"Search",
				    UseAjax = true,
					BlockForm = true
				});
				
				// The action key is passed together with the button after the trigger has been
				// attached.
				GetServiceActionConfiguration(new List<string> { @"SupplierAnnualPurchasingPlanManagement.Search" }, _btnSearch);
			}
		}
		
		/// <summary>
		/// Creates the Reset button once. It sets no IsEnabled, so unlike the other three buttons
		/// it does not depend on the model's selections.
		/// </summary>
		public virtual void InitializeResetElement()
		{
			if (_btnReset == null)
			{
				var txt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Reset search");
				this._btnReset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.btnReset") 
				{
					Controller = this,
					Id = @"btnReset",
					CssClass = @"btn btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = txt,
					Title = txt,
					Text = txt
				};
				
				// Same placeholder-to-attribute step as for Search, applied to this button's text.
				if (_btnReset.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    var sentenceValues = new System.Collections.Generic.List<object>();
					foreach (var txtItem in (_btnReset.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
					    sentenceValues.Add(new { Key = string.Empty, Value = txtItem.HasValue ? txtItem.Value : string.Empty });
					}
					
					_btnReset.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Posts the form over Ajax to the ResetSearch action, built the same way as
				// Search.
				_btnReset.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = @"ResetSearch",
				    UseAjax = true,
					BlockForm = true
				});
				
				// Registered under the ResetSearch action key.
				GetServiceActionConfiguration(new List<string> { @"SupplierAnnualPurchasingPlanManagement.ResetSearch" }, _btnReset);
			}
		}
		
		/// <summary>
		/// Creates the Export button once, with the same enabling rule as Search, so both turn on
		/// and off together.
		/// </summary>
		public virtual void InitializeExportLinkElement()
		{
			if (_btnExportLink == null)
			{
				var txt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Export search");
				this._btnExportLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.btnExportLink") 
				{
					Controller = this,
					Id = @"btnExportLink",
					CssClass = @"btn btn-sm",
					IsEnabled = base.Model.SelectedSearchFor != null && base.Model.SelectedSearchFor.HasValue && base.Model.SelectedYear != null && base.Model.SelectedYear.HasValue && (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedSearchFor)).Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Supplier) || (base.Model.SelectedCategoryList != null && base.Model.SelectedCategoryList.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>>)(base.Model.SelectedCategoryList)).Value.ChildNodesCount > 0)), 
					ParentElement = _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = txt,
					Title = txt,
					Text = txt
				};
				
				// Same placeholder-to-attribute step, applied to the export button's text.
				if (_btnExportLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				    var sentenceValues = new System.Collections.Generic.List<object>();
					foreach (var txtItem in (_btnExportLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
					    sentenceValues.Add(new { Key = string.Empty, Value = txtItem.HasValue ? txtItem.Value : string.Empty });
					}
					
					_btnExportLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				
				// Unlike Search and Reset, this uses a call-action trigger with GET. It takes the
				// AREA_NAME constant and a literal controller name rather than the instance's
				// AreaName and ControllerName, and sets no BypassFormSubmit.
				_btnExportLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SupplierAnnualPurchasingPlanManagement",
					ActionName = "ExportSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				
				// Registered under the ExportSearch action key.
				GetServiceActionConfiguration(new List<string> { @"SupplierAnnualPurchasingPlanManagement.ExportSearch" }, _btnExportLink);
			}
		}

		/// <summary>
		/// Creates the CSV export button once. Apart from its id, label and target action, it is
		/// built exactly like the Export button.
		/// </summary>
		public virtual void InitializeExportCSVLinkElement()
		{
			if (_btnExportCSVLink == null)
			{
				var txt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Export search CSV");
				this._btnExportCSVLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.btnExportCSVLink")
				{
					Controller = this,
					Id = @"btnExportCSVLink",
					CssClass = @"btn btn-sm",
					IsEnabled = base.Model.SelectedSearchFor != null && base.Model.SelectedSearchFor.HasValue && base.Model.SelectedYear != null && base.Model.SelectedYear.HasValue && (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedSearchFor)).Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Supplier) || (base.Model.SelectedCategoryList != null && base.Model.SelectedCategoryList.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>>)(base.Model.SelectedCategoryList)).Value.ChildNodesCount > 0)),
					ParentElement = _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons,
					HelpText = txt,
					Title = txt,
					Text = txt
				};

				// Same placeholder-to-attribute step, applied to the CSV button's text.
				if (_btnExportCSVLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					foreach (var txtItem in (_btnExportCSVLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = txtItem.HasValue ? txtItem.Value : string.Empty });
					}

					_btnExportCSVLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// GET call to ExportCSVSearch over Ajax with BlockForm set, using the same
				// constant area and literal controller name as Export.
				_btnExportCSVLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SupplierAnnualPurchasingPlanManagement",
					ActionName = "ExportCSVSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});

				// Registered under the ExportCSVSearch action key.
				GetServiceActionConfiguration(new List<string> { @"SupplierAnnualPurchasingPlanManagement.ExportCSVSearch" }, _btnExportCSVLink);
			}
		}


		/// <summary>
		/// Builds the results row of the main table once, holding a single results cell; its parent
		/// is whatever the table field holds at this moment.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowResultsElement()
		{
			if (_frmMainFormTblMainTableTrRowResults == null)
			{
				this._frmMainFormTblMainTableTrRowResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRowResults",
					ParentElement = _frmMainFormTblMainTable 
				};
				
				// A fresh cell collection, so the row holds exactly the one cell added below.
				_frmMainFormTblMainTableTrRowResults.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The cell's initializer runs before the Add so the cell field is set. The row
				// field is already assigned by this point, in case the cell reads it as its
				// parent.
				InitializeMainFormMainTableRowResultsCellResultsElement();
				_frmMainFormTblMainTableTrRowResults.Cells.Add(_frmMainFormTblMainTableTrRowResultsTdCellResults);
			} 
		}
	}
}

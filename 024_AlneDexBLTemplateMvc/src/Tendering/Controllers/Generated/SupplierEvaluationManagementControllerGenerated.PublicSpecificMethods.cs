/*
 * Lazily builds view elements for the supplier evaluation management page: a grid link that posts
 * the current search and paging state to the ChangePagingStyle action, and the rows and cells of
 * the main table's middle form separator and bottom row. Each Initialize method creates its
 * element only while its backing field is null, so repeated calls reuse the first instance. A row
 * builder sets its own field, creates an empty cell collection, calls the cell builder and then
 * adds that cell's field. The order matters because a child reads its parent's field for
 * ParentElement when it is constructed.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BusinessItemLibrary.MVC.Common;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		#region Public specific methods

		/// <summary>
		/// Builds the grid's change-paging-style link once and wires its click to an Ajax POST
		/// carrying the current search filters and paging values.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls a no-op, so the link and its click trigger are
			// created and registered only once per controller instance.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper feeds HelpText, Title and Text, so all three always show the same
				// string.
				var langText = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return true;
						}), 
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = new DelegateValueWrapper<string>(() =>
						{
							return langText.Value;
						}), 
					Title = new DelegateValueWrapper<string>(() =>
						{
							return langText.Value;
						}), 
					Text = new DelegateValueWrapper<string>(() =>
						{
							return langText.Value;
						}), 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							return false;
						})
				}; 
				// When the text is a format wrapper, its values are serialized into an attribute,
				// each with an empty key. A value without HasValue becomes an empty string, so
				// values "A" and a missing one give [{Key:"",Value:"A"},{Key:"",Value:""}].
				if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> valueCollection = new List<object>();
					var formatTextStringValueWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> itmValue in formatTextStringValueWrapper.Values)
					{
						valueCollection.Add(new
						{
							Key = "",
							Value = itmValue.HasValue ? itmValue.Value : string.Empty
						});
					}
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueCollection);
				}

				// The trigger is appended to the existing OnClick group rather than replacing it.
				var triggerGroup = _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
				// The Model-based arguments are turned into strings here, when the link is built.
				// The form-element arguments hold lambdas that return the element fields, so those
				// fields are read only when the values are resolved. The literal argument is a
				// jQuery expression that is not encoded, so it reports whether the advanced search
				// row is visible at click time.
				var lnkLinkChangePagingStyleTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "SupplierEvaluationManagement", 
					ActionName = "ChangePagingStyle", 
					UseAjax = true, 
					BlockForm = true, 
					Method = HttpVerbs.Post, 
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
						new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
						new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced}}, 
						new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, 
						new MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
						new MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
						new MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
						new MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true}, 
						new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
						new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
						new MVCViewArgument{ Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtUniqueIdentifier}}, 
						new MVCViewArgument{ Name = "reference", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtReference}}, 
						new MVCViewArgument{ Name = "evaluationLocation", Value = new MVCViewFormElementArgumentValue{ Element = () => _selEvaluationLocation}}, 
						new MVCViewArgument{ Name = "requestName", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtRequestName}}, 
						new MVCViewArgument{ Name = "supplierCompany", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtSupplierCompany}}, 
						new MVCViewArgument{ Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDocumentUniqueIdentifier}}, 
						new MVCViewArgument{ Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateFrom}}, 
						new MVCViewArgument{ Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateTo}}
					}
				}; 

				triggerGroup.Add(lnkLinkChangePagingStyleTrigger); 
				GetServiceActionConfiguration(new List<String>
					{
						"SupplierEvaluationManagement.ChangePagingStyle"
					}
				, _grdCustomQueryResultGridLnkLinkChangePagingStyle); 
			}
		}

		/// <summary>
		/// Builds the middle form separator row of the main table, together with its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				SupplierEvaluationManagementControllerGenerated supplierEvaluationManagementControllerGenerated = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				}; 

				// The row field is set before the cell is built, so the cell's ParentElement
				// points at this row instead of null.
				supplierEvaluationManagementControllerGenerated._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
				// The collection must exist before the add below, or Cells.Add would throw on a
				// null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell builder assigns the cell field that the next line adds. If that field
				// were already set, the builder skips creation and the existing cell is added.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1); 
			}
		}

		/// <summary>
		/// Builds the separator cell with the FormSeparator CSS class. Its Id extends the parent
		/// row's Id with "_tdCell1", matching the nesting.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				SupplierEvaluationManagementControllerGenerated supplierEvaluationManagementControllerGenerated = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				}; 

				supplierEvaluationManagementControllerGenerated._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
			}
		}

		/// <summary>
		/// Builds the main table's bottom row. Its parent is read from _tblMainTable, so that field
		/// must be set first for the row to be attached.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if(_tblMainTableTrRowBottom == null)
			{
				SupplierEvaluationManagementControllerGenerated supplierEvaluationManagementControllerGenerated = this;
				_tblMainTableTrRowBottom = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				}; 

				// The row field is set before the cell builder runs, because the cell reads it as
				// its parent.
				supplierEvaluationManagementControllerGenerated._tblMainTableTrRowBottom = _tblMainTableTrRowBottom;
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// The cell builder must run before the add so that the bottom cell field is
				// filled.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1); 
			}
		}

		/// <summary>
		/// Builds the bottom row's cell, which holds the bottom form table as its only child
		/// element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1 == null)
			{
				SupplierEvaluationManagementControllerGenerated supplierEvaluationManagementControllerGenerated = this;
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1", 
					ParentElement = _tblMainTableTrRowBottom
				}; 

				supplierEvaluationManagementControllerGenerated._tblMainTableTrRowBottomTdCell1 = _tblMainTableTrRowBottomTdCell1;
				// ChildElements is created empty before the form is built so that the add below
				// has a collection to add to.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The add below uses whatever this call leaves in the bottom form field, so it
				// must run first.
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm); 
			}
		}		

		#endregion Public specific methods
	}
}

/*
 * Builds part of the catalog management page's view element tree, each piece created once and then
 * cached in a controller field. One method builds the paging-style link of the custom query result
 * grid, with an Ajax post trigger that carries the model's paging and search state plus the
 * current search form fields. The other methods build a separator row inside the middle form
 * table, and the main table's bottom row down to its links container table. Each builder returns
 * early when its field is already set; otherwise it creates the element, calls the child builder,
 * then adds the resulting child field. A child's ParentElement is read from the parent's field
 * when the child is created, so building top-down keeps parent links set.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Mvc.Resources;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Enumerations;
using AlneDex.Services.Marketplace.Contracts.Queries;
using System.Net.Mail;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Security;
using System.Web.SessionState;
using System.Drawing.Imaging;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
	{
		#region Inner view elements related functions
		/// <summary>
		/// Creates the grid's paging-style link only if it doesn't exist yet; later calls leave the
		/// cached link untouched.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement(
					)
		{
			// Because of this guard, the model values copied into the trigger below are those
			// present on the first call, and later model changes are not reflected.
			if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper holding the help resource text is shared by HelpText, Title and
				// Text, so all three show the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hp_grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(AlneDex.BLTemplate.Mvc.ProcedureProfile.Resources.ProcedureProfileCatalogManagementResources.Get_grdCustomQueryResultGridLnkLinkChangePagingStyleHelp());
				// The constant visibility delegate makes the link always visible, and the second
				// delegate keeps it from opening a new window.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle"
							)
				{
					Controller = this,
					Id = @"grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return (bool?)(true);}),
					ParentElement = this._grdCustomQueryResultGrid,
					HelpText = hp_grdCustomQueryResultGridLnkLinkChangePagingStyle,
					Title = hp_grdCustomQueryResultGridLnkLinkChangePagingStyle,
					Text = hp_grdCustomQueryResultGridLnkLinkChangePagingStyle,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {return (bool)(false);})};
				// Only a format-style text has inner values to expose; a plain text wrapper skips
				// this block and gets no data-sentencevalues attribute.
				if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> _inlineAttrSentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _inlineAttrInnerValues = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					// Each inner value becomes one entry with an empty AttributeName; a value
					// without content maps to an empty string, so inner values "a" and none give
					// [{"", "a"}, {"", ""}] in the same order.
					foreach (var innerValue in _inlineAttrInnerValues.Values)
					{
						_inlineAttrSentenceValues.Add(new
									{
											AttributeName = string.Empty,
											AttributeValue = innerValue.HasValue ? innerValue.Value : string.Empty});
					}
					// The list is serialized through the HTML-attribute JSON helper so it can sit
					// inside the attribute value.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_inlineAttrSentenceValues);
				}
				// The click posts by Ajax to the ChangePagingStyle action of this controller in
				// AREA_NAME, with the form blocked during the request. Arguments wrapped in
				// StringValueWrapper are strings taken from the model now. Form-element arguments
				// use delegates that read the field when the argument is evaluated, so they pick
				// up those inputs even if they are built after this link.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"ProcedureProfileCatalogManagement",
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									// Building these arguments dereferences Model,
									// Model.CurrentPerspective and
									// Model.SearchCriteria.Value.OrderParam, so they must be set
									// when this method first runs.
									Name = @"perspective",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"initAction",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"allWords2Search",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _txtAllWords2SearchAdvanced;}}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"pageNumber",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"startIndex",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"endIndex",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"currentPagingStyle",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"displayAdvancedParams",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
											{
												AvoidCommas = true}, AvoidEncode = true},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"orderParam",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"searchExecuted",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"name",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _txtName;}}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"state",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _selState;}}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"catalogVersion",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _txtCatalogVersion;}}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"documentsCatalogVersion",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _txtDocumentsCatalogVersion;}}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"createDateFrom",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _dtmbCreateDateFrom;}}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = @"createDateTo",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
											{
												Element = delegate{return _dtmbCreateDateTo;}}}}});
				// Runs after the click trigger is attached, so it receives the finished link
				// together with the action key
				// ProcedureProfileCatalogManagement.ChangePagingStyle.
				this.GetServiceActionConfiguration(new List<string> {@"ProcedureProfileCatalogManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Builds the second form separator row of the middle cell's form table and its one cell;
		/// ParentElement is the form table field as it stands now.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element(
					)
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null
							)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
				// The cell collection is created only inside the guard, so an existing row keeps
				// its cells and a later call cannot duplicate them.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// This must run before the Add below, because the Add reads the cell field that
				// this call fills; skipping it would add whatever the field already holds,
				// possibly null.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the single cell of the separator row, styled with the FormSeparator class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element(
					)
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// ParentElement takes the row field's current value; if this runs before the row
				// builder, the cell's parent stays null even after the row exists.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null
							)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = @"FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
			}
		}
		
		/// <summary>
		/// Builds the bottom row of the main table, then its single cell through the cell builder.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement(
					)
		{
			if(this._tblMainTableTrRowBottom == null)
			{
				this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null
							)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable};
				// A fresh collection is assigned only when the row is first built, so the one cell
				// below is its only entry.
				_tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Fills the cell field that the next line adds; calling them in the other order
				// would add the field's old value.
				InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the bottom row's cell, which holds one nested table as its only child element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element(
					)
		{
			if(this._tblMainTableTrRowBottomTdCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null
							)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom};
				// The cell uses ChildElements instead of Cells because its content is a nested
				// table element, not table cells.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Builds the nested table inside the bottom cell, styled with the LinksContainer class.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement(
					)
		{
			if(this._tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// Its parent is the bottom cell field, so the bottom cell builder, which calls
				// this method, sets that field first.
				this._tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null
							)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = @"LinksContainer",
					ParentElement = this._tblMainTableTrRowBottomTdCell1};
				// Like the other builders, the child collection is created once, then filled by
				// the call and Add that follow.
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The table's one child is the boxes row, which this call must create before the
				// Add reads its field.
				InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		#endregion        
	}
}

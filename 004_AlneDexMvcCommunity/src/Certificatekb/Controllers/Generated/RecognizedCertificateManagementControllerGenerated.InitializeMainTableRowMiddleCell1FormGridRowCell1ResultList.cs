/*
 * Builds, once per controller instance, the recognized-certificate search result grid and attaches
 * it under its parent table cell. The grid reads its rows from Model.MatchingResult and is hidden
 * while the custom search mode flag is true. When a result is present, two paginators posting to
 * ResultListGoToPage are added, with the gradual one active, plus a link to switch paging styles.
 * Five sortable headers each get an Ajax trigger to ResultListOrderBy that resends the search
 * state with a column id and a sort key, and a button style taken from the current order. A row
 * lambda then builds seven cells for each result item.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Date;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using MvcNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
	{
		/// <summary>
		/// Builds the result grid and stores it in the grid field. All the work happens on the
		/// first call and later calls do nothing, so any action can call it without duplicating
		/// columns, paginators or triggers. Everything read from Model here, such as the search
		/// criteria, paging values and current order, is taken at the time of that first call, so
		/// the model must be filled before this runs. Being virtual, the whole build can be
		/// replaced or extended by a derived controller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The field doubles as the built flag. Once it is non-null a second call returns at
			// once, which keeps HeaderColumns and Paginators from receiving a second copy of every
			// column and pager.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
			{
				return;
			}
			// The first argument is the grid's resource key and Id is its element id; both follow
			// the nested table path the grid sits in. ValueNode and IsVisible are lambdas, so the
			// result node and the custom search flag are read whenever the grid asks for them
			// rather than frozen here. The grid shows only while CustomSearchMode.Value.Value is
			// false, and its rows cannot be selected.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
			{
				Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = () =>  this.Model.MatchingResult, IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), TableCssClass = (string)"FenlalioGrid", IsSelectable = (bool)false
			};
			// Paging needs the result's child count and more-items flag, so the paginators and the
			// paging style link are added only when a result value exists. With no result value,
			// the grid has no pager and no style switch.
			if((this.Model.MatchingResult.Value != null))
			{
				// The numbered paginator is built from the result's ChildNodesCount and
				// HasMoreChildNodes and bound to this grid. It gets its own post-back trigger, so
				// a page click posts to ResultListGoToPage on this controller within AREA_NAME.
				MVCViewNumberedPaginatorGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered.PostBackTrigger.AreaName = AREA_NAME;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered.PostBackTrigger.ActionName = "ResultListGoToPage";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered.PostBackTrigger.ControllerName = "RecognizedCertificateManagement";
				// GetAllMvcViewArguments is called here, so the page request carries the view
				// arguments that exist when the grid is built. Each paginator makes its own call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrNumbered);
				// The gradual paginator is fed the same count and more-items flag and posts to the
				// same ResultListGoToPage action, so both paging styles land in one action and
				// only the paginator object differs.
				MVCViewGradualBindPaginatorGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual.PostBackTrigger.AreaName = AREA_NAME;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual.PostBackTrigger.ActionName = "ResultListGoToPage";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual.PostBackTrigger.ControllerName = "RecognizedCertificateManagement";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual);
				// The gradual paginator is made active even though both paginators sit in
				// Paginators; the numbered one stays registered as the other choice.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListPgrGradual;
				// The link initializer must run before the next line reads the link field, or
				// ChangePagingStyleButton would receive whatever that field held before. Because
				// the link is attached only inside this branch, a grid without results has no
				// style switch.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
			}
			// Each sortable header follows the same steps: create the column with a resource key
			// and an element id, give it an order button, build an Ajax call trigger carrying the
			// search state, then wire the click, set the width and add the column. The Id uses a
			// th prefix while the key uses td. Row cells later point at this Id through HeaderId,
			// so the two strings must stay identical.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol", Text = new StringValueWrapper("Reference"), DisplayOrderBy = (bool)true
			};
			// The button text is the HTML non-breaking space entity, so the button shows no label.
			// What the user sees comes from the CssClass assigned further down from the current
			// sort order.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton = new MVCViewButton()
			{
				Controller = this, Text = new StringValueWrapper("&nbsp;")
			};
			// The trigger calls ResultListOrderBy on this controller through Ajax rather than a
			// full post-back. Its arguments are the clicked column id followed by the whole
			// current search state, so the action receives the filters, paging indexes, paging
			// style and order together with the column.
			MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall = new MVCViewElementCallActionTrigger();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall.AreaName = AREA_NAME;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall.ControllerName = "RecognizedCertificateManagement";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall.ActionName = "ResultListOrderBy";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall.UseAjax = true;
			// Every value below is evaluated when this method runs, from
			// Model.SearchCriteria.Value and a few model fields. The same list, in the same order,
			// is repeated for each of the five sortable headers, so a new search field has to be
			// added to all five lists.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					// columnId is the only argument that differs between the five headers' lists;
					// here it names the reference column. A sort argument is appended to this
					// collection later, once all headers exist.
					Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "ReferenceCol"}
				}, new MVCViewArgument()
				{
					Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AllWords2Search}
				}, new MVCViewArgument()
				{
					Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.PageNumber}
				}, new MVCViewArgument()
				{
					Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.StartIdx}
				}, new MVCViewArgument()
				{
					Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.EndIdx}
				}, new MVCViewArgument()
				{
					Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.CurrentPagingStyle}
				}, new MVCViewArgument()
				{
					Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.DisplayAdvancedParams}
				}, new MVCViewArgument()
				{
					Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.OrderParam}
				}, new MVCViewArgument()
				{
					Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchExecuted}
				}, new MVCViewArgument()
				{
					Name = "Reference", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Reference}
				}, new MVCViewArgument()
				{
					Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Name}
				}, new MVCViewArgument()
				{
					Name = "CertificateType", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.CertificateType}
				}, new MVCViewArgument()
				{
					Name = "RegisterCompany", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterCompany}
				}, new MVCViewArgument()
				{
					Name = "RegisterUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterUser}
				}, new MVCViewArgument()
				{
					Name = "AuthenticateUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AuthenticateUser}
				}, new MVCViewArgument()
				{
					Name = "SignDocuments", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocuments}
				}, new MVCViewArgument()
				{
					Name = "SignDocumentsWithRepresentation", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation}
				}, new MVCViewArgument()
				{
					Name = "DataEncryption", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.DataEncryption}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateFrom}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateTo", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateTo}
				}, new MVCViewArgument()
				{
					Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.State}
				}
			});
			// Clicking the order button runs the trigger. OnClick is a list, so the trigger is
			// added to it rather than assigned.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall);
			// Each header width must match the width of the matching cell in the row lambda below;
			// the reference column uses 10% in both places.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.Width = new System.Web.UI.WebControls.Unit((string)"10%");
			// Headers are added in display order: Reference, Name, Type, Last Change Date, State,
			// then Edit and Detail. The row lambda adds its cells in the same order, and the two
			// sequences must stay aligned.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol);
			// The name header is built the same way as the reference header. Its column id is
			// NameCol, and the sort value appended later starts with Name.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Text = new StringValueWrapper("Name"), DisplayOrderBy = (bool)true
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton = new MVCViewButton()
			{
				Controller = this, Text = new StringValueWrapper("&nbsp;")
			};
			MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall = new MVCViewElementCallActionTrigger();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall.AreaName = AREA_NAME;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall.ControllerName = "RecognizedCertificateManagement";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall.ActionName = "ResultListOrderBy";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall.UseAjax = true;
			// Same argument list as the reference header's, differing only in columnId.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "NameCol"}
				}, new MVCViewArgument()
				{
					Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AllWords2Search}
				}, new MVCViewArgument()
				{
					Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.PageNumber}
				}, new MVCViewArgument()
				{
					Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.StartIdx}
				}, new MVCViewArgument()
				{
					Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.EndIdx}
				}, new MVCViewArgument()
				{
					Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.CurrentPagingStyle}
				}, new MVCViewArgument()
				{
					Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.DisplayAdvancedParams}
				}, new MVCViewArgument()
				{
					Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.OrderParam}
				}, new MVCViewArgument()
				{
					Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchExecuted}
				}, new MVCViewArgument()
				{
					Name = "Reference", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Reference}
				}, new MVCViewArgument()
				{
					Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Name}
				}, new MVCViewArgument()
				{
					Name = "CertificateType", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.CertificateType}
				}, new MVCViewArgument()
				{
					Name = "RegisterCompany", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterCompany}
				}, new MVCViewArgument()
				{
					Name = "RegisterUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterUser}
				}, new MVCViewArgument()
				{
					Name = "AuthenticateUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AuthenticateUser}
				}, new MVCViewArgument()
				{
					Name = "SignDocuments", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocuments}
				}, new MVCViewArgument()
				{
					Name = "SignDocumentsWithRepresentation", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation}
				}, new MVCViewArgument()
				{
					Name = "DataEncryption", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.DataEncryption}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateFrom}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateTo", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateTo}
				}, new MVCViewArgument()
				{
					Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.State}
				}
			});
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall);
			// 20% here and 20% for the name cell in the row lambda.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.Width = new System.Web.UI.WebControls.Unit((string)"20%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol);
			// Type header. Its sort value uses CertificateType rather than the header label, and
			// its arrow style is chosen from the CertificateType order values.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol", Text = new StringValueWrapper("Type"), DisplayOrderBy = (bool)true
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.OrderByButton = new MVCViewButton()
			{
				Controller = this, Text = new StringValueWrapper("&nbsp;")
			};
			MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall = new MVCViewElementCallActionTrigger();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall.AreaName = AREA_NAME;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall.ControllerName = "RecognizedCertificateManagement";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall.ActionName = "ResultListOrderBy";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall.UseAjax = true;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "TypeCol"}
				}, new MVCViewArgument()
				{
					Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AllWords2Search}
				}, new MVCViewArgument()
				{
					Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.PageNumber}
				}, new MVCViewArgument()
				{
					Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.StartIdx}
				}, new MVCViewArgument()
				{
					Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.EndIdx}
				}, new MVCViewArgument()
				{
					Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.CurrentPagingStyle}
				}, new MVCViewArgument()
				{
					Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.DisplayAdvancedParams}
				}, new MVCViewArgument()
				{
					Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.OrderParam}
				}, new MVCViewArgument()
				{
					Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchExecuted}
				}, new MVCViewArgument()
				{
					Name = "Reference", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Reference}
				}, new MVCViewArgument()
				{
					Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Name}
				}, new MVCViewArgument()
				{
					Name = "CertificateType", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.CertificateType}
				}, new MVCViewArgument()
				{
					Name = "RegisterCompany", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterCompany}
				}, new MVCViewArgument()
				{
					Name = "RegisterUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterUser}
				}, new MVCViewArgument()
				{
					Name = "AuthenticateUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AuthenticateUser}
				}, new MVCViewArgument()
				{
					Name = "SignDocuments", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocuments}
				}, new MVCViewArgument()
				{
					Name = "SignDocumentsWithRepresentation", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation}
				}, new MVCViewArgument()
				{
					Name = "DataEncryption", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.DataEncryption}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateFrom}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateTo", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateTo}
				}, new MVCViewArgument()
				{
					Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.State}
				}
			});
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.Width = new System.Web.UI.WebControls.Unit((string)"20%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol);
			// The header reads Last Change Date, but the sort value built for it later starts with
			// CreateDate, and its arrow style is chosen from the CreateDate order values. The sort
			// key and the tested order values have to be changed together for the arrow to match
			// the sort.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLastChangeDateCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLastChangeDateCol", Text = new StringValueWrapper("Last Change Date"), DisplayOrderBy = (bool)true
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol.OrderByButton = new MVCViewButton()
			{
				Controller = this, Text = new StringValueWrapper("&nbsp;")
			};
			MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall = new MVCViewElementCallActionTrigger();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall.AreaName = AREA_NAME;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall.ControllerName = "RecognizedCertificateManagement";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall.ActionName = "ResultListOrderBy";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall.UseAjax = true;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "LastChangeDateCol"}
				}, new MVCViewArgument()
				{
					Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AllWords2Search}
				}, new MVCViewArgument()
				{
					Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.PageNumber}
				}, new MVCViewArgument()
				{
					Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.StartIdx}
				}, new MVCViewArgument()
				{
					Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.EndIdx}
				}, new MVCViewArgument()
				{
					Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.CurrentPagingStyle}
				}, new MVCViewArgument()
				{
					Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.DisplayAdvancedParams}
				}, new MVCViewArgument()
				{
					Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.OrderParam}
				}, new MVCViewArgument()
				{
					Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchExecuted}
				}, new MVCViewArgument()
				{
					Name = "Reference", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Reference}
				}, new MVCViewArgument()
				{
					Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Name}
				}, new MVCViewArgument()
				{
					Name = "CertificateType", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.CertificateType}
				}, new MVCViewArgument()
				{
					Name = "RegisterCompany", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterCompany}
				}, new MVCViewArgument()
				{
					Name = "RegisterUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterUser}
				}, new MVCViewArgument()
				{
					Name = "AuthenticateUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AuthenticateUser}
				}, new MVCViewArgument()
				{
					Name = "SignDocuments", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocuments}
				}, new MVCViewArgument()
				{
					Name = "SignDocumentsWithRepresentation", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation}
				}, new MVCViewArgument()
				{
					Name = "DataEncryption", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.DataEncryption}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateFrom}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateTo", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateTo}
				}, new MVCViewArgument()
				{
					Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.State}
				}
			});
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall);
			// The widest column at 40%, the same width as the date cell in the row lambda.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol.Width = new System.Web.UI.WebControls.Unit((string)"40%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol);
			// State header. Its sort value and arrow style both use ActivationState.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Text = new StringValueWrapper("State"), DisplayOrderBy = (bool)true
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton = new MVCViewButton()
			{
				Controller = this, Text = new StringValueWrapper("&nbsp;")
			};
			MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall = new MVCViewElementCallActionTrigger();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall.AreaName = AREA_NAME;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall.ControllerName = "RecognizedCertificateManagement";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall.ActionName = "ResultListOrderBy";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall.UseAjax = true;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "StateCol"}
				}, new MVCViewArgument()
				{
					Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AllWords2Search}
				}, new MVCViewArgument()
				{
					Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.PageNumber}
				}, new MVCViewArgument()
				{
					Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.StartIdx}
				}, new MVCViewArgument()
				{
					Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.EndIdx}
				}, new MVCViewArgument()
				{
					Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.CurrentPagingStyle}
				}, new MVCViewArgument()
				{
					Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.DisplayAdvancedParams}
				}, new MVCViewArgument()
				{
					Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.OrderParam}
				}, new MVCViewArgument()
				{
					Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchExecuted}
				}, new MVCViewArgument()
				{
					Name = "Reference", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Reference}
				}, new MVCViewArgument()
				{
					Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.Name}
				}, new MVCViewArgument()
				{
					Name = "CertificateType", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.CertificateType}
				}, new MVCViewArgument()
				{
					Name = "RegisterCompany", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterCompany}
				}, new MVCViewArgument()
				{
					Name = "RegisterUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.RegisterUser}
				}, new MVCViewArgument()
				{
					Name = "AuthenticateUser", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.AuthenticateUser}
				}, new MVCViewArgument()
				{
					Name = "SignDocuments", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocuments}
				}, new MVCViewArgument()
				{
					Name = "SignDocumentsWithRepresentation", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation}
				}, new MVCViewArgument()
				{
					Name = "DataEncryption", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.DataEncryption}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateFrom}
				}, new MVCViewArgument()
				{
					Name = "LastChangeDateTo", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.LastChangeDateTo}
				}, new MVCViewArgument()
				{
					Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = this.Model.SearchCriteria.Value.State}
				}
			});
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.Width = new System.Web.UI.WebControls.Unit((string)"10%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol);
			// The Edit and Detail headers use the parameterless constructor, so they have no
			// resource key, an empty label and no order button. Each is 1% wide to fit the link
			// cell under it, and the width is set in the initializer because no other setup
			// follows.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol = new MVCViewGridHeaderColumn()
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", Text = new StringValueWrapper(""), DisplayOrderBy = (bool)false, Width = new System.Web.UI.WebControls.Unit((string)"1%")
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol);
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol = new MVCViewGridHeaderColumn()
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new StringValueWrapper(""), DisplayOrderBy = (bool)false, Width = new System.Web.UI.WebControls.Unit((string)"1%")
			};
			// Both link headers are added after the five sortable ones, so they render last, and
			// their cells come last in each row.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol);
			// The sort argument is appended only now, after the shared list was built, so it is
			// the last argument of this call. Its value is the field name joined to whatever
			// SwapSortOrder returns for the current OrderParam value: if that call returned a
			// suffix S, the reference header would send Reference followed by S. The same step is
			// repeated for each of the five sortable headers.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColCall.Arguments.Add(new MVCViewArgument()
			{
				Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "Reference" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}
			});
			// Chooses the reference button's style from the current order: OrderByButtonASC when
			// it equals ReferenceAscending, OrderByButtonDESC when it equals ReferenceDescending,
			// and the neutral OrderByButton for any other value. With the order set to
			// NameAscending, for example, this button gets OrderByButton while the name button
			// gets OrderByButtonASC.
			if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.ReferenceAscending))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else
			{
				// Reached only when the order is not ReferenceAscending.
				if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.ReferenceDescending))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Covers every order that sorts on another column, so a header that is not
					// being sorted on ends up with the neutral style.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.CssClass = "OrderByButton";
				}
			}
			// Name header. Its sort value starts with Name, and its style comes from NameAscending
			// and NameDescending through the same three-way choice.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColCall.Arguments.Add(new MVCViewArgument()
			{
				Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "Name" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}
			});
			if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.NameAscending))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else
			{
				if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.NameDescending))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButton";
				}
			}
			// The type header's sort value starts with CertificateType, which matches the order
			// values tested below rather than the header label Type.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeColCall.Arguments.Add(new MVCViewArgument()
			{
				Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "CertificateType" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}
			});
			if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.CertificateTypeAscending))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else
			{
				if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.CertificateTypeDescending))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTypeCol.OrderByButton.CssClass = "OrderByButton";
				}
			}
			// The Last Change Date header sends a sort value starting with CreateDate and tests
			// CreateDateAscending and CreateDateDescending, so its arrow follows the create-date
			// order.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateColCall.Arguments.Add(new MVCViewArgument()
			{
				Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "CreateDate" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}
			});
			if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.CreateDateAscending))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else
			{
				if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.CreateDateDescending))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLastChangeDateCol.OrderByButton.CssClass = "OrderByButton";
				}
			}
			// The State header sends ActivationState and tests the ActivationState order values,
			// the last of the five three-way choices.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColCall.Arguments.Add(new MVCViewArgument()
			{
				Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "ActivationState" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}
			});
			if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.ActivationStateAscending))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else
			{
				if((this.Model.SearchCriteria.Value.OrderParam.Value ==  AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.ActivationStateDescending))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.CssClass = "OrderByButton";
				}
			}
			// The row lambda receives a row index and one result node and returns a finished row.
			// It adds seven cells in the same order as the headers, each with that header's width
			// and a HeaderId equal to that header's Id. Each cell gets one element from its own
			// initializer, which is given the cell, the item and the row index.
			MVCViewGridRowCreator<RecognizedCertificateSearchQueryQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<RecognizedCertificateSearchQueryQueryResultSetModelValueNode>((int rowIdxResultList, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item) => 
			{
				// Each row is bound to the grid and carries its index, which the cell initializers
				// also receive.
				MVCViewGridRow newRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this };
				// The row takes the grid's visibility value, so rows follow the grid instead of
				// deciding their own visibility.
				newRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					// The cell Id is the grid id followed by td_ and the header's id suffix. It
					// contains no row index, so the reference cell has the same Id in every row.
					// HeaderId must equal the Id given to the reference header above.
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("10%");
					newRow.Columns.Add(newColumn);
					// The column is added to the row before the span is created, so the
					// initializer receives a cell that already belongs to the row.
					MVCViewSpan span = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(span);
				}
				
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("20%");
					newRow.Columns.Add(newColumn);
					// Name cell, 20%, holding a span from the name initializer.
					MVCViewSpan span = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(span);
				}
				
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("20%");
					newRow.Columns.Add(newColumn);
					// The type cell shows the item's certificate type through a span.
					MVCViewSpan span = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultCertificateTypeElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(span);
				}
				
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLastChangeDateCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLastChangeDateCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("40%");
					newRow.Columns.Add(newColumn);
					// The last-change-date cell holds a date-time box instead of a span, the only
					// cell in the row that does.
					MVCViewDateTimeBox dateTimeBox = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLastChangeDateColMatchingResultLastChangeDateElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(dateTimeBox);
				}
				
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("10%");
					newRow.Columns.Add(newColumn);
					// State cell, 10%, holding a span built from the item's state.
					MVCViewSpan span = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(span);
				}
				
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("1%");
					newRow.Columns.Add(newColumn);
					// The edit cell holds a link rather than text; its header has no label and no
					// order button.
					MVCViewLink link = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(link);
				}
				
				{
					MVCViewGridColumn newColumn = new MVCViewGridColumn(newRow);
					newColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
					newColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
					newColumn.Width = new System.Web.UI.WebControls.Unit("1%");
					newRow.Columns.Add(newColumn);
					// The detail cell is the last of the seven, again a link, matching the last
					// header added above.
					MVCViewLink link = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(newColumn, item, rowIdxResultList);
					newColumn.Elements.Add(link);
				}
				
				// The finished row is handed back to whoever called the lambda; the lambda does
				// not add it to the grid itself.
				return newRow;
			});
			// RowCreator pairs the result collection node with the row lambda, and the generic
			// types tie each row to a result item node and the collection to the result set model.
			// Here Model.MatchingResult is passed directly, not through a lambda as for ValueNode
			// above.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RecognizedCertificateSearchQueryQueryResultSetModelValueNode, RecognizedCertificateSearchQueryQueryResultSetModel>(Model.MatchingResult, rowCreator);
			// The identifier is set only when the result node exists and is enabled; a missing or
			// disabled node is left without a NodeId.
			if((((Model.MatchingResult != null)) && Model.MatchingResult.IsEnabled))
			{
				// The identifier wraps the result node and is named with the grid's element id,
				// the same string as the grid Id, so the node and the grid element share one name.
				MvcNodes.MVCViewElementNodeIdentifier _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier = new MvcNodes.MVCViewElementNodeIdentifier(Model.MatchingResult);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier.Name = (string)"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				Model.MatchingResult.NodeId = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier;
			}
		}
	}
}

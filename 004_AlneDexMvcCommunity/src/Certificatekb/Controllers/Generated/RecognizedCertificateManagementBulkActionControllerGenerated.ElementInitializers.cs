/*
 * Builds, once per controller instance, the multi-select result grid of the bulk-action
 * certificate search page and keeps it in a controller field. The method binds the grid to
 * Model.MatchingResult. When a result value exists, it also attaches a numbered paginator, a
 * gradual-bind paginator and a paging-style link. It then adds seven header columns; five of them
 * carry an Ajax order-by trigger to ResultListOrderBy that resends the search criteria and the
 * on-screen selection. Each sortable button then gets a sort argument and a CSS class picked from
 * OrderParam, and a row creator is installed that builds seven cells per result item. Finally the
 * result node is named after the grid Id, and the parent cell field must already be filled before
 * the method runs.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// This type implements the partial class of the RecognizedCertificateManagementBulkActionController type.
	/// </summary>
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
	{
		#region Element Initializers
		/// <summary>
		/// This method initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList grid
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One wrapper instance serves as both HelpText and Title, both empty.
			var emptyString = new StringValueWrapper(string.Empty);

			// The grid is built only on the first call for this controller instance, and later
			// calls leave the existing grid untouched. Every literal read from the model below is
			// therefore a snapshot taken at that first call. This covers the search criteria, page
			// number, paging style, sort classes and checked state. The model must be fully loaded
			// before this runs, or the sort triggers will resend stale values.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// The constructor string is the grid's resource key, while Id is the identifier
				// used on the page. The same Id text reappears in every header and cell Id, in
				// each GetId call of the selection arguments and in the node name at the end, so
				// renaming it means editing all of those. ValueNode is a lambda, so it reads
				// Model.MatchingResult each time it is evaluated, unlike the literals below.
				// ParentElement is read from its field now, so the parent cell's initializer has
				// to run before this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = () => { return Model.MatchingResult; },
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyString,
					Title = emptyString,
					TableCssClass = @"FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};
				// Paginators and the paging-style link are only created when the result node holds
				// a value. With no result, the grid has no paginator and no
				// ChangePagingStyleButton.
				if (Model.MatchingResult.Value != null)
				{
					// Both paginators take the row count and the has-more flag from the same
					// result value. Both post back to ResultListGoToPage with the view arguments
					// gathered at this moment.
					var paginatorI = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = @"ResultListGoToPage",
							ControllerName = @"RecognizedCertificateManagementBulkAction",
							Arguments = GetAllMvcViewArguments()
						}
					};
					// The numbered paginator goes into Paginators first and the gradual-bind one
					// second, so they sit at indexes 0 and 1. Each has its own trigger object and
					// its own GetAllMvcViewArguments call, so the two do not share one argument
					// collection instance built here.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorI);
					// Built from the same row count, has-more flag and owning grid as paginatorI;
					// only the paginator type and its trigger instance differ.
					var paginatorII = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = @"ResultListGoToPage",
							ControllerName = @"RecognizedCertificateManagementBulkAction",
							Arguments = GetAllMvcViewArguments()
						}
					};
					// ActivePaginator is assigned separately below to this same paginatorII
					// instance, so the active paginator is also one of the two members of
					// Paginators.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorII);
					// The gradual-bind paginator is made active here regardless of
					// Model.CurrentPagingStyle. The numbered one stays registered in Paginators as
					// the alternative style.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorII;
					// The link initializer has to run before the next line, which reads the field
					// it fills.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// The grid's ChangePagingStyleButton takes the field as it stands after that
					// initializer returns. Both this line and the call above sit inside the
					// non-null result guard.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// Selection column header with an empty label and no sort button. Its Id is the
				// HeaderId used by the checkbox cell in every row.
				var colHeaderI = new MVCViewGridHeaderColumn(@"checkHeaderColumn")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				// Header columns are added in the same order as the row cells in the row creator
				// below. Each cell's HeaderId must equal the Id of its header here. Adding or
				// moving a column means changing both places together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderI);

				// A sortable header has DisplayOrderBy set to true and an OrderByButton whose only
				// text is a non-breaking space, so how the button looks comes from the CssClass
				// set further down. Its Id ends in thReferenceCol, and the Reference cell in each
				// row must repeat that as its HeaderId. The resource key uses the
				// RecognizedCertificateManagement prefix, not the grid's
				// RecognizedCertificateManagementBulkAction prefix, so each key is maintained as
				// written.
				var colHeaderII = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
					Text = new StringValueWrapper(@"Reference"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Each order-by click posts by Ajax to ResultListOrderBy. It sends
								// every search criterion, the page number, the start and end
								// indexes, the paging style, the advanced-parameters flag, the
								// search-executed flag and the perspective. The action receives
								// only what is listed here, so a criterion left out of this list
								// is not sent on re-sort. The last argument sends the grid's
								// current multi-selection, read through GetId on the grid Id, so
								// rows ticked on screen travel with the sort request.
								AreaName = AREA_NAME,
								ControllerName = @"RecognizedCertificateManagementBulkAction",
								ActionName = @"ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(
									new MVCViewArgument()
									{
										Name = @"columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "ReferenceCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument
									{
										Name = @"PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument
									{
										Name = @"StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument
									{
										Name = @"EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument
									{
										Name = @"OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument
									{
										Name = @"Reference",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Reference
										}
									},
									new MVCViewArgument
									{
										Name = @"Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument
									{
										Name = @"CertificateType",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CertificateType
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterCompany",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterCompany
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterUser
										}
									},
									new MVCViewArgument
									{
										Name = @"AuthenticateUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AuthenticateUser
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocuments",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocuments
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocumentsWithRepresentation",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocumentsWithRepresentation
										}
									},
									new MVCViewArgument
									{
										Name = @"DataEncryption",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.DataEncryption
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateFrom",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateFrom
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateTo",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateTo
										}
									},
									new MVCViewArgument
									{
										Name = @"State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument
									{
										Name = @"Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument
									{
										Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								)
							}
						}
					},
					Width = new Unit("10%")
				};
				// Reference is the second header, at index 1, right after the selection column.
				// After all seven headers exist, its OnClick[0] trigger is cast and extended with
				// the sort argument.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderII);

				// Name header, 20% wide. Its request differs from the Reference one in the
				// columnId literal and, after the later append, in the sort field name.
				var colHeaderIII = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
					Text = new StringValueWrapper(@"Name"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// This argument list matches the Reference column's list apart
								// from columnId. Any change to one of the five order-by triggers
								// has to be made in all five.
								AreaName = AREA_NAME,
								ControllerName = @"RecognizedCertificateManagementBulkAction",
								ActionName = @"ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(
									new MVCViewArgument()
									{
										Name = @"columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "NameCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument
									{
										Name = @"PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument
									{
										Name = @"StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument
									{
										Name = @"EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument
									{
										Name = @"OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument
									{
										Name = @"Reference",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Reference
										}
									},
									new MVCViewArgument
									{
										Name = @"Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument
									{
										Name = @"CertificateType",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CertificateType
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterCompany",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterCompany
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterUser
										}
									},
									new MVCViewArgument
									{
										Name = @"AuthenticateUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AuthenticateUser
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocuments",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocuments
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocumentsWithRepresentation",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocumentsWithRepresentation
										}
									},
									new MVCViewArgument
									{
										Name = @"DataEncryption",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.DataEncryption
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateFrom",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateFrom
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateTo",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateTo
										}
									},
									new MVCViewArgument
									{
										Name = @"State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument
									{
										Name = @"Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument
									{
										Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								)
							}
						}
					},
					Width = new Unit("20%")
				};
				// Third header, at index 2, paired with cellIII, the third cell each row adds. Its
				// button class is driven by OrderParam codes 2 and 3.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderIII);

				// Type header, 20% wide. A request from this button carries two column names: the
				// columnId literal set in its initializer and the sort field appended once all
				// headers exist.
				var colHeaderIV = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol",
					Text = new StringValueWrapper(@"Type"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Identical to the other order-by triggers apart from columnId
								// "TypeCol".
								AreaName = AREA_NAME,
								ControllerName = @"RecognizedCertificateManagementBulkAction",
								ActionName = @"ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(
									new MVCViewArgument()
									{
										Name = @"columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "TypeCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument
									{
										Name = @"PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument
									{
										Name = @"StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument
									{
										Name = @"EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument
									{
										Name = @"OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument
									{
										Name = @"Reference",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Reference
										}
									},
									new MVCViewArgument
									{
										Name = @"Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument
									{
										Name = @"CertificateType",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CertificateType
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterCompany",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterCompany
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterUser
										}
									},
									new MVCViewArgument
									{
										Name = @"AuthenticateUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AuthenticateUser
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocuments",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocuments
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocumentsWithRepresentation",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocumentsWithRepresentation
										}
									},
									new MVCViewArgument
									{
										Name = @"DataEncryption",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.DataEncryption
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateFrom",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateFrom
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateTo",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateTo
										}
									},
									new MVCViewArgument
									{
										Name = @"State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument
									{
										Name = @"Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument
									{
										Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								)
							}
						}
					},
					Width = new Unit("20%")
				};
				// Fourth header, at index 3, paired with cellIV, the fourth cell added to each
				// row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderIV);

				// Last Change Date header, the widest at 40%. The sort field appended for it later
				// is spelled separately from its label and columnId, so those three strings are
				// kept in step by hand.
				var colHeaderV = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLastChangeDateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLastChangeDateCol",
					Text = new StringValueWrapper(@"Last Change Date"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Identical to the other order-by triggers apart from columnId
								// "LastChangeDateCol".
								AreaName = AREA_NAME,
								ControllerName = @"RecognizedCertificateManagementBulkAction",
								ActionName = @"ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(
									new MVCViewArgument()
									{
										Name = @"columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "LastChangeDateCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument
									{
										Name = @"PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument
									{
										Name = @"StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument
									{
										Name = @"EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument
									{
										Name = @"OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument
									{
										Name = @"Reference",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Reference
										}
									},
									new MVCViewArgument
									{
										Name = @"Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument
									{
										Name = @"CertificateType",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CertificateType
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterCompany",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterCompany
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterUser
										}
									},
									new MVCViewArgument
									{
										Name = @"AuthenticateUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AuthenticateUser
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocuments",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocuments
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocumentsWithRepresentation",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocumentsWithRepresentation
										}
									},
									new MVCViewArgument
									{
										Name = @"DataEncryption",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.DataEncryption
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateFrom",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateFrom
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateTo",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateTo
										}
									},
									new MVCViewArgument
									{
										Name = @"State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument
									{
										Name = @"Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument
									{
										Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								)
							}
						}
					},
					Width = new Unit("40%")
				};
				// Fifth header, at index 4, paired with cellV and its LastChangeDate content
				// initializer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderV);

				// State header, 10% wide, the last one built with an order-by button. Each of the
				// five sortable argument lists holds 23 entries: columnId, 21 literal values and
				// the selection. The later sort append makes 24, so adding a search criterion
				// means adding it to all five lists.
				var colHeaderVI = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
					Text = new StringValueWrapper(@"State"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Identical to the other order-by triggers apart from columnId
								// "StateCol".
								AreaName = AREA_NAME,
								ControllerName = @"RecognizedCertificateManagementBulkAction",
								ActionName = @"ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(
									new MVCViewArgument()
									{
										Name = @"columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "StateCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument
									{
										Name = @"PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument
									{
										Name = @"StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument
									{
										Name = @"EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument
									{
										Name = @"OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument
									{
										Name = @"Reference",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Reference
										}
									},
									new MVCViewArgument
									{
										Name = @"Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument
									{
										Name = @"CertificateType",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CertificateType
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterCompany",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterCompany
										}
									},
									new MVCViewArgument
									{
										Name = @"RegisterUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.RegisterUser
										}
									},
									new MVCViewArgument
									{
										Name = @"AuthenticateUser",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AuthenticateUser
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocuments",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocuments
										}
									},
									new MVCViewArgument
									{
										Name = @"SignDocumentsWithRepresentation",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.SignDocumentsWithRepresentation
										}
									},
									new MVCViewArgument
									{
										Name = @"DataEncryption",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.DataEncryption
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateFrom",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateFrom
										}
									},
									new MVCViewArgument
									{
										Name = @"LastChangeDateTo",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.LastChangeDateTo
										}
									},
									new MVCViewArgument
									{
										Name = @"State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument
									{
										Name = @"Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument
									{
										Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								)
							}
						}
					},
					Width = new Unit("10%")
				};
				// Sixth header, at index 5, the last sortable one. No further header after this
				// carries a trigger.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderVI);

				// Detail link column with no resource key, no label and no sort button, so no sort
				// argument or CSS class is set for it below.
				var colHeaderVII = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
					Text = new StringValueWrapper(@""),
					DisplayOrderBy = false,
					Width = new Unit("1%")
				};
				// Seventh and final header, at index 6, paired with cellVII. The header list and
				// each row both end with this detail column, so both hold seven entries in the
				// same order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(colHeaderVII);

				// The sort argument is added after the header is built, into OnClick[0], the only
				// trigger in the button's initializer. Its value is the sort field name followed
				// by whatever SwapSortOrder returns for the current OrderParam. The field name
				// spelled here is sent apart from the columnId literal, and the two need not be
				// equal.
				((MVCViewElementCallActionTrigger)colHeaderII.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
				{
					Name = @"sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "Reference" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// OrderParam codes map to columns in pairs, ascending then descending: Reference
				// 0/1, Name 2/3, Type 10/11, Last Change Date 6/7, State 12/13. For example,
				// OrderParam 7 gives the Last Change Date button OrderByButtonDESC and the other
				// four buttons the plain OrderByButton class. A null OrderParam, or a code outside
				// these pairs, leaves all five buttons plain. These numbers only pick the CSS
				// class shown; the sort itself is requested through the "sort" argument.
				if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 0 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
					colHeaderII.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					// Reached for any value other than 0. A null OrderParam also lands here,
					// because the lifted comparison null == 0 is false. Code 1 gives the
					// descending class and anything else gives the plain one.
					if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 1 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
						colHeaderII.OrderByButton.CssClass = "OrderByButtonDESC";
					else
					{
						// Covers every code but 0 and 1, including null and other columns' codes
						// such as 7. Every path through these branches sets one of the three
						// classes on this button.
						colHeaderII.OrderByButton.CssClass = "OrderByButton";
					}
				}
				((MVCViewElementCallActionTrigger)colHeaderIII.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
				{
					Name = @"sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// Same pattern for Name with codes 2 and 3. This test runs independently of the
				// Reference block, so OrderParam 2 sets Reference plain and then gives Name the
				// ascending class.
				if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 2 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
					colHeaderIII.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					// Code 3 marks Name as sorted descending.
					if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 3 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
						colHeaderIII.OrderByButton.CssClass = "OrderByButtonDESC";
					else
					{
						// Plain class for Name on null or on any code other than 2 and 3.
						colHeaderIII.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The Type column sends CertificateType as its sort field, with codes 10 and 11.
				((MVCViewElementCallActionTrigger)colHeaderIV.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
				{
					Name = @"sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "CertificateType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// Type uses codes 10 and 11. Codes 4, 5, 8 and 9 fall outside every pair checked
				// in these blocks, so with any of them each button ends up plain.
				if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 10 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
					colHeaderIV.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					// Code 11 marks Type as sorted descending.
					if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 11 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
						colHeaderIV.OrderByButton.CssClass = "OrderByButtonDESC";
					else
					{
						// Plain class for Type on null or on any code other than 10 and 11.
						colHeaderIV.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The Last Change Date column sends CreateDate as its sort field, with codes 6 and
				// 7.
				((MVCViewElementCallActionTrigger)colHeaderV.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
				{
					Name = @"sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "CreateDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// Last Change Date reacts to codes 6 and 7. As in every block, the condition reads
				// Model.SearchCriteria.Value.OrderParam.Value afresh.
				if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 6 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
					colHeaderV.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					// Code 7 gives this column the descending class.
					if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 7 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
						colHeaderV.OrderByButton.CssClass = "OrderByButtonDESC";
					else
					{
						// Plain class for Last Change Date on null or on any code other than 6 and
						// 7.
						colHeaderV.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// The State column sends ActivationState as its sort field, with codes 12 and 13.
				((MVCViewElementCallActionTrigger)colHeaderVI.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
				{
					Name = @"sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// State reacts to codes 12 and 13, the highest codes checked here.
				if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 12 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
					colHeaderVI.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					// Code 13 marks State as sorted descending.
					if ((int?)(Model.SearchCriteria.Value.OrderParam.Value) == 13 &&
					null != Model.SearchCriteria.Value.OrderParam.Value)
						colHeaderVI.OrderByButton.CssClass = "OrderByButtonDESC";
					else
					{
						// Plain class for State on null or on any code other than 12 and 13. After
						// this, each of the five sortable buttons has exactly one class set.
						colHeaderVI.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// Builds one grid row per result item. rowIdxResultList is appended to the
				// checkbox and hidden-field Ids so controls in different rows get distinct Ids.
				var matchingResultRowsCreator = new MVCViewGridRowCreator<RecognizedCertificateSearchQueryQueryResultSetModelValueNode>((rowIdxResultList, item) =>
					{
						// Rows take the grid's IsVisible value, so a hidden grid yields hidden
						// rows. No client-click handler is attached to the row itself.
						var result = new MVCViewGridRow(
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
						rowIdxResultList
						)
						{ Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
						// Selection cell that holds both the checkbox and the hidden Id field. It
						// is tied to the header column by the thCheck HeaderId.
						var cellCheckI = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
							CssClass = "GridSelectionCell"
						};
						// The selection cell is the first column of every row, so it lines up with
						// the first header, thCheck. Unlike the data cells it sets no Width of its
						// own, so the 5% appears only on the header.
						result.Columns.Add(cellCheckI);
						// The Id carries the row index so each checkbox is distinct. The Name is
						// shared by every row so the ticked values post under one key. A box
						// starts ticked only when RecognizedCertificatesSelected has a value and
						// contains this row's Id. With no stored selection, every box starts
						// clear. This is how ticks kept in the model are shown again on the page
						// being rendered.
						var cbCheck = new MVCViewCheckBox(null)
						{
							Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
							IsVisible = new BooleanValueWrapper(true),
							Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
							IsChecked = Model.RecognizedCertificatesSelected.HasValue &&
							Model.RecognizedCertificatesSelected.Value.Any(
						delegate (Int64ValueNode obj)
						{
							// Rows are matched to the selection by Id value. A selected Id that is
							// not on the current page matches no row, and this code never removes
							// it from the selection.
							return obj.Value.Equals(item.Value.Id.Value);
						})
						};
						// IsChecked is computed inside the row lambda, so it reads
						// Model.RecognizedCertificatesSelected whenever a row is created, not when
						// the grid was first built. Each row runs a linear Any over the selection;
						// for example, 20 rows against 50 selected Ids means up to 1,000 Equals
						// calls.
						cbCheck.Controller = this;
						// The checkbox is added before the hidden field, so it is the first
						// element of the selection cell.
						cellCheckI.Elements.Add(cbCheck);
						// Each row also posts its Id under one shared name, whether or not its box
						// is ticked. The server therefore receives the full list of Ids shown on
						// the page alongside the ticked ones.
						var hdfRowValue = new MVCViewHidden(null)
						{
							Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
							Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
							Value = item.Value.Id
						};
						// The hidden field's Value is the item's Id node itself, while the
						// checkbox test above compares Id.Value. Both come from the same item.
						hdfRowValue.Controller = this;
						// The selection cell now holds two elements, the checkbox and then the
						// hidden field. Each data cell that follows gets one element.
						cellCheckI.Elements.Add(hdfRowValue);
						// HeaderId must match a header Id added above for the cell to line up with
						// its column.
						var cellII = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
							Width = new Unit("10%")
						};
						// Reference cell, second column of the row, 10% wide like its header.
						result.Columns.Add(cellII);
						// Each data cell's content comes from its own per-column initializer,
						// which receives the cell, the item and the row index.
						var lbReference = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(cellII, item, rowIdxResultList);
						// The element returned by the initializer is added here as the cell's
						// content.
						cellII.Elements.Add(lbReference);
						// Name cell, third column, 20% wide like the Name header.
						var cellIII = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
							Width = new Unit("20%")
						};
						// Added third, after the selection and Reference cells, matching header
						// index 2.
						result.Columns.Add(cellIII);
						// Name content comes from its own initializer, called with the same item
						// and row index as every other cell of this row.
						var lbName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(cellIII, item, rowIdxResultList);
						// The Name element becomes the only content of cellIII.
						cellIII.Elements.Add(lbName);
						// Type cell, fourth column, 20% wide. Its content initializer is the
						// CertificateType one, the same field the Type header sends as its sort
						// field.
						var cellIV = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol",
							Width = new Unit("20%")
						};
						// Added fourth, matching header index 3.
						result.Columns.Add(cellIV);
						// The CertificateType element is built per row from the current item and
						// row index.
						var lbCertificateType = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultCertificateTypeElement(cellIV, item, rowIdxResultList);
						// The CertificateType element becomes the content of cellIV.
						cellIV.Elements.Add(lbCertificateType);
						// Last Change Date cell, fifth column, 40% wide as in its header.
						var cellV = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLastChangeDateCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLastChangeDateCol",
							Width = new Unit("40%")
						};
						// Added fifth, matching header index 4.
						result.Columns.Add(cellV);
						// The LastChangeDate element is built per row from the current item and
						// row index.
						var lbLastChangeDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLastChangeDateColMatchingResultLastChangeDateElement(cellV, item, rowIdxResultList);
						// The LastChangeDate element becomes the content of cellV.
						cellV.Elements.Add(lbLastChangeDate);
						// State cell, sixth column, 10% wide as in its header.
						var cellVI = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
							Width = new Unit("10%")
						};
						// Added sixth, matching header index 5.
						result.Columns.Add(cellVI);
						// The State element is built per row from the current item and row index.
						var lbState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(cellVI, item, rowIdxResultList);
						// The State element becomes the content of cellVI.
						cellVI.Elements.Add(lbState);
						// Detail cell, seventh and last column, 1% wide, matching the unlabelled
						// thDetailCol header.
						var cellVII = new MVCViewGridColumn(result, null)
						{
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
							Width = new Unit("1%")
						};
						// Added seventh, matching header index 6.
						result.Columns.Add(cellVII);
						// The detail link is built per row from the item, like the other cell
						// contents, and sits in the 1% column.
						var lnkDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(cellVII, item, rowIdxResultList);
						// After this add, every row holds seven cells in the same order as the
						// seven headers.
						cellVII.Elements.Add(lnkDetailCol);
						// The finished row goes back to the row creator, which supplies
						// rowIdxResultList and item on each call of this lambda.
						return result;
					}
					);
				// Rows are produced from Model.MatchingResult as held at this point, with the row
				// creator above run for each item in that node.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RecognizedCertificateSearchQueryQueryResultSetModelValueNode, RecognizedCertificateSearchQueryQueryResultSetModel>(Model.MatchingResult, matchingResultRowsCreator);
				// Names the result node after the grid Id, but only for a non-null, enabled node.
				// The name literal here and the grid's Id string must stay equal.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier wraps the same node the grid and the row creator use. A null
					// or disabled node skips this block and keeps whatever NodeId it already had.
					var identI = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					// This name must equal the grid Id set at the top of the method, which is also
					// the string passed to GetId in every selection argument.
					identI.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = identI;
				}
			}
		}
		#endregion Element Initializers
	}
}

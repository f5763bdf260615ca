#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using AlneDex.Mvc.Community.Users.Models;
	using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Services;
    using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Configuration;
    using System.Web;
    using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Services.Community.Contracts;

    /// <summary>
    /// Community.Users - PasswordPolicyManagementBulkAction
    /// 
    /// </summary>
	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the detail link for one result row and returns it without storing it in a field,
		/// so each call creates a new element. The Id gets the row index as a suffix:
		/// rowIdxResultList 3 gives "..._lnkDetailColLink_3", so ids stay unique across rows.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper serves as help text, title and link text, so all three show "Detail".
			StringValueWrapper toolTipValueWrapper = new StringValueWrapper("Detail") ;
			
			var elem =  new MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				
				HelpText = toolTipValueWrapper,
				
				Title = toolTipValueWrapper,
				

				#region Text
				Text = toolTipValueWrapper,

				#endregion
				#region OpenInNewWindow
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
				{
					// Always false, so the detail page opens in the current window.
					return false;

				})
				#endregion
			};

            // When the text is a format wrapper, its values go to the client as a JSON array in
            // the data-sentencevalues attribute.
            if (elem.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                foreach (var s in ((StringFormatValueWrapper)elem.Text).Values)
                {
                    // Each value becomes a pair with an empty key, and a missing value becomes an
                    // empty string, so the array has one entry per format value; two values with
                    // the second missing give [{key:"",value:"x"},{key:"",value:""}].
                    sentenceValues.Add(new { key = string.Empty, value = s.HasValue ? s.Value : string.Empty });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

		#region Link
		
			// The URL carries the row's Id, plus the current page name and URL as prevCtxLbl and
			// prevCtxUrl, naming the page the user came from.
			var argColl = new MVCViewArgumentCollection(new MVCViewArgument[]{
			new MVCViewArgument() 
			{ 
				// item must be non-null, or reading Value throws a NullReferenceException.
				Name = "id",
				Value = item.Value.Id
			}
			, new MVCViewArgument() 
			{ 
				Name = "prevCtxLbl",
				Value = this.Model.CurrentPageName
			}
			, new MVCViewArgument() 
			{ 
				Name = "prevCtxUrl",
				Value = this.Model.CurrentUrl
			}
			});
			// Points at the Index action of PasswordPolicyDisplay in this controller's area.
			elem.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "PasswordPolicyDisplay", "Index", argColl, false, null));


			// link is pointer to this definition
			GetServiceActionConfiguration(new string[] {"PasswordPolicyDisplay.Index"}, elem);
			#endregion
			// Only ParentElement links the link to the column cell; this method does not add it to
			// any child collection, so the caller must place it.
			return elem;
		}
		/// <summary>
		/// Creates the change-paging-style link once. Later calls find the field set and skip
		/// everything, so OnClick never gets a second trigger. ParentElement reads the result-list
		/// grid field, which must be initialized first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{//Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				StringValueWrapper tempObject0 = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// Always visible.
						return true;

					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					
					HelpText = tempObject0,
				
					Title = tempObject0,
					

					#region Text
					Text = tempObject0,

					#endregion
					#region OpenInNewWindow
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
						return false;

					})
					#endregion
				};

	            // Same format-wrapper handling as the detail link: format values become empty-key
	            // pairs in data-sentencevalues.
	            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
	            {
	                List<object> sentenceValues = new List<object>();
	                foreach (var s in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text).Values)
	                {
	                    sentenceValues.Add(new { key = string.Empty, value = s.HasValue ? s.Value : string.Empty });
	                }
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	            }

				#region OnClick
				// A click posts by AJAX to ChangePagingStyle on this controller and blocks the
				// form while the request runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName=AREA_NAME,
					ControllerName = "PasswordPolicyManagementBulkAction",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
					new MVCViewArgument() 
	 				{
						// Model values are turned to strings here, when the link is built, so the
						// link keeps sending those values until it is rebuilt. Form-element
						// arguments are lambdas that read their field only when called, so those
						// fields may be assigned after this method runs. displayAdvancedParams is
						// a literal jQuery expression, left unencoded, that the browser evaluates
						// to test whether the advanced search row is visible. SearchCriteria.Value
						// is read directly, so it must be non-null here.
						Name = "perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
					}
					, new MVCViewArgument() 
	 				{
						Name = "pageNumber",
						Value = new StringValueWrapper(this.Model.PageNumber.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "startIndex",
						Value = new StringValueWrapper(this.Model.StartIndex.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "endIndex",
						Value = new StringValueWrapper(this.Model.EndIndex.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "currentPagingStyle",
						Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } ,AvoidEncode = true
					}
					, new MVCViewArgument() 
	 				{
						Name = "orderParam",
						Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "searchExecuted",
						Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
					}
					, new MVCViewArgument() 
	 				{
						Name = "policyName",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _txtPolicyName }
					}
					, new MVCViewArgument() 
	 				{
						Name = "portal",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _selPortal }
					}
					, new MVCViewArgument() 
	 				{
						Name = "marketplace",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _selMarketplace }
					}
					, new MVCViewArgument() 
	 				{
						Name = "company",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnCompanyHidden }
					}
					, new MVCViewArgument() 
	 				{
						Name = "companyText",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyText }
					}
					, new MVCViewArgument() 
	 				{
						Name = "state",
						Value = new MVCViewFormElementArgumentValue() { Element = () => _selState }
					}
					}),
				
				});
			
				// Registers the link under the ChangePagingStyle action key after its trigger has
				// been added.
				GetServiceActionConfiguration(new string[] {"PasswordPolicyManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
				#endregion
			}
		}
		/// <summary>
		/// Creates the second form separator row once, with a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{//Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					
				};

				// Cells gets a fresh collection before the cell is added to it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

				// Runs after the row field is assigned, so the cell's ParentElement reads this row
				// and not null.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
			
		}
		
		/// <summary>
		/// The separator cell has no children; its look comes only from the FormSeparator class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{//Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
					CssClass = "FormSeparator",
				};
			}
		}
		
		/// <summary>
		/// Creates the bottom row of the main table once; _tblMainTable must already be set to
		/// serve as its parent.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{//Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowBottom
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable,
					
				};

				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

				// Called after the row field is assigned, so the new cell's ParentElement is this
				// row.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
			
		}
		
		/// <summary>
		/// Creates the bottom cell with its own child collection, which holds the bottom-buttons
		/// div.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{//Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowBottom_tdCell1
			if (_tblMainTableTrRowBottomTdCell1 == null)
 			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// The next line adds the field this call fills, so the call must come first.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
			
	}
}
#pragma warning restore 1591

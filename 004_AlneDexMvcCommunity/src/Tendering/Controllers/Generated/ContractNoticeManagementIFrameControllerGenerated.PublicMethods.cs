/*
 * Builds, on first request, the search-summary part of the page as a tree of view elements: a
 * table that shows only once a search has run, holding one row with a text cell and a buttons
 * cell. Each Initialize method creates its element only if the backing field is still null, sets
 * its Controller, Id and ParentElement, creates an empty child collection, then calls the
 * initializers of its children and adds the fields they filled. A parent's field must be assigned
 * before its children are initialized, because each child reads that field as its ParentElement.
 * The text cell holds a span that shortens long text, and the buttons cell holds a reset link that
 * calls ResetSearchAjax over Ajax, followed by the save-search link.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	#region Namespace and imports
	using System;
	using System.Web.Mvc;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Common;	
	using Fenlalio.CommonLibrary.Services.Contracts;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;

	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Enumerations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MetaModels.Entities;

	using Fenlalio.CommonLibrary.Web;

	using AlneDex.Mvc.Community.Core.Controllers;

	using AlneDex.Mvc.Community.Tendering.Models;
	
    using AlneDex.Services.Community.Contracts;

	#endregion
	
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{
		#region Public methods
		/// <summary>
		/// Creates the outer summary table and, through the row initializer, the whole subtree
		/// below it; calling it again does nothing once the table exists.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			// The null guard makes initialization idempotent, so children are added to each
			// collection only once however often the chain is entered.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				// IsVisible is a delegate, so SearchExecuted is read each time visibility is
				// evaluated, not when the table is built; object.Equals against true shows the
				// table only when the stored value is exactly true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
				};
				// The collection must exist before the Add below, and it is created only here,
				// inside the guard, so an existing table keeps its children.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the table field is assigned, because the row initializer uses that
				// field as the row's ParentElement.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
		/// <summary>
		/// Builds the single row; cells are added in call order, so the text cell renders before
		/// the buttons cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
				};
				// The Cells collection is created before either cell initializer runs, so both Add
				// calls have a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}
		/// <summary>
		/// Builds the text cell; its CSS class is the only styling set here, and its one child is
		/// the result-text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}
		/// <summary>
		/// Builds the span that shows the search result text, limited to 150 characters and ending
		/// with "(...)" when cut.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)"
				};
				// Text starts as a plain StringValueWrapper; the type check below decides whether
				// sentence values are also written out.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				// Runs only when Text holds a StringFormatValueWrapper, whose Values are copied
				// into an HTML data attribute.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						// Each format value becomes a pair with an empty key; a value without
						// HasValue becomes an empty string, so for values "a" and a missing one
						// the list holds value "a" then value "".
						wrapper.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					// The pairs are serialized with JsonHelper into data-sentencevalues on the
					// span, so the rendered element carries its format values.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}
				
			}
		}
		/// <summary>
		/// Builds the buttons cell; the reset link is added before the save link, which fixes their
		/// order on the page.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		/// <summary>
		/// Builds the reset-search link, its click trigger and its service action configuration,
		/// once per controller instance.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
				// visible label all show the same words.
				var staticText = new StringValueWrapper("Reset search");
				// The constructor gets a dotted name made from the area, the controller and the
				// element Id, unlike the Id property, which is the bare element path.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = staticText,
					Title = staticText,
					Text = staticText,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				// Same sentence-values step as on the span; it runs only if the shared label
				// wrapper is a StringFormatValueWrapper.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					var wrapper = new List<object>();
					var sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						wrapper.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapper);
				}
				
				// The trigger calls ResetSearchAjax with an Ajax GET and blocks the form while the
				// call runs. It is added inside the null guard, so the link gets it only once.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger 
				{ 	
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagementIFrame",
					ActionName = "ResetSearchAjax", UseAjax = true, 
					BlockForm = true, 
					Method = HttpVerbs.Get, 
					Arguments = 
					new MVCViewArgumentCollection { 
						
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())   },
						
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())   },
						
						new MVCViewArgument { Name = "externalId", Value = Model.ExternalId  },
						
						new MVCViewArgument { Name = "logicalId", Value = Model.LogicalId  },
						
						new MVCViewArgument { Name = "companyCode", Value = Model.CompanyCode  },
						
						new MVCViewArgument { Name = "languageCode", Value = Model.LanguageCode  },
						
						new MVCViewArgument { Name = "authorityVat", Value = Model.AuthorityVatNumbers  }
    				}
				});
				// Called after the click trigger is added; it gets the action key in
				// Controller.Action form and the link element it applies to.
				this.GetServiceActionConfiguration(new [] { "ContractNoticeManagementIFrame.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
		#endregion
    }
}

/*
 * Builds, on demand, the part of the MainTable view tree that summarises an executed search and
 * offers reset and save links in the ad instance management controller. Each Initialize method
 * builds its element only while its field is still null, sets Controller, Id and ParentElement,
 * then calls its children's initializers and adds the resulting fields to its own collection.
 * Calling the table's initializer therefore builds its subtree from the top down. The table is
 * shown only when the model reports an executed search, and the reset link carries an Ajax GET
 * trigger built from model values read when the link is created.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel>
    {
        
        #region Declaration
		#region Form:MainTable (Advertising.AdInstanceManagement:MainTable)
		/// <summary>
		/// These fields cache the built elements: a null field means the element has not been built
		/// yet, and each initializer tests exactly that, so repeated calls reuse the first instance
		/// instead of rebuilding it.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		/// Span whose displayed text is cut to 150 characters with "(...)" appended, per the
		/// settings in its initializer; it starts with an empty text.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		/// <summary>
		/// Link whose click trigger calls ResetSearchAjax; it is built by the reset-search
		/// initializer below.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		#endregion
        #endregion
        
        #region Methods
		#region Form:MainTable (Advertising.AdInstanceManagement:MainTable)
	




		#region Element AW.CORE.MVC.CONTROLLER.INLINE.EXTENSIONS===========================================================================================
		#region MainTable:MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTable
		/// <summary>
		/// Initialization of element 'MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTable'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
			// The null guard makes this initializer idempotent: a second call leaves the existing
			// table and its children untouched.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Wrapped in a delegate, so the check runs when the wrapper's value is
						// read rather than at construction; the table is visible only when the
						// model's SearchExecuted value equals true.
						return Equals(this.Model.SearchExecuted.Value.Value, true);
					}),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
				};
				// The collection must exist before the row is added below, and the table field is
				// already assigned at this point, so the row initializer can use it as the row's
				// ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer is called before the Add so that the row field is no
				// longer null when it is added; if the row had already been built by an earlier
				// direct call, its ParentElement keeps whatever value was current then.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
		#endregion
		#region MainTable:MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1
		/// <summary>
		/// Initialization of element 'MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
			// Called from the table initializer after the table field is assigned; calling it
			// directly first would give the row a null ParentElement, which the null guard would
			// then keep.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
				};
				// Cells are added in call order, so the search text cell comes first and the
				// buttons cell second.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell initializer reads this row field as its ParentElement, which is why
				// the row is assigned before these calls.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}
		#endregion
		#region MainTable:MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyText
		/// <summary>
		/// Initialization of element 'MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyText'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
			// Same pattern: build once, assign the field, then build and attach the single child
			// span.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				// The collection is created before the span initializer runs so the Add below has
				// a target.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}
		#endregion
		#region MainTable:MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultText
		/// <summary>
		/// Initialization of element 'MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultText'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
			// The span's settings are fixed here at build time; only the Text wrapper can carry
			// later values.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)"
				};
				// The text starts as a plain string wrapper holding an empty string.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				// The block below runs only when Text is a StringFormatValueWrapper; in that case
				// its values are exposed to the page as a data attribute.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
					var spec = new List<object>();
					var stringFormatSpec = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					// Each format value becomes one entry with an empty Format and either its
					// Value or an empty string when HasValue is false, so entries keep their
					// position in the list; for example, two values where only the second has a
					// value give two entries, the first with an empty Value.
					foreach(var valueSpec in stringFormatSpec.Values) {
						spec.Add(new {
							Format = string.Empty,
							Value = valueSpec.HasValue ? valueSpec.Value : string.Empty
						});
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// under the data-sentencevalues attribute of the span.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spec);
				}
			}
		}
		#endregion
		#region MainTable:MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons
		/// <summary>
		/// Initialization of element 'MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
			// Builds the buttons cell once and attaches both links in order: reset first, then
			// save.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The reset link initializer reads this cell field as its ParentElement, so the
				// cell must be assigned before this call.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save link is built by its own initializer and added after the reset link, so
				// it appears second in the cell.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		#endregion
		#region MainTable:MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearch
		/// <summary>
		/// Initialization of element 'MainTableTrRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearch'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
			// All setup of the reset link, including its trigger and service configuration,
			// happens inside this guard, so it runs only on the first call.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Reset search" string.
				var elementContent = new StringValueWrapper("Reset search");
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
				HelpText = elementContent,
				Title = elementContent,
				Text = elementContent,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
					// The delegate always returns false, so the link never opens a new window.
					return false;
				})
			};

			// Same serialization as for the span: when Text is a format wrapper, its values are
			// written into data-sentencevalues; for the plain wrapper assigned above this branch
			// is not entered.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {
			    var spec = new List<object>();
			    var stringFormatSpec = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
			    foreach(var valueSpec in stringFormatSpec.Values) {
			    	spec.Add(new {
			    	    Format = string.Empty,
			    	    Value = valueSpec.HasValue ? valueSpec.Value : string.Empty
			    	});
			    }
			    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spec);
			}

			// Clicking the link sends an Ajax GET to AdInstanceManagement.ResetSearchAjax in this
			// area and blocks the form while the call runs.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger {
				AreaName = AREA_NAME,
				ControllerName = "AdInstanceManagement",
				ActionName = "ResetSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument {
						// Perspective and initAction are turned into strings when the link is
						// built, so later changes to the model are not reflected in the link
						// unless it is rebuilt; campaignId is passed as the wrapper from the
						// model's search criteria.
						Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument {
						Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument {
						Name = "campaignId", Value = this.Model.SearchCriteria.Value.CampaignId
					}
				}) 
			});

			
			
			// Passes the single ResetSearchAjax action name together with the link to
			// GetServiceActionConfiguration, after the trigger has been attached.
			this.GetServiceActionConfiguration(new[] {
				"AdInstanceManagement.ResetSearchAjax",
			}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
		#endregion

		#endregion
		#endregion    
        #endregion
	}
}

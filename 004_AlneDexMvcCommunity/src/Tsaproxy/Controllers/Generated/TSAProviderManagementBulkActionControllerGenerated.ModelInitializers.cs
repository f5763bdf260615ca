/*
 * Builds, on first request, one branch of a server-side element tree for the bulk action page: a
 * closing-text span in the title row, and a search summary row holding a nested table with a
 * truncated result-text cell and a buttons cell carrying a reset-search link. Each initializer
 * returns at once if its backing field is already set; otherwise it creates the element, sets
 * Controller, Id and ParentElement, calls its children's initializers and adds each child field to
 * its own Cells or ChildElements. Calling a row initializer therefore builds its whole subtree. A
 * parent's field must already hold its element, or the child's ParentElement is null.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Mvc.Models;
using System.Collections.Generic;
using System.Web.Security;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.DocumentManagement;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
	{

		#region Model Initializers

		#region Main Table TrRowMiddle Cell1 Form


		#region Title Row
		/// <summary>
		/// Creates the span that closes the grid title inside the title row's first cell; the
		/// parent field is read as it stands at creation time, so ParentElement stays null if that
		/// cell has not been built yet.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing span,
			// its Text and its attributes untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				// Id spells out the element's path from the main table, each ancestor's short name
				// joined by underscores, and the same scheme is used for every element below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(
							() =>
							{
								// Visibility is wrapped in a delegate, so the model is read when
								// the wrapper is asked, not while the tree is built; the span is
								// visible only when SearchExecuted holds true.
								return this.Model.SearchExecuted.Value == true;
							}),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};
				// Text is the fixed literal closing parenthesis held in a plain string wrapper.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");
				// The format branch runs only when Text is a StringFormatValueWrapper; it copies
				// the format values into an HTML attribute on the element.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper_23313 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					var formatArguments_23313 = new List<object>();
					// Each format value becomes an object with an empty String1 and, as String2,
					// the value or an empty string when it has none; values "A" and none give
					// [{String1:"",String2:"A"},{String1:"",String2:""}].
					foreach (var argument_23313 in stringFormatValueWrapper_23313.Values)
						formatArguments_23313.Add(new { String1 = string.Empty, String2 = (argument_23313.HasValue ? argument_23313.Value : string.Empty) });

					// The list is serialized with JsonHelper for HTML attribute use and stored
					// under data-sentencevalues, replacing any earlier value for that key.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@formatArguments_23313);

				}
			}
		}
		#endregion

		#region Search Friendly Text Row
		/// <summary>
		/// Builds the search summary row under the form table; the row has a single cell and all of
		/// its content lives below that cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				// ParentElement is the form table's field, so that table must be initialized
				// before this row for the link to be set.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
					                                                                  {
						                                                                  Controller = this,
						                                                                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
						                                                                  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
					                                                                  };
				// The Cells collection is created only inside the null branch and before the child
				// is added, so a repeat call cannot wipe cells already added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				// The child initializer must run before the Add below because the Add reads the
				// child's field; if the child was built earlier, that earlier instance is the one
				// added.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
 
			}
		}
		/// <summary>
		/// Creates the summary row's only cell, with CssClass SingleTD, and places the friendly
		/// search table inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
					                                                                         {
						                                                                         Controller = this,
						                                                                         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						                                                                         CssClass = "SingleTD",
						                                                                         ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
					                                                                         };
				// ChildElements is prepared before the nested table is initialized and added, the
				// same order every parent initializer here follows.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
 
			}
		}
		/// <summary>
		/// Creates the nested table that holds the result text and the buttons; its visibility uses
		/// the same SearchExecuted test as the title end span, so both follow one model value.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				// The visibility delegate is the only one in this subtree; the row and cells below
				// carry no visibility setting of their own.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
					                                                                                                 {
						                                                                                                 Controller = this,
						                                                                                                 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						                                                                                                 IsVisible = new DelegateValueWrapper<bool?>(
								                                                                                                 () =>
								                                                                                                 {
									                                                                                                 // Evaluated each time the wrapper is asked, so a
									                                                                                                 // change to SearchExecuted after the tree is built
									                                                                                                 // is still reflected.
									                                                                                                 return this.Model.SearchExecuted.Value == true;
								                                                                                                 }),
						                                                                                                 ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
					                                                                                                 };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
 
			}
		}
		/// <summary>
		/// Builds the nested table's only row with two cells, the result-text cell added first and
		/// the buttons cell second.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
					                                                                                                     {
						                                                                                                     Controller = this,
						                                                                                                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
						                                                                                                     ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
					                                                                                                     };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				// Buttons are added after the text cell; swapping these two call-and-add pairs
				// changes the order of cells in the row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
 
			}
		}
		/// <summary>
		/// Creates the result-text cell with CssClass SearchFriendlyText and puts the ellipsis span
		/// in it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
					                                                                                                                           {
						                                                                                                                           Controller = this,
						                                                                                                                           Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						                                                                                                                           CssClass = "SearchFriendlyText",
						                                                                                                                           ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					                                                                                                                           };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
 
			}
		}
		/// <summary>
		/// Creates the span for the search result text, configured through
		/// NumberOfCharactersToDisplay 150 and EllipsisSymbol "(...)".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
					                                                                                                                                           {
						                                                                                                                                           Controller = this,
						                                                                                                                                           Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
						                                                                                                                                           ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						                                                                                                                                           NumberOfCharactersToDisplay = 150,
						                                                                                                                                           EllipsisSymbol = @"(...)"
					                                                                                                                                           };
				// The text starts as a literal in a plain wrapper; the format branch after it uses
				// the same pattern as the title end span.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper_23316 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					var formatArguments_23316 = new List<object>();
					// One anonymous object per format value, with String2 falling back to an empty
					// string when the value is missing.
					foreach (var argument_23316 in stringFormatValueWrapper_23316.Values)
						formatArguments_23316.Add(new { String1 = string.Empty, String2 = (argument_23316.HasValue ? argument_23316.Value : string.Empty) });

					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@formatArguments_23316);

				}
			}
		}
		/// <summary>
		/// Creates the buttons cell with CssClass Buttons and fills it with the reset link first
		/// and the save link second.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
					                                                                                                               {
						                                                                                                               Controller = this,
						                                                                                                               Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
						                                                                                                               CssClass = "Buttons",
						                                                                                                               ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					                                                                                                               };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save link comes from its own initializer and is added after the reset link,
				// with this cell as its parent.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
 
			}
		}
		/// <summary>
		/// Builds the reset link and registers an Ajax call to the controller on its click.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same caption.
				var resetSearch_23319 = new StringValueWrapper(@"Reset search");
				// The constructor argument is a dotted key made of area, controller and element
				// path, separate from the Id property set below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
					                                                                                                                             {
						                                                                                                                             Controller = this,
						                                                                                                                             Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
						                                                                                                                             ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
						                                                                                                                             HelpText = resetSearch_23319,
						                                                                                                                             Title = resetSearch_23319,
						                                                                                                                             Text = resetSearch_23319,
						                                                                                                                             OpenInNewWindow = new DelegateValueWrapper<bool>(
								                                                                                                                             () =>
								                                                                                                                             {
									                                                                                                                             // The delegate always yields false, so
									                                                                                                                             // OpenInNewWindow never asks for a new window.
									                                                                                                                             return false;
								                                                                                                                             })
					                                                                                                                             };

				// Text here is the shared caption wrapper, so this branch applies only when that
				// wrapper is a StringFormatValueWrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper_23320 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					var formatArguments_23320 = new List<object>();
					foreach (var argument_23320 in stringFormatValueWrapper_23320.Values)
						formatArguments_23320.Add(new { String1 = string.Empty, String2 = (argument_23320.HasValue ? argument_23320.Value : string.Empty) });

					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@formatArguments_23320);
				}


				// OnClick is read from the link and appended to rather than replaced, so triggers
				// registered on it earlier are kept.
				var onClick_23319 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
				{
					// The trigger sends a GET by Ajax to ResetSearchAjax on
					// TSAProviderManagementBulkAction in this controller's area, with BlockForm
					// set to true.
					var trigger = new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "TSAProviderManagementBulkAction",
						ActionName = "ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]
    					{
        					new MVCViewArgument
							{
								// Both argument values are turned into strings now, not through
								// delegates, so they hold CurrentPerspective and InitAction as
								// they were at first initialization; the null check prevents
								// rebuilding, so later model changes are not picked up.
								Name = "perspective",
								Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument
							{
								Name = "initAction",
								Value = new StringValueWrapper(this.Model.InitAction.ToString())
							}
						})
					};

					// The trigger is added before GetServiceActionConfiguration is called with the
					// same action, written as TSAProviderManagementBulkAction.ResetSearchAjax, and
					// with the link itself.
					onClick_23319.Add(trigger);
					this.GetServiceActionConfiguration(
						new[]
						{
								"TSAProviderManagementBulkAction.ResetSearchAjax"
						},
						this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				}
 
			}
		}
		#endregion
		#endregion

		#endregion
}

	}

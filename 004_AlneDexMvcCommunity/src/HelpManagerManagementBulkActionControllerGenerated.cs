/*
 * Builds, on first use, part of a view element tree for a page: a row of a friendly-search table
 * with a text cell holding a span and a buttons cell holding reset and save links. Each
 * Initialize…Element method creates its element only while its field is null, stores it, then
 * calls the initializers for its children and adds them in a fixed order. Every child reads its
 * parent's field as ParentElement, so a parent field must be assigned before its children are
 * built. The reset link gets a click trigger that calls an AJAX GET action with perspective and
 * initAction values read from the model.
 */
using AlneDex.CommonBusiness.Mvc 
;

using Newtonsoft.Json
;

using System 
;

using System.Collections 
;

using System.Collections.Generic 
;

using System.Configuration 
;

using System.Linq 
;

using System.ServiceModel 
;

using System.Text 
;

using System.Web 
;

using System.Web.Mvc 
;

using System.Xml.Serialization 
;

using Fenlalio.CommonLibrary.Common.Configuration 
;

using Fenlalio.CommonLibrary.Common 
;


using Fenlalio.CommonLibrary.DocumentsManager 
;

using Fenlalio.CommonLibrary.Helpers 
;



using Fenlalio.CommonLibrary.MetaModels 
;


using Fenlalio.CommonLibrary.MvcLib.Areas 
;

using Fenlalio.CommonLibrary.MvcLib.Html 
;

using Fenlalio.CommonLibrary.MvcLib.Configuration 
;



using Fenlalio.CommonLibrary.MvcLib.Controllers 
;


using Fenlalio.CommonLibrary.MvcLib.Expressions 
;

using Fenlalio.CommonLibrary.MvcLib.Forms 
;



using Fenlalio.CommonLibrary.MvcLib.Routing 
;

using Fenlalio.CommonLibrary.MvcLib.ViewElements 
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions 
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers 
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements 
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources 
;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers 
;



using Fenlalio.CommonLibrary.Services.Contracts.Common 
;

using Fenlalio.ReferenceData.Mvc 
;

using Fenlalio.Receiver.Services.Contracts 
;




using Fenlalio.Translator.Mvc 
;

using Fenlalio.Translator.Services.Contracts 
;

using AlneDex.Services.Community.Contracts 
;

namespace AlneDex.Mvc.Community
{
	namespace Help
	{
		namespace Controllers
		{
			namespace Generated
			{
				public abstract partial class HelpManagerManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
				{
					/// <summary>
					/// Creates the row once and fills it with two cells; later calls find the field
					/// set and change nothing, so the same row instance is kept.
					/// </summary>
					public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
					{
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
						{
							// ParentElement is read from the table field at this moment, and this
							// method does not build the table, so that field should already be set
							// or the row gets a null parent.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable };
							// The row field is assigned before the child initializers run because
							// each child reads it as its ParentElement; the Cells collection must
							// exist before the Add calls below.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
							// Each child initializer fills its field only if it is null, so the
							// field passed to Add is set even when the child was built earlier;
							// the text cell is added first and the buttons cell second, which
							// fixes their order in Cells.
							InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
							InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
						}
					}
					
					/// <summary>
					/// Same create-once pattern as the row: builds the cell, gives it an empty
					/// child collection, then adds the result-text span as its only child.
					/// </summary>
					public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
					{
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
						{
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", CssClass = "SearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection< MVCViewElement>();
							InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
						}
					}
					
					public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
					{
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
						{
							// The span is configured with a 150-character display count and
							// "(...)" as its ellipsis symbol; its parent is the cell assigned just
							// above.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay = 150, EllipsisSymbol = "(...)" };
							// Text starts as a plain wrapper around an empty string.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
							// The block runs only when Text is a StringFormatValueWrapper; it then
							// exposes the wrapper's values to the page through an HTML attribute.
							if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
							{
								var sentencesvalues = new List<object>();
								var c = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
								// One pair is added per value, with word always empty and value
								// falling back to an empty string when HasValue is false; for
								// values "3" and one without a value the list becomes {word "",
								// value "3"}, {word "", value ""}.
								foreach(var value in c.Values)
									sentencesvalues.Add(new { word = "", value = value.HasValue ? value.Value : string.Empty });
									
								// The list is serialized with SerializeToHtmlAttribute and stored
								// under data-sentencevalues, replacing any earlier value under
								// that key.
								_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[ "data-sentencevalues" ] = sentencesvalues.SerializeToHtmlAttribute();
							}
						}
					}
					
					/// <summary>
					/// Builds the buttons cell once; its children are added reset link first and
					/// save link second, so that is their order in ChildElements.
					/// </summary>
					public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
					{
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
						{
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", CssClass = "Buttons", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection< MVCViewElement>();
							InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
							InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
						}
					}
					
					/// <summary>
					/// Builds the reset link once, attaches a click trigger to it and then passes
					/// it to GetServiceActionConfiguration; a second call leaves the existing link
					/// and its trigger as they are.
					/// </summary>
					public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
					{
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
						{
							// One wrapper instance is shared by HelpText, Title and Text below, so
							// all three hold the same object.
							var _lnWrapperText = new StringValueWrapper("Reset search");
							// The constructor's first argument is a dotted key made of area,
							// controller and element id. OpenInNewWindow is a delegate that always
							// returns false.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = _lnWrapperText, Title = _lnWrapperText, Text = _lnWrapperText, OpenInNewWindow = new DelegateValueWrapper< bool>(delegate() { return false; }) };
							// Same value-list serialization as for the span, applied to the link
							// text.
							if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
							{
								var sentencesvalues = new List<object>();
								var c = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
								foreach(var value in c.Values)
									sentencesvalues.Add(new { word = "", value = value.HasValue ? value.Value : string.Empty });
								_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[ "data-sentencevalues" ] = sentencesvalues.SerializeToHtmlAttribute();
							}
							// The trigger targets ResetSearchAjax on
							// HelpManagerManagementBulkAction in AREA_NAME with AJAX, form
							// blocking and GET. Both arguments are turned into strings from Model
							// now, so Model must be set before this runs, and later changes to
							// CurrentPerspective or InitAction do not reach this trigger.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
							{
								AreaName = AREA_NAME, ControllerName = "HelpManagerManagementBulkAction", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, 
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) })
							});
							// The key passed here names the same controller and action as the
							// trigger above, and the call comes after the trigger is attached to
							// the link.
							this.GetServiceActionConfiguration(new string[] { "HelpManagerManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
						}
					}
				}
			}
		}
	}
}

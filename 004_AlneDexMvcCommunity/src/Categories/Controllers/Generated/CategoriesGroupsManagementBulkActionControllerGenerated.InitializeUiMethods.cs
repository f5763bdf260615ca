/*
 * Builds the friendly search summary part of the bulk-action page's view tree. It consists of a
 * table holding one row, and that row has a text cell with a span cut to 150 characters and a
 * buttons cell with reset and save links. Each Initialize method creates its element only while
 * its backing field is null. It sets Controller, Id and ParentElement, then calls the initializers
 * of its children and adds the filled fields to its own child or cell collection. A child copies
 * its parent's field into ParentElement when it is built, so parents must be created first. The
 * reset link gets an Ajax GET trigger to ResetSearchAjax.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using DC = System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Business;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Categories.Models;
using C = AlneDex.Mvc.Community.Categories.Controllers;
using AlneDex.Mvc.Community.Categories.Controllers.Generated;
using AlneDex.Mvc.Community.Categories.Controllers;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/// <summary>
	/// Contains members that are not actions and that are very frequent to change
	/// when regenerating.
	/// </summary>
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
	{

		#region Initialize UI methods ...
				
				/// <summary>
				/// Creates the search summary table and its single row. Visibility is wrapped in a
				/// delegate, so the model is read each time the wrapper is evaluated rather than
				/// once here. Equals(object, object) makes a null or any value other than a boxed
				/// true hide the table, so it shows only after a search has been executed.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
				{
								
								// The null check turns repeated calls into no-ops, keeping the
								// element and children already built; a derived override that
								// skips it would rebuild the subtree and drop anything attached
								// earlier.
								if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null )
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
									{
													Controller  = this,
													Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
													IsVisible = new DelegateValueWrapper<bool?>( delegate { return Equals(Model.SearchExecuted.Value.Value, true); }),
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
									};	
									

									// The child collection is created before the row initializer
									// runs, and the table field is already assigned, so the row's
									// ParentElement points at this table.
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
									InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
									// The row is added after its initializer because that call is
									// what fills the field; if the row had already been built by
									// an earlier direct call, the existing row is added with
									// whatever parent it got then.
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
								
								}
				}

				/// <summary>
				/// Builds the row and its two cells, adding the text cell first and the buttons
				/// cell second; each cell is initialized just before it is added so its field is
				/// non-null when added.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
				{
								
								if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null )
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
									{
													Controller = this, 
													Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", 
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable, 
									};
									
									// The cell collection must exist before the Add calls below,
									// which run on this new row instance.
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
									InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
									InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
								
								}
				}

				/// <summary>
				/// Creates the cell styled with the SearchFriendlyText class that holds the result
				/// text span.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
				{
								
								if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null )
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
									{
													Controller  = this,
													Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
													CssClass = "SearchFriendlyText",
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
									};	
									

									// Same order as the other containers: collection first, then
									// the child initializer, then Add with the now-filled field.
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
									InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
								
								}
				}

				/// <summary>
				/// Creates the span that shows the search result text, cut to 150 characters with
				/// "(...)" appended by the span type when longer.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
				{
								
								if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null )
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
									{
													Controller  = this,
													Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
													NumberOfCharactersToDisplay = 150,
													EllipsisSymbol = "(...)",
									};	
									// Text is assigned after the object initializer, so the format
									// check below sees this wrapper rather than any default set by
									// the constructor.
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
									
									// Runs only when Text is a format wrapper. Each format value
									// becomes an object with an empty Key and the wrapped string,
									// or an empty string when HasValue is false. The list is
									// serialized as JSON into the data-sentencevalues attribute.
									// For example, two values "5" and a missing one give
									// [{Key:"",Value:"5"},{Key:"",Value:""}].
									if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper )
									{
										List<object> sentencesValues = new List<object>();
										StringFormatValueWrapper stringFormatValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;		
												
										foreach (IValueWrapper<string> value in stringFormatValues.Values)
										{
											sentencesValues.Add( new { Key = string.Empty , Value = value.HasValue ? value.Value : string.Empty } ); 
										}
										
										_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
									}
								
								}
				}

				/// <summary>
				/// Creates the cell styled with the Buttons class; the reset link is added before
				/// the save link, and each is initialized just before its Add.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
				{
								
								if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null )
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
									{
													Controller  = this,
													Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
													CssClass = "Buttons",
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
									};	
									

									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
									InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
									InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
								
								}
				}

				/// <summary>
				/// Creates the reset link, copies the shared sentence values into an attribute when
				/// its text is a format wrapper, and attaches the Ajax reset trigger.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
				{
								
								if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null )
								{
									// One wrapper instance is shared by HelpText, Title and Text,
									// so all three show the same caption.
									StringValueWrapper resetSearch = new StringValueWrapper("Reset search");
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
									{
													Controller  = this,
													Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
													HelpText = resetSearch,
													Title = resetSearch,
													Text = resetSearch,
													OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }),
									};	
									
					
									// Same sentence-value serialization as the result span,
									// applied to the link's Text, which here is the resetSearch
									// wrapper.
									if ( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper )
									{
										List<object> sentencesValues = new List<object>();
										StringFormatValueWrapper stringFormatValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;		
												
										foreach (IValueWrapper<string> value in stringFormatValues.Values)
										{
											sentencesValues.Add( new { Key = string.Empty , Value = value.HasValue ? value.Value : string.Empty } ); 
										}
										
										_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
									}
									
									// Appends to the link's existing OnClick collection rather
									// than replacing it. The trigger calls ResetSearchAjax in this
									// controller and area through Ajax with GET, and BlockForm is
									// set on it.
									MVCViewElementTriggerCollection onClickTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;  MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger()
									{
													AreaName = AREA_NAME,
													ControllerName = "CategoriesGroupsManagementBulkAction",
													ActionName = "ResetSearchAjax",
													UseAjax = true,
													BlockForm = true,
													Method = HttpVerbs.Get,
													Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
														new MVCViewArgument
														{
															// Both arguments are turned into strings with
															// ToString while this method runs. Because the link
															// is built only once per controller instance, later
															// changes to CurrentPerspective or InitAction are
															// not reflected in the click request.
															Name = "perspective",
															Value = new StringValueWrapper((Model.CurrentPerspective).ToString()),
														},
														new MVCViewArgument
														{
															Name = "initAction",
															Value = new StringValueWrapper((Model.InitAction).ToString()),
														}
													}),
									};	
									
									// Thanks to the null check above, the trigger is added once
									// per controller instance, not on every call.
									onClickTriggers.Add(onClickTrigger);
									
									// Runs after the trigger is attached, passing the
									// controller-qualified action name ResetSearchAjax together
									// with the finished link to the base class helper.
									GetServiceActionConfiguration(	new string[] { "CategoriesGroupsManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				
								
								}
				}

			#endregion
	}
}

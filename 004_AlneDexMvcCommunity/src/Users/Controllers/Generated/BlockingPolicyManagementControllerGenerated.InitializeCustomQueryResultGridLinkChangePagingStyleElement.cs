/*
 * Lazily builds part of the view tree for the blocking-policy management page: a "Change paging
 * style" link on the custom query result grid, a separator row in the middle form, and the bottom
 * row whose cells hold link boxes. Each Initialize method runs only while its backing field is
 * null. It creates the element with Controller set to this, a fixed Id and a ParentElement read
 * from another field. It then calls the initializers of its children and adds their fields to its
 * collections. A child reads its parent's field when it is built, so the parent's field must be
 * assigned before the child's initializer runs; every method here assigns its own field first and
 * only then calls its children.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common.Models;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.MvcLib
	.Controllers;
using AlneDex.Mvc.Community.Users.Controllers;
using static AlneDex.Mvc.Community.Users.Controllers.BlockingPolicyManagementController;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Base class for the BlockingPolicyManagementController controller
    /// </summary>
    /// <seealso cref="AlneDex.Mvc.Community.Base.Controllers.CommunityManagementControllerBase{AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel}" />
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Handles the CustomQueryResultGridLinkChangePagingStyleElement initialization.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls do nothing, so the link, its click trigger and
            // every value captured below are built once and kept for the controller's lifetime.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper helpTextAndText_0 = new StringValueWrapper("Change paging style");

                // The constructor takes a dotted key, while Id is the underscore form used as the
                // element id. The parent is read from _grdCustomQueryResultGrid as it stands,
                // because this method does not build the grid. IsVisible always yields true and
                // OpenInNewWindow always yields false.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.BlockingPolicyManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = (MVCViewElement) _grdCustomQueryResultGrid,
                    HelpText = helpTextAndText_0,
                    Title = helpTextAndText_0,
                    Text = helpTextAndText_0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when the runtime type of Text is StringFormatValueWrapper.
                // It turns each of the wrapper's values into a pair of an empty Translation and
                // the value's text, then stores the list on the link as an HTML attribute.
                if((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> helpTextSentenceValues_0 = new List<object>();
                    StringFormatValueWrapper helpTextSentence_0 = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);

                    // An unset value becomes an empty string instead of being skipped, so the list
                    // keeps one entry per value, in order. For example, values "a" and an unset
                    // one give two entries with Value "a" and "".
                    foreach(IValueWrapper<string> value_0 in helpTextSentence_0.Values)
                    {
                        helpTextSentenceValues_0.Add(new
                        {
                        	Translation = string.Empty
                        	,Value = value_0.HasValue? value_0.Value :string.Empty
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into text for the
                    // data-sentencevalues attribute, and setting it again overwrites any earlier
                    // value under that key.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValues_0);
                }
                // A click sends an AJAX POST to the ChangePagingStyle action of the
                // BlockingPolicyManagement controller in AREA_NAME, with BlockForm set, and
                // carries the page state as named arguments. After the trigger is added, the link
                // is passed with the key "BlockingPolicyManagement.ChangePagingStyle" to
                // GetServiceActionConfiguration. That call is still inside the null check, so it
                // also runs once.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                        AreaName = AREA_NAME
                        ,ControllerName = "BlockingPolicyManagement"
                        ,ActionName = "ChangePagingStyle"
                        ,UseAjax = true
                        ,BlockForm = true
                        ,Method = System.Web.Mvc.HttpVerbs.Post
                        ,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                    					{
                    						// The StringValueWrapper arguments (perspective,
                    						// initAction, pageNumber, startIndex, endIndex,
                    						// currentPagingStyle, orderParam, searchExecuted) are
                    						// converted with ToString now, so they fix the model's
                    						// values at first initialization. This needs Model and
                    						// Model.SearchCriteria.Value to be readable at this
                    						// point. The form-element arguments hold lambdas, so
                    						// their fields (_txtAllWords2SearchAdvanced,
                    						// _txtPolicyName, _hdnCompanyHidden, _txtCompanyText,
                    						// _selState) are read only when the lambda is
                    						// evaluated and may still be unset now.
                    						// displayAdvancedParams is a jQuery expression passed
                    						// as literal script instead of a string, so it reports
                    						// whether #trAdvancedSearchParams is visible at click
                    						// time.
                    						Name = "perspective",
                    						Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "initAction",
                    						Value = new StringValueWrapper(Model.InitAction.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "allWords2Search",
                    						Value = new MVCViewFormElementArgumentValue()
                    						{
                                                Element = ()=> _txtAllWords2SearchAdvanced
                    						}
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "pageNumber",
                    						Value = new StringValueWrapper(Model.PageNumber.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "startIndex",
                    						Value = new StringValueWrapper(Model.StartIndex.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "endIndex",
                    						Value = new StringValueWrapper(Model.EndIndex.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "currentPagingStyle",
                    						Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "displayAdvancedParams",
                    						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    						{
                    							AvoidCommas = true
                    						}
                    					,AvoidEncode = true
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "orderParam",
                    						Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "searchExecuted",
                    						Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "policyName",
                    						Value = new MVCViewFormElementArgumentValue()
                    						{
                                                Element = ()=> _txtPolicyName
                    						}
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "company",
                    						Value = new MVCViewFormElementArgumentValue()
                    						{
                                                Element = ()=> _hdnCompanyHidden
                    						}
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "companyText",
                    						Value = new MVCViewFormElementArgumentValue()
                    						{
                                                Element = ()=> _txtCompanyText
                    						}
                    					}
                    						,new MVCViewArgument()
                    					{
                    						Name = "state",
                    						Value = new MVCViewFormElementArgumentValue()
                    						{
                                                Element = ()=> _selState
                    						}
                    					}
                    		})
                    }
                    );

                //Load configuration
                GetServiceActionConfiguration((new string[] {
                    "BlockingPolicyManagement.ChangePagingStyle"
                }), _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Handles the MainTableRowMiddleCell1FormFormSeparator2Element initialization.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The separator row is parented to _tblMainTableTrRowMiddleTdCell1TblForm as it
            // stands, because this method does not build that form table.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = (MVCViewElement) _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The Cells collection must exist before Add. The cell's initializer runs before
                // Add so that the field passed to Add is already set, and it can read this row's
                // field as its parent because that field is assigned at 184.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Handles the MainTableRowMiddleCell1FormFormSeparator2Cell1Element initialization.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // This cell only carries the FormSeparator CSS class and gets no child elements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = (MVCViewElement) _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Handles the MainTableRowBottomElement initialization.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The bottom row hangs directly under _tblMainTable, which this method reads but does
            // not initialize.
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = (MVCViewElement) _tblMainTable
                };

                // The order is collection first, then the child's initializer, then Add, the same
                // as the other rows. Reversing the last two would add a null cell on the first
                // call.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Handles the MainTableRowBottomCell1Element initialization.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell's parent is _tblMainTableTrRowBottom, which is already set when
                // InitializeMainTableRowBottomElement calls this method. A direct call before the
                // row exists would leave the parent null.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = (MVCViewElement) _tblMainTableTrRowBottom
                };

                // ChildElements is created here because this cell holds a nested table instead of
                // plain content.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add((MVCViewElement) _tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Handles the MainTableRowBottomCell1FormElement initialization.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The nested table uses the LinksContainer class and holds a single row, the one
                // built by InitializeMainTableRowBottomCell1FormBoxesElement.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = (MVCViewElement) _tblMainTableTrRowBottomTdCell1
                };

                // The child table is initialized and added only after this table's field is
                // assigned, because the child row reads it as its parent.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add((MVCViewElement) _tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Handles the MainTableRowBottomCell1FormBoxesElement initialization.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // This row is parented to the LinksContainer table and receives five cells.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = (MVCViewElement) _tblMainTableTrRowBottomTdCell1TblForm
                };

                // The Add calls fix the column order: options box, separator, folders box,
                // separator, tools box. Each initializer is called just before its Add so the
                // added field is already set. Only the options cell's initializer is defined in
                // this class; the other four cell fields are used as their own initializers leave
                // them.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Handles the MainTableRowBottomCell1FormBoxesBoxOptionsCellElement initialization.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Width is parsed by System.Web.UI.WebControls.Unit from "32%", so the options
                // cell takes about a third of the row.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = (MVCViewElement) _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                // The options cell holds one child, the link box widget.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add((MVCViewElement) _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Handles the MainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement initialization.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // An empty wrapper is shared by HelpText and Title when the widget is created.
                // Title is replaced with "Options" at 345, but HelpText stays empty.
                StringValueWrapper helpTextAndTitle_0 = new StringValueWrapper("");

                // The widget follows the same key-and-Id pattern as the grid link and is parented
                // to the options cell, whose field is assigned before this method is called.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Users.BlockingPolicyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = (MVCViewElement) _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = helpTextAndTitle_0,
                    Title = helpTextAndTitle_0
                };

                // The three box links are initialized before being added to Fields, so the added
                // references are set on the first call. Each initializer runs only if its own
                // field is null.
                InitializeCreateBlockingPolicyBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                // Title is set after the links are initialized and before they are added, and it
                // replaces the shared empty wrapper only for Title.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Fields is not assigned here, so the links are added to the collection the widget
                // already has. They appear in this order: create, activate, deactivate.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add((MVCViewElement) _lnkCreateBlockingPolicyBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add((MVCViewElement) _lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add((MVCViewElement) _lnkDeactivateBoxLink);
            }
        }
    }
}

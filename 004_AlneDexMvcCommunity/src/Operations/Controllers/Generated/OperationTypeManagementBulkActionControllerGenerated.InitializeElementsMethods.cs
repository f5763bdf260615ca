    /*
     * Builds, on first use, part of this controller's view-element tree: the first row of the
     * friendly search table, a text cell holding an ellipsis span, and a buttons cell holding the
     * reset and save search links. Each Initialize method checks its backing field for null,
     * creates the element with Controller set to this and ParentElement set to the already created
     * parent, then runs its children's initializers and adds them to its Cells or ChildElements
     * collection. Elements are therefore built top-down, and a repeated call leaves the existing
     * subtree in place. The reset link gets an Ajax click trigger whose arguments are read from
     * the Model when the link is built.
     */
    #region Using References
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Script.Serialization;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Mvc.Community.Operations.Controllers;
    using AlneDex.Mvc.Community.Operations;

    using ModelType = AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel;

    #endregion

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// MVC controller for the view OperationTypeManagementBulkActionView 
    ///</summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<ModelType> 
    {
        #region InitializeElements methods

        /// <summary>
        /// Creates the row and its two cells. The friendly search table field is only read here as
        /// ParentElement and is not created by this method, so it should be initialized first or
        /// the row is left with a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // The null check makes the method idempotent: a second call keeps the first row and
            // does not add its cells again.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                };
				
				// building cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs before its Add call so the field being added is
                // already filled. The order of the Add calls fixes the cell order: the text cell
                // comes first and the buttons cell second.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        /// <summary>
        /// Creates the cell with the SearchFriendlyText CSS class that holds the search result
        /// span. Its parent row field must already be set, which holds when it is called from the
        /// row initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
				
				// building child elements
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs before the Add call. If the span field was already
                // created, the initializer returns at once and the existing span is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        /// <summary>
        /// Creates the span that shows the search result text. The limit of 150 characters and the
        /// "(...)" symbol are only passed on as settings; how the text is shortened is up to
        /// MVCViewSpanEllipsis. Text starts as an empty StringValueWrapper.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
                 {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = @"(...)",
                    Text = new StringValueWrapper(@""),
                };
				
                // add sentence values as json attribute
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a StringFormatValueWrapper. It builds one
                    // entry per format value, each with an empty Template and with the value, or
                    // an empty string when HasValue is false. For example, a set value "A"
                    // followed by an unset value gives
                    // [{Template:"",Value:"A"},{Template:"",Value:""}].
                    var sentenceValuesJsonAttribute = new List<object>();
                    var sentenceValuesJsonAttributeSource = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                        foreach (var template in sentenceValuesJsonAttributeSource.Values)
                        {
                            sentenceValuesJsonAttribute.Add(
                                new
                                {
                                    Template = string.Empty,
                                    Value = template.HasValue ? template.Value : string.Empty,
                                });
                        }
                        
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute. Assigning by key replaces any earlier value
                    // of that attribute instead of adding a second one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJsonAttribute);
                }
            }
        }
        /// <summary>
        /// Creates the cell with the Buttons CSS class that holds the reset and save search links.
        /// It uses the same rule as the other cells: build once, then fill ChildElements from the
        /// child initializers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
				
				// building child elements
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The reset link is built and added first, so it comes before the save link in
                // ChildElements.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save search link is built and added second, after the reset link.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Builds the reset search link once. It sets its label, link target and click trigger, and
        /// then passes it, with its action key, to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Reset search" label.
                var staticDescText = new StringValueWrapper("Reset search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = staticDescText,
                    Title = staticDescText,
                    Text = staticDescText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                            () =>
                            {
                                // The delegate always returns false, so OpenInNewWindow is false
                                // whenever the wrapper is evaluated.
                                return
                                false
                                ;
                            }),
                };
				
                // add sentence values as json attribute
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    // This uses the same rule as the span: the block runs only if Text is a
                    // StringFormatValueWrapper. Each format value becomes an entry with an empty
                    // Template and the value, or an empty string when it has none.
                    var sentenceValuesJsonAttribute = new List<object>();
                    var sentenceValuesJsonAttributeSource = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                        foreach (var template in sentenceValuesJsonAttributeSource.Values)
                        {
                            sentenceValuesJsonAttribute.Add(
                                new
                                {
                                    Template = string.Empty,
                                    Value = template.HasValue ? template.Value : string.Empty,
                                });
                        }
                        
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJsonAttribute);
                }
 				
                // creating triggers
                {
                    // The trigger calls ResetSearchAjax on the OperationTypeManagementBulkAction
                    // controller in AREA_NAME through an Ajax GET with BlockForm set. The
                    // perspective and initAction arguments are turned into strings once, here, so
                    // Model must be non-null when the link is built. Later changes to
                    // CurrentPerspective or InitAction are not reflected in the arguments while
                    // this link is kept.
                    var callActionTrigger = new MVCViewElementCallActionTrigger
                    {
						AreaName = AREA_NAME,
						ControllerName = "OperationTypeManagementBulkAction",
						ActionName = "ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument{ Name="perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument{ Name="initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}}),
                    };
                    // The trigger is added to OnClick only inside the null-guarded block, so
                    // repeated initializer calls never attach it twice.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(callActionTrigger);

                    // The key passed here joins the trigger's controller name and action name with
                    // a dot. The call comes after the trigger is attached, so the link already
                    // holds its OnClick trigger when it is passed in.
                    this.GetServiceActionConfiguration(new List<string> { "OperationTypeManagementBulkAction.ResetSearchAjax" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }
        #endregion
    }
}

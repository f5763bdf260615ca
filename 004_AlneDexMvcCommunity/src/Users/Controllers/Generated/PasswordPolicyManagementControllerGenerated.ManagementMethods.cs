/*
 * Builds part of the password policy management view as a tree of view elements, one element per
 * method, each kept in a backing field. One branch adds a close button and a back link under the
 * perspective folders toolbar. The other branch runs from the middle row of the main table through
 * its cell and a form table down to a search widget. Each method builds its element only when its
 * field is null, wires the controller, id and parent, then calls its children's initializers and
 * adds their fields to its own Cells or ChildElements collection. A parent field must already be
 * assigned when a child is built, so parents create themselves before calling their children.
 * Visibility and click targets are delegates that read the Model when they are evaluated, not when
 * the tree is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Extensions;
using Fenlalio.Translator.Entities;

using Expr = System.Linq.Expressions;

using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;




namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This object represents the properties and methods of a PasswordPolicyManagementControllerGenerated.
    /// </summary>
    public abstract partial class PasswordPolicyManagementControllerGenerated
    : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        #region Management Methods
        
        /// <summary>
        /// Initializes the tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The null check makes the method run once: later calls, including calls from other
            // initializers, keep the first button and add no second click trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Close" string.
                StringValueWrapper closePopUpTitleWrapper = new StringValueWrapper("Close");
                
                // The parent is read from the toolbar field at this moment, so the toolbar must be
                // initialized first or the button gets a null parent. IsVisible is a delegate, so
                // the popup flag and IsSupportController are checked each time visibility is
                // evaluated.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = closePopUpTitleWrapper,
                    Title = closePopUpTitleWrapper,
                    Text = closePopUpTitleWrapper,
                };
                
                // This block runs only when Text is a StringFormatValueWrapper. Each of its format
                // values becomes a pair with an empty Key and the wrapped string as Value. For two
                // values, "a" and one with no value, the list holds two pairs with Values "a" and
                // "".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> textParameters = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
            
                    foreach (IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {                        
                        // A wrapper without a value contributes an empty string rather than null,
                        // so the serialized list keeps one entry per format value and stays in
                        // order.
                        textParameters.Add(new
                        {
                            Key=string.Empty,
                            Value= (wrapper.HasValue ? wrapper.Value: string.Empty)
                        });
                    }
            
                    // Setting the attribute by key replaces any earlier data-sentencevalues value
                    // on this button rather than adding a second one.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
                }
                
                // The trigger is appended to OnClick, so clicking calls the client-side
                // CloseModalSupportView method along with any triggers added elsewhere.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Same build-once guard as the close button, so the redirect trigger below is added a
            // single time.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // This wrapper is shared only by HelpText and Title. Text gets its own
                // StringBuilderValueWrapper that holds a single "Back" value.
                StringValueWrapper backElementWrapper = new StringValueWrapper("Back");
                
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the current window. The toolbar field must be set before this runs to give the
                // link a parent.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.PasswordPolicyManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = backElementWrapper,
                    Title = backElementWrapper,
                    Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")})},
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;})
                };
                                
                // Same export of format values into data-sentencevalues as for the close button.
                // It applies only if the Text assigned above is a StringFormatValueWrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> textParameters = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
            
                    foreach (IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {                        
                        textParameters.Add(new
                        {
                            Key=string.Empty,
                            Value= (wrapper.HasValue ? wrapper.Value: string.Empty)
                        });
                    }
            
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
                }
                
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs.
                // The redirect uses the model's URL at that time, not the value present when the
                // link was built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = this,Referer = ()=> Model.PreviousContextUrl});
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowMiddle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Build-once guard for the middle row. Its parent, _tblMainTable, is read during
            // construction and must already be assigned.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                
                // The Cells collection must exist, and the row field must be assigned, before the
                // cell initializer runs, because the cell takes this row as its parent.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                
                InitializeMainTableRowMiddleCell1Element();        
                
                // The field is added after its initializer returns. If the cell had already been
                // built by an earlier call, the initializer does nothing and the existing cell is
                // added here.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);                    
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Build-once guard for the single cell of the middle row. Its parent is the row
            // created just before this method is called.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                                
                // ChildElements is created before the form table is built, so the Add below has a
                // collection to add to.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowMiddleCell1FormElement();
        
                // The form table is the cell's only child.
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // Build-once guard for the form table. It is styled with the "Form" CSS class and gets
            // the middle cell as its parent.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                                
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each child row is initialized and then added at once, so ChildElements holds the
                // six rows in this order: widget row, first separator, title row, search friendly
                // text, grid row, second separator.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
        
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
        
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
        
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
        
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
        
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
        
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Build-once guard for the row that holds the search widget. Its parent is the form
            // table, which is assigned before this is called.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                
                // The row field and its Cells collection are set before the cell initializer runs,
                // because the cell reads this row as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();        
                
                // The widget row has a single cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);                    
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // Build-once guard for the single "SingleTD" cell that will hold only the search
            // widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                                
                // The collection is created before the widget initializer so the Add below has
                // somewhere to put the widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
        
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Build-once guard for the search widget. The calls and assignments inside run only on
            // the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // The empty wrapper is shared by HelpText and Title. Title is replaced further
                // down, but HelpText keeps this empty wrapper.
                StringValueWrapper titleWrapper = new StringValueWrapper("");                
                
                // The widget is visible only while CustomSearchMode is false. That flag is read
                // through the delegate each time visibility is evaluated.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                };
                
                // These field initializers must run before the assignments below, which read the
                // fields they set. A field that is still null would be assigned, or added to a
                // section, as null.
                InitializeAllWords2SearchElement();
        
                InitializeAllWords2SearchAdvancedElement();
        
                InitializePolicyNameElement();
        
                InitializePortalElement();
        
                InitializeMarketplaceElement();
        
                InitializeCompanyElement();
        
                InitializeStateElement();
        
                InitializeGoButtonElement();
        
                InitializeSearchButtonElement();
        
                InitializeCollapseFieldsElement();
        
                InitializeAdvancedSearchElement();
        
                // Three sentence codes are set on the widget: one for its title, one for the
                // bottom section title and one for the top section.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode           = "Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode     = "Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode           = "Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty title wrapper given at construction. HelpText still
                // refers to the empty wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title                            = new StringValueWrapper("Search for password policies");                
        
                // The simple search pairs the all-words text field with the Go button. Advanced
                // search uses the separate Search button, and two links toggle and collapse the
                // advanced fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField                = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton               = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink         = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink               = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton             = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle               =  new StringValueWrapper("And also have these fields:");                
                // The bottom section fields are added in this order: policy name, portal,
                // marketplace, company, state. They are appended to the widget's
                // BottomSectionFields collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPolicyName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selPortal);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selMarketplace);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCompany);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle                  =  new StringValueWrapper("Find items that have...");                
                // The top section holds only the advanced all-words field, shown under the "Find
                // items that have..." title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);                           
            }
        }
        #endregion
    }
}

/*
 * Lazily builds the element tree of the request-amendment main form: a table of three rows, where
 * row 1 holds a toolbar with a Back link on the left and a Close button on the right, and row 2
 * holds a content div with two fieldsets. Each Initialize method here returns at once if its field
 * is already set; otherwise it creates the element with Controller set to this and ParentElement
 * set to the parent's field, then runs the child initializers and adds the resulting fields to its
 * own collections. A parent's field is assigned before its children are initialized, so each child
 * can read it as its ParentElement. Visibility and the link target are lambdas over Model, so they
 * are read when evaluated rather than at build time.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> {

        /// <summary>
        /// Entry point for the table subtree; a second call does nothing because of the null check.
        /// ParentElement copies _frmMainForm as it stands now, so that field must be set first or
        /// the table gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement(){
            if (_frmMainFormTblMainTable == null){
                _frmMainFormTblMainTable = new MVCViewTable() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass="FormContainer PaddingTable",
                    ParentElement = _frmMainForm

                };
                // The collection must exist before the row initializers run, because each Add
                // below writes into it; the order of the Add calls fixes the order of the rows.
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Initialize child elements
                InitializeMainFormMainTableRow1Element();
                // Each row initializer assigns its field before this Add reads it; if a row field
                // was already set, the initializer skips and the existing row is added.
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);

                
            }
        }
        
        
        
        

        /// <summary>
        /// Row 1 carries the page toolbar and is shown only when the view is not displayed as a
        /// popup.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element(){
            if (_frmMainFormTblMainTableTrRow1 == null){
                // GetValueOrDefault(false) treats a missing flag as "not a popup": a null or false
                // flag shows the row, and true hides it.
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>!Model.DisplayViewAsPopup.Value.GetValueOrDefault(false)),
                    ParentElement = _frmMainFormTblMainTable

                };
                //Initialize columns
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                //Initialize child elements
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);

                
            }
        }
        
        
        
        

        /// <summary>
        /// Single cell of row 1 whose only child is the toolbar; its ParentElement is the row field
        /// assigned just before this is called.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element(){
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null){
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow1

                };
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Initialize child elements
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

                
            }
        }
        
        
        
        

        /// <summary>
        /// Builds the toolbar and fills both sides before calling the page hook. DefaultSelected is
        /// Back, while Selected calls GetToolBarSelectedItem each time it is evaluated.
        /// TranslatedTextFunction ignores the folder name and wraps the folder label unchanged.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement(){
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null){
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected =  ToolBarEnum.Back,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel)=> new StringValueWrapper(folderLabel)

                };
                // Left side holds only the Back link, created by the call below before it is
                // added.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                //Initialize child elements
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // The inline script hides the Back link in the browser when history has a single
                // entry, so there is no page to return to; it finds the link by id, so this string
                // has to stay equal to the Id set in the Back link initializer.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // Right side holds only the Close button.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                //Initialize child elements
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // Called last so the hook receives a toolbar whose left, right and instruction
                // collections are already filled.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);

                
            }
        }
        
        
        
        

        /// <summary>
        /// Builds the Close button, which calls the client-side CloseModalSupportView function when
        /// clicked. It is visible when the popup flag is true or IsSupportController is true;
        /// because of short-circuiting, IsSupportController is read only when the flag is false.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement(){
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null){
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var __title = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.RequestAmendmentView.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = __title,
                    Title = __title,
                    Text = __title

                };
                //Set Properties
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Only runs when Text is a format wrapper; every format value becomes a pair
                    // with an empty key.
                    List<object> sentenceValues = new List<object>();
                    var text = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values)
                    {
                        // A value that is missing becomes an empty string, e.g. values ["A", none]
                        // give [{key:"",value:"A"},{key:"",value:""}].
                        sentenceValues.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized as JSON into the data-sentencevalues HTML attribute
                    // of the button.
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                //Initialize child elements
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
                
            }
        }
        
        
        
        

        /// <summary>
        /// Builds the Back link. OpenInNewWindow always yields false, so the link opens in the same
        /// window. Its click trigger redirects to Model.PreviousContextUrl, which is read through a
        /// lambda when the trigger runs rather than when the link is built.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement(){
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null){
                var __title = new StringValueWrapper("Back");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentView.nullCancel") {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass="LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
                    HelpText = __title,
                    Title = __title,
                    Text = __title

                };
                //Set Properties
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value handling as the Close button: one empty-key entry per
                    // format value, with a missing value stored as an empty string.
                    List<object> sentenceValues = new List<object>();
                    var text = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values)
                    {
                        sentenceValues.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The JSON goes into the data-sentencevalues attribute of the link.
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                //Initialize child elements
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                    Controller = this, 	
Referer = () =>Model.PreviousContextUrl
                });
                
            }
        }
        
        
        
        

        /// <summary>
        /// Row 2 carries the page content; unlike row 1 it has no visibility condition, so it is
        /// shown whether or not the view is a popup.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element(){
            if (_frmMainFormTblMainTableTrRow2 == null){
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable

                };
                //Initialize columns
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                //Initialize child elements
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);

                
            }
        }
        
        
        
        

        /// <summary>
        /// Single cell of row 2 whose only child is the content div.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element(){
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null){
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2

                };
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Initialize child elements
                InitializeMainFormMainTableRow2Cell1ContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1DivContent);

                
            }
        }
        
        
        
        

        /// <summary>
        /// The content div holds the amendment-info fieldset followed by the changes fieldset, in
        /// that order.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement(){
            if (_frmMainFormTblMainTableTrRow2TdCell1DivContent == null){
                _frmMainFormTblMainTableTrRow2TdCell1DivContent = new MVCViewDiv() {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_divContent",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1

                };
                _frmMainFormTblMainTableTrRow2TdCell1DivContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Initialize child elements
                InitializeAmendmentInfoP2GenElement();
                // Each fieldset initializer must set its field before the Add; the div field is
                // already assigned, so the fieldsets can use it as their parent.
                _frmMainFormTblMainTableTrRow2TdCell1DivContent.ChildElements.Add(_fdsAmendmentInfoP2Gen);
                InitializeChangesP2GenElement();
                _frmMainFormTblMainTableTrRow2TdCell1DivContent.ChildElements.Add(_fdsChangesP2Gen);

                
            }
        }
    }
}

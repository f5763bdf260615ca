/*
 * Builds, on first use, part of the view-element tree for a page that manages time stamping
 * providers: the close-popup button and back link in the top row's toolbar, and the middle row
 * whose form table holds a search widget. Each Initialize method creates its element only while
 * its backing field is still null, sets Controller to this and ParentElement to an already
 * assigned field, then runs its children's initializers and appends their fields to its Cells or
 * ChildElements. A parent's field must be set before its children are built, because they read it
 * as their ParentElement. Visibility and redirect targets are delegates, so they read the Model
 * each time they are evaluated, not when the element is built.
 */
#pragma warning disable

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Service.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
//Controller Class
public abstract partial class TSAProviderManagementControllerGenerated :  CommunityManagementControllerBase<TSAProviderManagementModel>
    {


        

        #region Declaration of view elements for controller 'TSAProviderManagementController'
        

        /// <summary>
        /// Creates the close-popup button once; when the field is already set, the whole body is
        /// skipped and repeated calls change nothing. Its ParentElement is the toolbar field, so
        /// the toolbar must already be assigned or the button gets a null parent. The visibility
        /// delegate makes the button show when the model says the view is displayed as a popup or
        /// when this controller is a support controller. The same wrapper holding "Close" serves as
        /// help text, title and text.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() 
        {
         
           if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) 
           {
        
        StringValueWrapper localizationStringValueWrapper4 = new StringValueWrapper((string)("Close"));
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton closePopupButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                
                
                
                
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                
                HelpText = localizationStringValueWrapper4,
                
                
                Title = localizationStringValueWrapper4,
                
                Text = localizationStringValueWrapper4,
                
            };
        // The field and the local variable now hold the same button, so the attribute and click
        // steps below, which use the local, change the stored element.
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp=closePopupButton;
        //if button has a DynamicText and that text has values then set the values as data-sentencevalues attribute
        if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
        {
            // This block runs only when the button's Text is a StringFormatValueWrapper. Each
            // format value becomes an entry with an empty key, and a value with no content becomes
            // an empty string; for values "A" and an empty one, the list holds two entries whose
            // values are "A" and "".
            var valuesToBeSetOnSentence = new List<object>();
            var txt = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
            foreach(var val in txt.Values)
            {
                valuesToBeSetOnSentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
            }            
            // The serialized list goes into the data-sentencevalues HTML attribute, so client code
            // can fill the placeholders of the localized sentence.
            closePopupButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesToBeSetOnSentence);
        }
        // Clicking runs the client-side JavaScript function CloseModalSupportView; no server
        // action is attached here.
        closePopupButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
           }

        }

        /// <summary>
        /// Creates the back link once, under the same toolbar as the close button. Title and help
        /// text share one "Back" wrapper, while Text is a StringBuilderValueWrapper whose single
        /// part is a separate "Back" wrapper. OpenInNewWindow is a delegate that always returns
        /// false, so the link never opens a new window.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() 
        {
         
           if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) 
           {
        
        StringValueWrapper localizationStringValueWrapper5 = new StringValueWrapper((string)("Back"));
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tsaproxy.TSAProviderManagement.nullBrowser")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                CssClass = "LinkBack",
                
                
                
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                
                HelpText = localizationStringValueWrapper5,
                
                
                Title = localizationStringValueWrapper5,
                
                Text = new StringBuilderValueWrapper() {
                            Values = new CustomList<IValueWrapper<string>>() {
                                    new StringValueWrapper((string)("Back")) }
                        },
                
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
                
            };
        
        //if button has a DynamicText and that text has values then set the values as data-sentencevalues attribute
        if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
        {
            // Same sentence-values step as for the close button: it runs only if Text is a
            // StringFormatValueWrapper, with empty keys and empty strings for values that are not
            // set.
            var valuesToBeSetOnSentence = new List<object>();
            var txt = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
            foreach(var val in txt.Values)
            {
                valuesToBeSetOnSentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
            }            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesToBeSetOnSentence);
        }
        // The click trigger sends the user back to a referer URL. The delegate reads
        // Model.PreviousContextUrl when the trigger evaluates it, so a URL set after this method
        // runs is still used.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
        {
            Controller = this,

            Referer = () => this.Model.PreviousContextUrl,
        });

           }

        }
        /// <summary>
        /// Builds the middle row of the main table, with _tblMainTable as its parent, and gives it
        /// exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() 
        {
         
           if (_tblMainTableTrRowMiddle == null) 
           {
        _tblMainTableTrRowMiddle =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow (null)
        {
            Controller = this,
            Id = "tblMainTable_trRowMiddle",
            
            ParentElement = _tblMainTable,
            
        };
        // The row field is assigned before the cell initializer runs because the cell reads it as
        // its ParentElement. The Cells collection is created first so the Add below has a target.
        // If the cell field was already set, its initializer does nothing and the existing cell is
        // added.
        _tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();InitializeMainTableRowMiddleCell1Element();
        _tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
           }

        }

        
        /// <summary>
        /// Creates the single cell of the middle row and puts the form table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                    
            _tblMainTableTrRowMiddleTdCell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1",
                
                ParentElement = _tblMainTableTrRowMiddle,
                
            };
            // ChildElements must exist before the form table is added; the form table initializer
            // reads this cell's field as its parent, so the cell is assigned first.
            _tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeMainTableRowMiddleCell1FormElement();
            this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
          
            }
        }
        
        /// <summary>
        /// Creates the form table, CSS class "Form", and fills it with its rows.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                    
            _tblMainTableTrRowMiddleTdCell1TblForm=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                
                
                
                
                
                CssClass = "Form",
                
                
                ParentElement = _tblMainTableTrRowMiddleTdCell1,
                
            };
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each initializer fills its row field, and that field is then appended, so the order
            // of these pairs is the order of the rows in ChildElements: widget row, first
            // separator, the row between search widget and grid, title row, search text row, grid
            // row, second separator.
            InitializeMainTableRowMiddleCell1FormWidgetRowElement();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
            InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
            InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow);
            InitializeMainTableRowMiddleCell1FormTitleRowElement();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
            InitializeMainTableRowMiddleCell1FormGridRowElement();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
            InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
            this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
          
            }
        }
        
        /// <summary>
        /// Creates the form row that holds the search widget, with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                    
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                
            };
            // As in the middle row, the row field is set before its cell is built, because the
            // cell uses it as its parent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
          
            }
        }

        
        /// <summary>
        /// Creates the single cell of the widget row, CSS class "SingleTD", holding only the search
        /// widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                    
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                
                
                
                
                
                
                
                CssClass = "SingleTD",
                
                
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
          
            }
        }

        
        /// <summary>
        /// Creates the search widget once and wires it to its fields, buttons and links.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() 
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
        
        StringValueWrapper localizationStringValueWrapper8 = new StringValueWrapper((string)(""));
        // The constructor gets the bottom-section sentence code, the same code that is assigned to
        // BottomSectionTitleSentenceCode below. The visibility delegate hides the widget while the
        // model's CustomSearchMode is true.
        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                
                
                IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                
                
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                
                HelpText = localizationStringValueWrapper8,
                
                
                
                Title = localizationStringValueWrapper8,
                
                
            };
            // These calls create the search fields, buttons and links whose fields are read by the
            // assignments below. Running them after the widget exists and before the wiring keeps
            // those assignments from picking up null fields.
            InitializeAllWords2SearchElement();
            InitializeAllWords2SearchAdvancedElement();
            InitializeProviderNameElement();
            InitializeServerURLElement();
            InitializeTimeStampModeElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
            // The three sentence codes name the localized texts for the widget title and its two
            // sections; the title code uses a different page prefix from the other two.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode= "Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode= "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode= "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
            // This title replaces the empty wrapper set in the initializer; HelpText keeps the
            // empty one.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for time stamping providers");
            // Simple mode is the all-words text box together with the go button.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
            // The advanced-search toggle link, the collapse link and the advanced search button
            // are stored separately from the simple-mode controls.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
            // The bottom section lists provider name, server URL and time stamp mode, added in
            // that order.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtProviderName);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtServerURL);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selTimeStampMode);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
            // The top section holds only the advanced all-words field. This is a separate field
            // from the one used for simple search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
    }
        #endregion

}

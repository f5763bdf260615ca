/*
 * Builds, on first request, a small tree of view elements for one row of a friendly-search table:
 * a row holding a text cell with a shortening span, and a buttons cell with reset and save links.
 * Each initializer fills its backing field only while that field is null. It gives the element
 * this controller, a fixed Id, and the parent's field as ParentElement. It then calls its
 * children's initializers and adds their fields to its own collection. Parents are assigned before
 * children are built, since every child reads its parent's field, and repeated calls leave the
 * tree unchanged.
 */
using System;
using System.Collections.Generic;

using AlneDex.Services.Community.Contracts.Help;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.Translator.Mvc;

using AlneDex.Mvc.Community.Help.Models;

using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Validators;


using System.Web.Mvc; 

using AlneDex.Mvc.Community.Common;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    /// <summary>
    /// Provides functionality for managing HelpManagerManagements defined in the Community module.
    /// </summary>
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
#region Common Methods


#region Element initalization

#region [ InitializeRootTableElements ]        

        /// <summary>
        /// Creates the row and its two cells in a fixed order, text cell first and buttons cell
        /// second, so the Cells collection holds them in that order. ParentElement takes whatever
        /// the friendly-search table field holds at this moment; if that table is still null here,
        /// the row gets null as its parent and nothing in this method sets it later.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() 
        { 
            // The null guard makes the method idempotent: a second call does nothing, and neither
            // rebuilds the row nor adds its cells again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {                                                
                // The row is stored in its field before any cell is built, because both cell
                // initializers read this field for their ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 
                    = new MVCViewTableRow(null)                       
                        {          
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                        };
                        
                        
                // The cell collection is created only inside the guard, so later calls never
                // replace or empty it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells 
                    = new MVCViewTableCellCollection();     
               
                #region Control SearchFriendlyText

                // This is a virtual call, so an override may build the cell differently, but it
                // must still assign the cell field: the next line adds that field as it stands,
                // and would otherwise add null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
       
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);

                #endregion
                
                #region Control Buttons

                // The same contract applies here: the buttons cell field must be set by the time
                // the following Add reads it.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
       
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);

                #endregion
            }
        }
                   
        #endregion
                    
        #endregion

#region User Defined Controls Method

        /// <summary>
        /// Builds the cell with CSS class SearchFriendlyText, whose only child is the result-text
        /// span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {                                                                       
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText 
                    = new MVCViewTableCell(null)                       
                        {  
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                
                            
                    
                            CssClass = @"SearchFriendlyText",
                    
                    
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                        };
                        
      
                // The child collection exists before the span initializer runs and is filled right
                // after it, so the span becomes the cell's first and only child.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Control SearchResultText

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();                                                        
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);

                #endregion
            }
        }                        
        /// <summary>
        /// Builds the span for the result text with NumberOfCharactersToDisplay 150 and
        /// EllipsisSymbol "(...)". Its text starts as an empty wrapper, and this method sets no
        /// other value.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {                                                
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText 
                    = new MVCViewSpanEllipsis(null)                       
                        {           
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                
                            
                    
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,                     
                            NumberOfCharactersToDisplay = 150,
                            EllipsisSymbol = @"(...)",
                        };
                              

                // Text is assigned after construction, so the type check below sees the wrapper
                // chosen on this line.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text 
                    = new StringValueWrapper(@"");                                                        
                
                
                // When the text is a format wrapper, each of its values is copied into a list that
                // is written to the element as the data-sentencevalues attribute. Any other
                // wrapper adds no attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    List<Object> sentence = new List<Object>();
                    var objSearchResultText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;

                    foreach(var value in objSearchResultText.Values)
                    {
                        // Each entry pairs an empty key with the value, or with an empty string
                        // when the value is missing. For values "3" and none, the list holds ("",
                        // "3") and ("", "").
                        sentence.Add(
                            new SentenceDictionary<String, String>(String.Empty, value.HasValue ? value.Value  : String.Empty   )
                            );
                    }                    
                    // JsonHelper serializes the list into attribute form, and the result is stored
                    // under data-sentencevalues, replacing anything already held under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                
                
            }
        }                                                                            
        
        #endregion

#region User Defined Controls Method

        /// <summary>
        /// Builds the Buttons cell and adds the reset link before the save link, so the reset link
        /// comes first among its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {                                                                       
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons 
                    = new MVCViewTableCell(null)                       
                        {  
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                
                            
                    
                            CssClass = @"Buttons",
                    
                    
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                        };
                        
      
                // The child collection is created once, before either link initializer runs, so
                // both links land in the same collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Control ResetSearch

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();                                                        
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

                #endregion
                
                #region Control SaveSearch

                // The save link's initializer must also leave its field set before this Add runs,
                // or null is added as a child.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();                                                        
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

                #endregion
            }
        }                        
        /// <summary>
        /// Builds the reset-search link once, with one text wrapper shared by HelpText, Title and
        /// Text, and wires its click to the ResetSearchAjax action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() 
        { 
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {                                               
                // One wrapper instance is shared, so the help text, title and visible text all
                // read the same "Reset search" string.
                var linkText = new StringValueWrapper(@"Reset search");
                // Unlike the other elements here, which pass null to their constructors, the link
                // receives a dotted key made of a module path and its own Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch 
                    = new MVCViewLink(@"Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")                       
                        {  
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",                
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = linkText,                            
                            
                            Title = linkText,                            
                            Text = linkText,
                    
                            OpenInNewWindow = new DelegateValueWrapper<bool>(
                                () =>
                                {
                                    // The delegate is evaluated whenever the value is read and
                                    // returns false each time, so the link does not open a new
                                    // window.
                                    return false;
                                }                                                                                    
                                ),                                                                                      
                        };    
                          
                // This is the same sentence-values step as for the span: only a format wrapper
                // produces the data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> sentence = new List<Object>();
                    var objSearchResultText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

                    foreach(var value in objSearchResultText.Values)
                    {
                        sentence.Add(
                            new SentenceDictionary<String, String>(String.Empty, value.HasValue ? value.Value  : String.Empty   )
                            );
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                
                 // Because this runs inside the null guard, exactly one trigger is added per link
                 // instance. The trigger calls ResetSearchAjax on the HelpManagerManagement
                 // controller in AREA_NAME through an Ajax GET, with BlockForm set.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(                            
                                new MVCViewElementCallActionTrigger()
                                {
                                    AreaName = AREA_NAME,
                                    ControllerName = "HelpManagerManagement",      
                                    
                                    ActionName = "ResetSearchAjax",
                        
                                    UseAjax = true,
                                    
                                    BlockForm = true,
                        
                                    Method = HttpVerbs.Get,
                                    
                                    Arguments = new MVCViewArgumentCollection()
                                    {
                            
                            new MVCViewArgument()
                            {
                                 // Both argument values are converted to strings now, when the
                                 // link is built. Later changes to Model.CurrentPerspective or
                                 // Model.InitAction are not sent unless the link field is cleared
                                 // and the link rebuilt, and Model must already be available when
                                 // this runs.
                                 Name = "perspective",
                                 Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                 
                            },
                                
                            new MVCViewArgument()
                            {
                                 Name = "initAction",
                                 Value = new StringValueWrapper(Model.InitAction.ToString())
                                 
                            }
                                   }
                                }
                            );                                                            
                // Passes the action key HelpManagerManagement.ResetSearchAjax together with the
                // finished link, after the click trigger has been added to it.
                GetServiceActionConfiguration(new String[] { "HelpManagerManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion

#endregion
    }
}

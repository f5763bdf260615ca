/*
 * Builds, one field at a time and only when that field is still null, part of the element tree for
 * the math function management view. It covers the close button and back link in the top row's
 * folder toolbar, then the middle row down to the search widget. Each initializer creates its
 * element with Controller set to this and ParentElement set to the parent's field, then calls the
 * child initializers and adds the child fields to its own collection. Visibility flags and the
 * back link's Referer are lambdas over Model, so Model is read each time they are evaluated, not
 * while the tree is built.
 */
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewContexts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Enums;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    ///   Generated code for EvaluationManagementMathFunctionManagementController
    /// </summary>
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
            
        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp"/>.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The null guard turns repeated calls into no-ops. The existing button is kept, and
            // the click trigger below is never added a second time.
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                                    
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Close" string.
                var valueWrapper0 = new StringValueWrapper(@"Close");
          
                // Visibility is true when the model's popup flag holds or IsSupportController is
                // true. Because || short-circuits, IsSupportController is read only when the popup
                // flag is false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = valueWrapper0,
                    Title = valueWrapper0,
                    Text = valueWrapper0					
                };
                
                // This branch runs only when the runtime type of the wrapper assigned to Text is a
                // StringFormatValueWrapper. When it runs, it exposes the format arguments to the
                // client as a data attribute.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty Key. For example, values
                    // "a" and an empty one become [{Key:"",Value:"a"},{Key:"",Value:""}].
                    var sentence = new List<object>();
                    // The "as" cast cannot yield null here because the "is" check above has
                    // already matched the type.
                    var valueW   = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    // A value without HasValue is written as an empty string rather than skipped,
                    // so the list keeps one entry per format position.
                    foreach(var current in valueW.Values)
                        sentence.Add(new
                        {
                            Key   = string.Empty,
                            Value = current.HasValue ? current.Value : string.Empty
                        });

                    // The list is serialized through JsonHelper's HTML-attribute routine before it
                    // is stored in the element's attribute bag under data-sentencevalues.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }                       
                          
                // Clicking calls the client-side method CloseModalSupportView instead of posting
                // back.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                });
            }
        }
            
        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack"/>.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The same lazy-creation rule applies here: once the link exists, later calls add no
            // further click triggers.
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                                    
                // This wrapper feeds only HelpText and Title. Text gets its own
                // StringBuilderValueWrapper, which holds a single "Back" entry.
                var valueWrapper0 = new StringValueWrapper(@"Back");
          
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.nullBrowser")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = valueWrapper0,
                    Title = valueWrapper0,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>
                        {
                            new StringValueWrapper(@"Back")
                        }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)			
                };
                
                // Text here is a StringBuilderValueWrapper, so whether this block runs depends on
                // that type's relation to StringFormatValueWrapper. The serialization it performs
                // matches the close button's.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    // The entries have the same shape as on the close button: an empty key and an
                    // empty-string fallback for missing values.
                    var sentence = new List<object>();
                    var valueW   = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach(var current in valueW.Values)
                        sentence.Add(new
                        {
                            Key   = string.Empty,
                            Value = current.HasValue ? current.Value : string.Empty
                        });

                    // The JSON goes into the same data-sentencevalues attribute name that the
                    // close button uses.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }                       
                          
                // The choice of trigger is made once, at initialization. If PreviousContextUrl is
                // null at this moment, the all-options redirect is attached and stays, even if the
                // URL is set later.
                if(Model.PreviousContextUrl != null)
                {
                    // The Referer lambda reads Model.PreviousContextUrl when the redirect happens,
                    // so it returns the value at that time, not the one checked above.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
                else
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }
            }
        }
            
        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowMiddle"/>.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The row is assigned before its cell initializer runs, because the cell's
            // ParentElement reads this field. Creating the cell first would give it a null parent.
            if(_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                            
                // The Cells collection must exist before the Add below, since the initializer call
                // does not create it.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // This call fills _tblMainTableTrRowMiddleTdCell1, which is then added. If the
                // cell already existed, the existing instance is added.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
            
        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowMiddleTdCell1"/>.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1 == null)
            {
                // The cell is created first so that the form table built inside it gets this cell
                // as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle				
                };
                    
                // The child collection is allocated here, before the nested initializer runs and
                // before the Add that uses it.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

            
        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowMiddleTdCell1TblForm"/>.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The form table follows the same order as the row and cell above: assign the
                // field, allocate the children collection, then build and add each child.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = @"Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1				
                };
                    
                // The six rows are added in a fixed order: widget row, first separator, title row,
                // search-friendly text, grid row, second separator. Reordering these pairs changes
                // the order of the form's children.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer must run before its matching Add. Otherwise the field would
                // still be null when it is added.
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
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow"/>.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                // The widget row is assigned before its cell is built, because the cell's
                // ParentElement reads this field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm			
                };
                            
                // The collection is created here. The single cell added below carries the SingleTD
                // CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
            
        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1"/>.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The cell must exist before the search widget initializer runs, since the
                // widget's ParentElement is this field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow				
                };
                    
                // The collection is allocated before the search widget is added as this cell's
                // only child.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Initializes additional render definitions for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget"/>.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The whole configuration below, including the field lists, runs once. A second call
            // leaves the widget and its lists unchanged.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                                    
                // The empty wrapper serves as HelpText and as the initial Title. The Title is
                // replaced further down with the "Search for Math Functions" text.
                var valueWrapper0 = new StringValueWrapper(@"");
          
                // The constructor receives the bottom-section sentence code. The widget is hidden
                // when the model's CustomSearchMode flag is true, and that flag is read each time
                // visibility is evaluated.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = valueWrapper0,
                    Title = valueWrapper0						
                };
                            
        // These initializers must run before the assignments below, which read the fields they
        // fill: _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and the others. Otherwise
        // the widget would receive nulls.
        InitializeAllWords2SearchElement();
        InitializeAllWords2SearchAdvancedElement();
        InitializeLabelElement();
        InitializeTemplateSharingTypeElement();
        InitializeGoButtonElement();
        InitializeSearchButtonElement();
        InitializeCollapseFieldsElement();
        InitializeAdvancedSearchElement();
					// The title code set here differs from the constructor argument. The
					// constructor gets the bottom-section code, which is also assigned explicitly
					// on the next line.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Math Functions");
					// The simple search pairs the all-words text field with the go button. The
					// advanced search uses the search button and the toggle and collapse links.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
					// The bottom section lists the label field first and then the template sharing
					// type selector, in that order.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtLabel);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selTemplateSharingType);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
					// The top section holds only the advanced all-words text field, with its own
					// title text.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);			}
        }
    }
}

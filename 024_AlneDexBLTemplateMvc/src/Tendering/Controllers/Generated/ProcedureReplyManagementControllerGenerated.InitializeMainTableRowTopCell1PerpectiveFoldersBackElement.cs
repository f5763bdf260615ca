/*
 * Lazily builds part of the controller's view-element tree: the "Back" link in the top row's
 * folder toolbar, and the middle row of the main table down to the search widget and its fields.
 * Each Initialize method first checks its backing field for null, then builds the element with
 * Controller set to this, a path-style Id and ParentElement taken from the parent's field. It then
 * calls the child initializers and adds their fields to its own Cells or ChildElements. The parent
 * field is assigned before the children are built because each child reads it as its
 * ParentElement, and the order of the Add calls sets the order of the children. Calling a method
 * again once its field is set does nothing.
 */
#region Element class access methods

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Entities;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Base class providing controller functionality for the ProcedureReplyManagement business line.
    ///
    /// To make changes create class ProcedureReplyManagementController in the same namespace / folder (partial class) <br />
    /// and override methods (members) that should be customized.
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {        
        /// <summary>
        /// Element: "Back".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null guard makes this idempotent, so a second call keeps the existing link and
            // does not add a second OnClick trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both always carry the
                // same text.
                var textConstant22 = new StringValueWrapper("Back");
                // ParentElement is read from the folders toolbar field at this moment, so that
                // field must be assigned before this runs, or the link's parent stays null. The
                // constructor argument is a sentence code, not display text.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textConstant22, 
                    Title = textConstant22,                    
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>> ()
                        {
                            new StringValueWrapper("Back"), 
                        }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // wrapped value into an anonymous object and stores the serialized list in the
                // data-sentencevalues HTML attribute. For example, one value "Back" gives a single
                // entry whose ValueText is "Back".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    // A value with no HasValue still adds an entry with an empty ValueText instead
                    // of being skipped, so the entry count always equals the Values count and
                    // keeps the positions aligned.
                    foreach (var item in stringValueWrapper.Values)
                        sentenceValues.Add(new
                        {
                            PropertyName = string.Empty,
                            ValueText = item.HasValue ? item.Value : string.Empty
                        });

                    // JsonHelper.SerializeToHtmlAttribute prepares the list for use as an
                    // attribute value. The indexer overwrites any earlier data-sentencevalues
                    // entry instead of appending.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            	// The trigger type is chosen once, when the link is built. If PreviousContextUrl
            	// is non-null, a redirect-to-referer trigger is added, and its Referer lambda
            	// reads Model.PreviousContextUrl again when it is invoked. If it is null, the link
            	// gets the all-options redirect and keeps it even if the URL is set later.
            	if (Model.PreviousContextUrl != null)
            	    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
            	else
            	    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }
    
        /// <summary>
        /// Element: "".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The middle row of the main table holds a single cell, which holds the form.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                    
                };
                // The Cells collection is created before the child initializer runs, and the child
                // is then read back from its field. The Add comes after the call because the field
                // is null until the initializer has assigned it.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                // This runs only inside the guard, so the cell is appended once per row instance.
                // If the cell field was already set, the existing instance is reused and added
                // here.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
    
        /// <summary>
        /// Element: "".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The guard makes repeated calls harmless. The cell's parent is the middle row, so
            // InitializeMainTableRowMiddleElement must have assigned that field first.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                
                // ChildElements is replaced with a new, empty collection before the form is added,
                // so the form is its only child.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
                
            }
    
        }
    
        /// <summary>
        /// Element: "".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // Builds the form table with CssClass "Form" and fills it with six rows in a fixed
            // order.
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
                // The rows are added in this order: widget row, first separator, title row,
                // search-friendly text, grid row, second separator. Each Add follows its
                // initializer because it reads the field that the initializer assigns, and
                // reordering these pairs changes the child order.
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
        /// Element: "".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // The widget row holds one cell, which in turn holds the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    
                };
                // As in the other rows, the cell collection exists before the cell initializer
                // runs, and the cell is added from its field afterwards.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
    
        /// <summary>
        /// Element: "".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // The guard keeps a single cell instance. Its CssClass is "SingleTD", and its parent
            // is the widget row field assigned just before it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                    
                };
                
                // The cell's only child is the search widget, added after its initializer has
                // assigned the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                
            }
    
        }
    
        /// <summary>
        /// Element: "Search Widget".
        /// Not editable - it should not be changed directly in generated code. <br /> <br />                
        /// 
        /// For more flexible coding, these methods should be modified (replaced) in a separate class (in the same namespace - folder).<br />
        /// </summary>        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Builds the search widget once and wires it to its buttons, links and field lists.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // This empty wrapper is shared by HelpText and Title. Title is replaced further
                // down, so only HelpText keeps it.
                var textConstant46 = new StringValueWrapper("");
                // IsVisible is a delegate, so it is evaluated each time the widget reads it. The
                // widget is visible exactly when Model.CustomSearchMode.Value.Value is false, and
                // hidden in custom search mode. The constructor's sentence code is the same one
                // used for the bottom section title below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return ! Model.CustomSearchMode.Value.Value; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = textConstant46, 
                    Title = textConstant46, 
                                            
                };
                // These initializers must all run before the assignments below, because those
                // lines read the fields they set. If one were skipped, the widget would receive
                // whatever that field holds, which is null if it was never assigned.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeUniqueIdentifierElement();
                InitializeReplyReferenceElement();
                InitializeNameElement();
                InitializeRequestUniqueIdentifierElement();
                InitializeCreateDateFromElement();
                InitializeCreateDateToElement();
                InitializeRequestNameElement();
                InitializeOpportunityTypeElement();
                InitializeReplySubmissionDeadlineFromElement();
                InitializeReplySubmissionDeadlineToElement();
                InitializeReplyTypeElement();
                InitializeBuyerCompanyElement();
                InitializeSubmissionDateFromElement();
                InitializeSubmissionDateToElement();
                InitializeBaseStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Three separate sentence codes are set: one for the widget title, one for the
                // bottom section and one for the top section. The bottom section code repeats the
                // constructor argument.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title set at construction time, while HelpText keeps the
                // empty wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Replies");
                // Simple search pairs the all-words text field with the Go button. Advanced search
                // uses the Search button, the advanced-search toggle link and the collapse-fields
                // link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;                
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The bottom section gets a fixed English title here, alongside its sentence code
                // set above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Fifteen bottom-section fields are added in this order. Each date criterion is a
                // From/To pair, added consecutively so the two stay adjacent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReplyReference);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOpportunityType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbReplySubmissionDeadlineFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbReplySubmissionDeadlineTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selReplyType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBuyerCompany);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbSubmissionDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbSubmissionDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
                // The top section gets a fixed English title here, alongside its sentence code set
                // above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds one field, the advanced all-words box. It is a different
                // element from the simple search field assigned above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

    }
}
#endregion

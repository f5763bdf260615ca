/*
 * Builds, on first call only, part of the view-element tree for the page redirection management
 * page: the close and back controls in the top row's folders toolbar, and the middle row down to
 * the search widget and its fields. Each Initialize method returns at once if its backing field is
 * already set; otherwise it creates the element, sets Controller, Id and ParentElement, and stores
 * it. Parents store their field before calling their children's initializers, so each child can
 * read its parent from that field. The visibility, link-target and referer delegates are read
 * later against Model, not when the elements are built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid.RequestCapableDataGrid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid.Sorting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.ServiceContextModels;
    using AlneDex.Services.Community.Contracts.QueryargsClasses;
    using AlneDex.Services.Community.Contracts.Filters;
    using AlneDex.Services.Community.Contracts.PresentationServices;

    
    /// <summary>
    /// Controller containing logic for HTML component behaviors and values of the page redirection management page.
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated: CommunityManagementControllerBase<PageRedirectionManagementModel> 
    {
        /// <summary>
        /// Creates the close button once; later calls see the field set and do nothing, so the
        /// click trigger below is never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper is shared as help text, title and text, so all three show "Close"
                // and change together if the wrapper is changed.
                StringValueWrapper initMainTableRowTopCell1PerpectiveFoldersClosePopUpElementText = new StringValueWrapper ("Close");
                MVCViewButton initMainTableRowTopCell1PerpectiveFoldersClosePopUpElement = new MVCViewButton ("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                	Controller = this,
                	Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                	
                	IsVisible = new DelegateValueWrapper<bool?>(
                        delegate // isVisible
                        {
                            // Evaluated each time visibility is read, so the button shows when the
                            // page is displayed as a popup or the controller is a support
                            // controller, using the Model state at that moment.
                            return (bool)(Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                        }
                    ),
                	
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                	HelpText = initMainTableRowTopCell1PerpectiveFoldersClosePopUpElementText, 
                	Title = initMainTableRowTopCell1PerpectiveFoldersClosePopUpElementText, 
                	Text = initMainTableRowTopCell1PerpectiveFoldersClosePopUpElementText
                };
                // The field must be set here because the attribute and trigger steps below read
                // the element through it.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = initMainTableRowTopCell1PerpectiveFoldersClosePopUpElement;
                
                	// Only a format wrapper carries placeholder values; other text kinds get no
                	// data-sentencevalues attribute.
                	if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                	{
                		var sentenceValues = new List<object>();
                		var stringFormatVW = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                		foreach (var value in stringFormatVW.Values)
                		{
                			// Each placeholder value becomes one entry with an empty Name, and an
                			// unset value becomes an empty string, so the list keeps the same
                			// count and order as Values. With values "a" and an unset one, the
                			// list is [{Name:"",Value:"a"},{Name:"",Value:""}].
                			sentenceValues.Add(new {
                				Name = string.Empty,
                				Value = value.HasValue ? value.Value : string.Empty,
                				
                			});
                		}
                		// The list is stored as an HTML-attribute-ready JSON string; assigning by
                		// key replaces any earlier value rather than adding a second one.
                		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                	}
                
                	// Clicking calls the client-side JavaScript method CloseModalSupportView.
                	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add (new MVCViewElementJavascriptMethodCallTrigger () 
                	{
                		MethodName = "CloseModalSupportView"
                	});
            }
        }
        
        /// <summary>
        /// Creates the back link once, with a click trigger chosen from Model at that time.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper initMainTableRowTopCell1PerpectiveFoldersBackElementHelpText = new StringValueWrapper ("Back");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink ("Community.Tendering.PageRedirectionManagement.nullBrowser")
                {
                	Controller = this, 
                	Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", 
                	CssClass = "LinkBack", 
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                	HelpText = initMainTableRowTopCell1PerpectiveFoldersBackElementHelpText, 
                	Title = initMainTableRowTopCell1PerpectiveFoldersBackElementHelpText, 
                	Text = new StringBuilderValueWrapper 
                	{
                		Values = new CustomList<IValueWrapper<string>>(
                			new StringValueWrapper(
                				"Back"
                			)
                		)
                	}, 
                	OpenInNewWindow = new DelegateValueWrapper<bool>(
                		delegate // OpenInNewWindow
                		{
                			// Always false, so the link opens in the same window.
                			return (bool)(
                				false
                			);
                		}
                	)
                };
                
                	// Same sentence-values step as for the close button, applied to the link's
                	// text.
                	if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                	{
                		var sentenceValues = new List<object>();
                		var stringFormatVW = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                		foreach (var value in stringFormatVW.Values)
                		{
                			sentenceValues.Add(new {
                				Name = string.Empty,
                				Value = value.HasValue ? value.Value : string.Empty,
                				
                			});
                		}
                		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                	}
                
                // The trigger kind is fixed at first initialization: a non-null PreviousContextUrl
                // gives a redirect to that URL, null gives the all-options redirect. Because of
                // the null guard above, a URL set later does not switch a link already built with
                // the all-options trigger.
                if (Model.PreviousContextUrl != null)
                {
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                        new MVCViewElementRedirectToRefererTrigger 
                        {
                            Controller = this,
                            Referer = delegate
                            {
                                // Read through a delegate, so the redirect uses the URL current
                                // when the trigger runs, not the one seen at initialization.
                                return Model.PreviousContextUrl;
                            }
                        }
                    );
                }
                else
                {
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
                }
            }
        }
        
        /// <summary>
        /// Builds the middle row of the main table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                // Stored before the cell initializer runs, because the cell takes this field as
                // its ParentElement.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle",
                	
                	ParentElement = (MVCViewElement)this._tblMainTable
                };
                // The collection must exist before the Add below, or that call would fail on null.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection(); 
                    
                 // If the cell already exists its initializer does nothing and the existing cell
                 // is added as is.
                 this.InitializeMainTableRowMiddleCell1Element();
                 this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1",
                	
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddle
                };
                // Created before the Add below, which would otherwise fail on a null collection.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                    
                 this.InitializeMainTableRowMiddleCell1FormElement();
                 this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the form table; the order of the Add calls sets the row order: widget row, first
        /// separator, title row, search friendly text, grid row, second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                	CssClass = "Form",
                	
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1
                };
                // Created here so each child row below can be added to it.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                    
                 // Each child initializer runs just before its Add, so the field it sets is ready
                 // when it is added.
                 this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                 
                 
                 this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                 
                 
                 this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                 
                 
                 this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                 
                 
                 this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                 
                 
                 this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Builds the form row that holds the search widget's cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                	
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The row's cells go in a cell collection, not in ChildElements as for cells and
                // tables.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection(); 
                    
                 this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell holding the search widget, styled with the SingleTD class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                	CssClass = "SingleTD",
                	
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // Created before the Add below, which would otherwise fail on a null collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                    
                 this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Builds the search widget, then creates its field and button elements and wires them into
        /// its sections.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // Empty text used for help text and title at construction; the title is replaced
                // further down, the help text stays empty.
                StringValueWrapper initMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElementHelpText = new StringValueWrapper ("");
                MVCViewSearchWidget initMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement = new MVCViewSearchWidget ("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                	
                	IsVisible = new DelegateValueWrapper<bool?>(
                        delegate // isVisible
                        {
                            // The widget shows only while CustomSearchMode is false, read when
                            // visibility is evaluated.
                            return (bool)!Model.CustomSearchMode.Value.Value;
                        }
                    ),
                	
                	ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
                	HelpText = initMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElementHelpText, 
                	Title = initMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElementHelpText
                };
                // Stored before the assignments below, which all go through this field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = initMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement;
                
                 // These initializers must run before the wiring below, which reads the fields
                 // they set; a field left null would be passed to the widget as null.
                 this.InitializeAllWords2SearchElement();
                 this.InitializeAllWords2SearchAdvancedElement();
                 this.InitializeIdElement();
                 this.InitializeTitleElement();
                 this.InitializeActiveFromElement();
                 this.InitializeActiveUntilElement();
                 this.InitializeStatusElement();
                 this.InitializeGoButtonElement();
                 this.InitializeSearchButtonElement();
                 this.InitializeCollapseFieldsElement();
                 this.InitializeAdvancedSearchElement();this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
					// Sentence codes for the bottom and top sections follow the element-id naming
					// used for the widget's own code.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
					// Replaces the empty title wrapper set at construction; the free-text field
					// becomes the one used by simple search.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for redirections");this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
					// The go button runs the simple search, while the search button further down
					// runs the advanced search.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
					// Links that switch between simple and advanced views and collapse the fields.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
					// Heading text shown above the bottom section fields.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
					
					// BottomSectionFields is not created here, so it must already exist after the
					// widget is built; fields appear in Add order: Id, Title, ActiveFrom,
					// ActiveUntil, Status.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtId);
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTitle);
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbActiveFrom);
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbActiveUntil);
					// Status is the last bottom field; the top section then gets its heading.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selStatus);this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
					// The top section holds only the advanced free-text field, distinct from the
					// simple search field set above.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
    }
}

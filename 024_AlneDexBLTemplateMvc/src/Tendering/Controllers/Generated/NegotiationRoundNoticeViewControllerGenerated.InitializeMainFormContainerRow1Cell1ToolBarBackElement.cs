/*
 * Builds part of the view-element tree for the negotiation round notice page: the back link in the
 * first row's toolbar, then the second row of the main container with its form table, the page
 * title and the request summary widget. Each method creates its element only while the backing
 * field is still null, sets its controller, Id and parent, then calls each child's initializer and
 * adds the child's field to its own cell or child collection. Children appear in the order their
 * initializers are called. A child reads its parent's field when it is built, so a parent must be
 * assigned before its children are initialized, or the child's ParentElement is null.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using ViewControl = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel> {

        #region MainForm_tblContainer_trRow1_tdCell1_tbToolBar_lnkBack

        /// <summary>
        /// Creates the toolbar's back link once. Later calls find the field set and return at once,
        /// so the click trigger below is attached only one time.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarBackElement() {
            if(_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack == null){
                // One wrapper is shared by HelpText and Title so the tooltip and help text always
                // show the same string.
                StringValueWrapper __HelpText = new StringValueWrapper("Back");
                // ParentElement reads the toolbar field as it is now. If the toolbar has not been
                // initialized yet, the link gets a null parent.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.NegotiationRoundNoticeView.nullBrowser") {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbToolBar,
			        HelpText = __HelpText,
                    Title = __HelpText,
					Text = new StringBuilderValueWrapper{ Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }) },
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;}),
                    
                };
				
                
				
				// This branch runs only when Text is a StringFormatValueWrapper. It then copies
				// the wrapper's values into a list that client-side markup can read.
				if (_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper) {
					var __wrapper = new List<object>();
					var __valueToWrap = _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var __value in __valueToWrap.Values) {
						// Each value becomes an anonymous pair with an empty Key. A value whose
						// HasValue is false becomes an empty string rather than being dropped, so
						// the list keeps one entry per value in the same order; for example,
						// values "A", missing, "C" give "A", "", "C".
						__wrapper.Add(new { Key = string.Empty, Value = ((IValueWrapper)__value).HasValue ? __value.Value : string.Empty });
					}
					// The serialized list is stored under the data-sentencevalues HTML attribute
					// of the link.
					_frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = __wrapper.SerializeToHtmlAttribute();
				}
				
                // The redirect target is a lambda, so Model.PreviousContextUrl is read when the
                // trigger runs, not when the link is built. This means a model loaded after
                // initialization is still used.
                _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){ Controller = this, Referer = ()=>{return Model.PreviousContextUrl;}});
            }
        }
        
        #endregion

        #region MainForm_tblContainer_trRow2

        /// <summary>
        /// Builds the main container's second row, which holds a single cell. Its parent is the
        /// container field, so the container should already be assigned.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element() {
            if(_frmMainFormTblContainerTrRow2 == null){
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblContainer,
                    
                };
                
                // The cell collection is created inside the null check, so an existing row keeps
                // its cells and is not given duplicates.
                _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads the row field as its parent, which works because the
                // row was assigned just above.
                this.InitializeMainFormContainerRow2Cell1Element();
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
                
                
            }
        }

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1

        /// <summary>
        /// Builds the single cell of row 2 that hosts the form table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element() {
            if(_frmMainFormTblContainerTrRow2TdCell1 == null){
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2,
                    
                };
                
                // The child collection must exist before the Add below, and it is created only on
                // first initialization.
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<ViewControl>();
                // Initializes the form table so its field is set before it is added. If the field
                // were already set by an earlier call, the same instance is added here.
                this.InitializeMainFormContainerRow2Cell1FormElement();
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
                
                
            }
        }

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1_tblForm

        /// <summary>
        /// Builds the table with CSS class Form that lays out the notice content as stacked rows.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblForm == null){
                _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
                    
                };
                
                // The rows are added in call order: Row1, Row2, Row3, AuctionSettings, Row4, then
                // Mipyme. Reordering these pairs reorders the rendered rows.
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<ViewControl>();
                this.InitializeMainFormContainerRow2Cell1FormRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
                
                this.InitializeMainFormContainerRow2Cell1FormRow2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2);
                
                this.InitializeMainFormContainerRow2Cell1FormRow3Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3);
                
                // The auction settings row sits between rows 3 and 4, so moving this pair changes
                // where it appears in the form.
                this.InitializeMainFormContainerRow2Cell1FormRowAuctionSettingsElement();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings);
                
                this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
                
                // The last row added to the form table; anything added after it renders below it.
                this.InitializeMainFormContainerRow2Cell1FormMipymeElement();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme);
                
                
            }
        }
        
        #region MainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1

        /// <summary>
        /// Builds the form's first row, which holds only the page-title cell.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null){
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                    
                };
                
                // Cells are created once and filled with the single title cell.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
                
				
				
            }
        }

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1

        /// <summary>
        /// Builds the title cell. The PageTitle CSS class styles the span placed inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null){
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1,
                    
                };
                
                // The cell holds exactly one child, the title span initialized next.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<ViewControl>();
                this.InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                
                
            }
        }

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle

        /// <summary>
        /// Builds the title span. Its help text and tooltip come from the perspective placeholder
        /// helpers under the "Title" key instead of fixed strings.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle == null){
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1,
			        HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title"),
                };
                
                
				// Text is set after construction because the helper receives the span itself, and
				// an object initializer cannot refer to the object being created.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
               
                
					var val__frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                
                
                
                
                
                
                
                
                
                
            }
        }

        #endregion

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2

        /// <summary>
        /// Builds the form's second row, which holds the cell for the request summary widget.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Element() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 == null){
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                    
                };
                
                // As with the other rows, the cell collection is created only on first
                // initialization, so an existing row is not given duplicate cells.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow2Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1);
                
				
				
            }
        }

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1

        /// <summary>
        /// Builds the cell that contains the summary widget.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1Element() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 == null){
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2,
                    
                };
                
                // The cell's only child is the summary widget, added after its initializer has set
                // the field.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1.ChildElements = new MVCViewElementCollection<ViewControl>();
                this.InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo);
                
                
            }
        }

        #endregion

        #region MainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo

        /// <summary>
        /// Builds the "Request Summary Info" summary widget. The same wrapper supplies both its
        /// help text and its title, and the constructor takes a string built from the page path and
        /// the widget's Id.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoElement() {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo == null){
                StringValueWrapper __HelpText = new StringValueWrapper("Request Summary Info");
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.NegotiationRoundNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo") {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1,
			        HelpText = __HelpText,
                    Title = __HelpText,
                };
                
                // The child collection is created before the widget settings and the detail child,
                // which is added at the end.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ChildElements = new MVCViewElementCollection<ViewControl>();
                // The widget's heading text is a separate wrapper from HelpText and Title, though
                // it holds the same string.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.WidgetTitle = new StringValueWrapper("Request Summary Info");
                // Sets UseElevator to false with the shared FALSE wrapper.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.UseElevator = BooleanValueWrapper.FALSE;
                // Shows the widget's title, using the shared TRUE wrapper.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ShowTitle = BooleanValueWrapper.TRUE;
                // The content starts open. A new wrapper is made here, whereas the two lines above
                // reuse shared instances.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ContentStartsClosed = new BooleanValueWrapper(false);
                // Uses the enum's default value, the member with value zero, for where open
                // content is placed.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.OpenContentPosition = default(SummaryWidgetOpenContentPosition);
                // Initializes the detail table so its field is set before it becomes the widget's
                // only child.
                this.InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail);
                
            }
        }
        
        #endregion

    }
    
}

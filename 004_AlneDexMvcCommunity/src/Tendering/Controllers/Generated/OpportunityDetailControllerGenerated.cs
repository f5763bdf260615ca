/*
 * Builds the server-side element tree for the OpportunityDetail screen of the Community release,
 * and supplies the screen settings and pass-through properties the controller base reads. The
 * Initialize methods nest: InitializeMainFormElement creates the form and calls the container
 * initializer. That one calls an initializer per row, down through cells to the toolbar, its
 * buttons and the title span. Each method builds its element only when its backing field is null,
 * assigns that field before calling child initializers so each child's ParentElement points at the
 * new parent, and then adds the child to the parent's collection. The finished form is published
 * to the view through ViewData under "frmMainForm", and every initializer is virtual so a subclass
 * can replace any node.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.Archive.Client;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.ReferenceData.Mvc.Client;
    using StarterSTSLib;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Mvc;
    
    /// <summary>
    /// Manages Controller Actions for the Community Portal.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region Actions Decalration
    
        /// <summary>
        /// Virtual method that should return selected toolbar tab.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Returning null means no tab is forced here; the toolbar's Selected delegate calls
            // this method, so a subclass override is how a tab is chosen, while the widget itself
            // has ToolBarEnum.AccessOpportunity as DefaultSelected.
            return null;
        }
    
        #endregion Actions Decalration
    
        #region Properties
    
        /// <summary>
        /// The toolbar widget also gets the literal "Community" as its ReleaseName; the two are
        /// separate strings, so changing this one does not change the widget's.
        /// </summary>
        public override string ReleaseName => "Community";
    
    
    
        /// <summary>
        /// Matches the ControllerName "OpportunityDetail" used by the button triggers below.
        /// </summary>
        public override string ViewName => "OpportunityDetail";
    
        /// <summary>
        /// Prefix of the element keys passed to the button constructors: this value plus
        /// ".btnTbPrint" gives "Community.Tendering.OpportunityDetail.btnTbPrint", the print
        /// button's key.
        /// </summary>
        public override string ScreenCode => "Community.Tendering.OpportunityDetail";
    
        /// <summary>
        /// Fixed master page name returned for this screen.
        /// </summary>
        protected override string MasterPageName => "Support";
    
        /// <summary>
        /// Plain pass-through to its backing field with no validation; null is stored as given, as
        /// for the other id and string properties below.
        /// </summary>
        public long? DownloadFileDocumentFileId
        {
            get
            {
                return _downloadFileDocumentFileId;
            }
            set
            {
                _downloadFileDocumentFileId = value;
            }
        }
    
        public long? DownloadDocumentReportDocumentId
        {
            get
            {
                return _downloadDocumentReportDocumentId;
            }
            set
            {
                _downloadDocumentReportDocumentId = value;
            }
        }
    
        public string RedirectToContractNoticeViewNotice
        {
            get
            {
                return _redirectToContractNoticeViewNotice;
            }
            set
            {
                _redirectToContractNoticeViewNotice = value;
            }
        }
    
        public long? DownloadReplyDocumentReplyListId
        {
            get
            {
                return _downloadReplyDocumentReplyListId;
            }
            set
            {
                _downloadReplyDocumentReplyListId = value;
            }
        }
    
        public string OpenSupplierEvaluationUniqueIdentifier
        {
            get
            {
                return _openSupplierEvaluationUniqueIdentifier;
            }
            set
            {
                _openSupplierEvaluationUniqueIdentifier = value;
            }
        }
    
        public string OpenBuyerEvaluationUniqueIdentifier
        {
            get
            {
                return _openBuyerEvaluationUniqueIdentifier;
            }
            set
            {
                _openBuyerEvaluationUniqueIdentifier = value;
            }
        }
    
        public long? DownloadContractDocumentDocId
        {
            get
            {
                return _downloadContractDocumentDocId;
            }
            set
            {
                _downloadContractDocumentDocId = value;
            }
        }
    
        #endregion Properties
    
        #region Methods
    
        /// <summary>
        /// Method used to add screencodes to be processed on the breadcrumb.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and then reused, so every caller receives the
            // same instance and additions made by one caller are seen by the next; the result is
            // never null and starts empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
    
            return availableScreenCodes;
        }
    
       	/// <summary>
        /// Disabled Access Validation due to accessibility generated page with Public Login allowed. In this way
        /// any unlogged user can access it knowing the screen code.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
    
        #endregion Methods
    
        #region Initialize Main Form
    
        /// <summary>
        /// Initializes the MainFormElement
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the call idempotent: a second call returns without rebuilding
            // the tree or replacing the ViewData entry.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
    
                // _frmMainForm is assigned just above, before this call, so the container's
                // ParentElement gets the new form; calling InitializeContainerElement first on a
                // fresh controller would leave its parent null.
                InitializeContainerElement();
                _frmMainForm.ChildElements.Add(_tblContainer);
                // Stored under the same string as the form's Id, making the built tree available
                // to the view.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
    
        #endregion Initialize Main Form
    
        #region Initialize Container Element
    
        /// <summary>
        /// Initializes the ContainerElement
        /// </summary>
        public virtual void InitializeContainerElement()
        {
            if (_tblContainer == null)
            {
                // ParentElement takes whatever _frmMainForm holds at this moment, which is the new
                // form only when this runs from InitializeMainFormElement or after it.
                _tblContainer = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblContainer",
                    ParentElement = _frmMainForm,
                    CssClass = "FormContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
    
                // Each row is initialized and then added, and the order of these pairs sets the
                // order of rows in the container's collection: toolbar, title, canceled, content,
                // toolbar placeholder.
                InitializeContainerRowToolbarElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowToolbar);
                InitializeContainerRowTitleElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowTitle);
                InitializeContainerRowCanceledElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowCanceled);
                InitializeContainerRowContentElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowContent);
                InitializeContainerRowToolbarPlaceHolderElement();
                _tblContainer.ChildElements.Add(_tblContainerTrRowToolbarPlaceHolder);
            }
        }
    
        #endregion Initialize Container Element
    
        #region Initialize Container Row Toolbar
    
        /// <summary>
        /// Initializes the Container_row_toolbar TableRow
        /// </summary>
        public virtual void InitializeContainerRowToolbarElement()
        {
            if (_tblContainerTrRowToolbar == null)
            {
                _tblContainerTrRowToolbar = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trRowToolbar",
                    ParentElement = _tblContainer,
                    Cells = new MVCViewTableCellCollection(),
                };
    
                // Same pattern one level down: the row gets a single cell, and that cell holds the
                // toolbar.
                InitializeContainerRowToolbarCell1Element();
                _tblContainerTrRowToolbar.Cells.Add(_tblContainerTrRowToolbarTdCell1);
            }
        }
    
        #region Initialize Container Row Toolbar TableCell 1
    
        /// <summary>
        /// Initializes the Container_row_toolbar_TableCell_1 Actions
        /// </summary>
        public virtual void InitializeContainerRowToolbarCell1Element()
        {
            if (_tblContainerTrRowToolbarTdCell1 == null)
            {
                _tblContainerTrRowToolbarTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trRowToolbar_tdCell1",
                    ParentElement = _tblContainerTrRowToolbar,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
    
                // The cell field is already assigned at this point, which matters because
                // InitializeToolBarElement uses it as the toolbar's ParentElement.
                InitializeToolBarElement();
                _tblContainerTrRowToolbarTdCell1.ChildElements.Add(_tbToolBar);
            }
        }
    
        #region Initialize Container Row Toolbar TableCell 1 ToolBar
    
        /// <summary>
        /// Initializes the ToolBar Actions.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                // Selected is a delegate, so GetToolBarSelectedItem is called when the widget
                // reads it rather than now, letting an override decide the tab;
                // TranslatedTextFunction ignores the folder name and wraps the label unchanged, so
                // no translation happens here.
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tbToolBar",
                    ParentElement = _tblContainerTrRowToolbarTdCell1,
                    DefaultSelected = ToolBarEnum.AccessOpportunity,
                    Selected = () => this.GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
    
                // RightElements is created after the initializer and then filled in the order
                // Close, Print, Access Opportunity, which is the order of the collection.
                _tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeToolBarCloseElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClose);
                InitializeTbPrintElement();
                _tbToolBar.RightElements.Add(_btnTbPrint);
                InitializeAccessOpportunityElement();
                _tbToolBar.RightElements.Add(_btnAccessOpportunity);
                // Hook called last, after all three buttons are attached, so an implementation
                // receives the toolbar with its complete RightElements collection.
                OnPageToolBarInitialize(_tbToolBar);
            }
        }
    
        #region Initialize Tb Tool Bar Btn Close
    
        /// <summary>
        /// Initializes the tb_tool_bar_btnCloseButton Actions
        /// </summary>
        public virtual void InitializeToolBarCloseElement()
        {
            if (_tbToolBarBtnClose == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal "Close".
                StringValueWrapper localizedText = new StringValueWrapper("Close");
    
                // IsVisible is a delegate over the current Model: the button shows only when
                // IsModal has a value and that value is true; for example IsModal = null or false
                // both give false and hide it.
                _tbToolBarBtnClose = new MVCViewButton("Community.Tendering.OpportunityDetail.tbToolBar_btnClose")
                {
                    Controller = this,
                    Id = "tbToolBar_btnClose",
                    ParentElement = _tbToolBar,
                    HelpText = localizedText,
                    Title = localizedText,
                    Text = localizedText,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.IsModal.HasValue && Equals(this.Model.IsModal.Value, true)),
                };
    
                // When the text is a format wrapper, each of its values becomes an object with an
                // empty id and the value's text, or an empty string when that wrapper has no
                // value, and the list is serialized into the data-sentencevalues HTML attribute;
                // otherwise no attribute is set.
                if (_tbToolBarBtnClose.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
    
                    foreach (IValueWrapper<string> textValueWrapper in (_tbToolBarBtnClose.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = (textValueWrapper as IValueWrapper).HasValue ? textValueWrapper.Value : string.Empty
                        });
                    }
    
                    _tbToolBarBtnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    
                // Clicking calls the CloseWindow action of this controller in AREA_NAME as an Ajax
                // GET, with BlockForm set.
                _tbToolBarBtnClose.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityDetail",
                    ActionName = "CloseWindow",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
    
                // The key repeats the trigger's ControllerName and ActionName joined by a dot, and
                // is passed together with the button it configures.
                GetServiceActionConfiguration(new[] { "OpportunityDetail.CloseWindow" }, _tbToolBarBtnClose);
            }
        }
    
        #endregion Initialize Tb Tool Bar Btn Close
    
        #region Initialize Btn Tb Print
    
        /// <summary>
        /// Initializes the btnTbPrint Actions
        /// </summary>
        public virtual void InitializeTbPrintElement()
        {
            if (_btnTbPrint == null)
            {
                // Built like the close button but without an IsVisible delegate, and with
                // Bootstrap's secondary small-button classes.
                StringValueWrapper localizedText = new StringValueWrapper("Print");
    
                _btnTbPrint = new MVCViewButton("Community.Tendering.OpportunityDetail.btnTbPrint")
                {
                    Controller = this,
                    Id = "btnTbPrint",
                    ParentElement = _tbToolBar,
                    HelpText = localizedText,
                    Title = localizedText,
                    Text = localizedText,
                    CssClass = "btn btn-secondary btn-sm",
                };
    
                // Same sentence-values step as for the close button: format wrapper values go to
                // data-sentencevalues, with missing values sent as empty strings.
                if (_btnTbPrint.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
    
                    foreach (IValueWrapper<string> textValueWrapper in (_btnTbPrint.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = (textValueWrapper as IValueWrapper).HasValue ? textValueWrapper.Value : string.Empty
                        });
                    }
    
                    _btnTbPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    
                // UseAjax is false here, unlike the close button, so PrintPDF is requested as a
                // normal browser GET and its response is not handled by script.
                _btnTbPrint.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityDetail",
                    ActionName = "PrintPDF",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
    
                // Key "OpportunityDetail.PrintPDF" joins the trigger's controller and action
                // names.
                GetServiceActionConfiguration(new[] { "OpportunityDetail.PrintPDF" }, _btnTbPrint);
            }
        }
    
        #endregion Initialize Btn Tb Print
    
        #region Initialize btn access opportunity
    
        /// <summary>
        /// Initializes the btnAccessOpportunity Actions
        /// </summary>
        public virtual void InitializeAccessOpportunityElement()
        {
            if (_btnAccessOpportunity == null)
            {
                // Same literal is used for help text, tooltip and label, as with the other two
                // buttons.
                StringValueWrapper localizedText = new StringValueWrapper("Access Opportunity");
    
                _btnAccessOpportunity = new MVCViewButton("Community.Tendering.OpportunityDetail.btnAccessOpportunity")
                {
                    Controller = this,
                    Id = "btnAccessOpportunity",
                    ParentElement = _tbToolBar,
                    HelpText = localizedText,
                    Title = localizedText,
                    Text = localizedText,
                    CssClass = "btn btn-secondary btn-sm",
                };
    
                // Same sentence-values step as the other buttons, writing data-sentencevalues only
                // for a format wrapper.
                if (_btnAccessOpportunity.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
    
                    foreach (IValueWrapper<string> textValueWrapper in (_btnAccessOpportunity.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = (textValueWrapper as IValueWrapper).HasValue ? textValueWrapper.Value : string.Empty
                        });
                    }
    
                    _btnAccessOpportunity.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    
        #endregion Initialize btn access opportunity
        #endregion Initialize Container Row Toolbar TableCell 1 ToolBar
    
        #endregion Initialize Container Row Toolbar TableCell 1
    
        #endregion Initialize Container Row Toolbar
    
        #region Initialize Container Row Title
    
        /// <summary>
        /// Initializes the Container_row_title TableRow
        /// </summary>
        public virtual void InitializeContainerRowTitleElement()
        {
            if (_tblContainerTrRowTitle == null)
            {
                // Title row, added second in the container; like the toolbar row it owns one cell.
                _tblContainerTrRowTitle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trRowTitle",
                    ParentElement = _tblContainer,
                    Cells = new MVCViewTableCellCollection(),
                };
    
                InitializeContainerRowTitleCell1Element();
                _tblContainerTrRowTitle.Cells.Add(_tblContainerTrRowTitleTdCell1);
            }
        }
    
        #region Initialize Container Row Title Cell 1
    
        /// <summary>
        /// Initializes the Container_row_title_TableCell_1 Actions
        /// </summary>
        public virtual void InitializeContainerRowTitleCell1Element()
        {
            if (_tblContainerTrRowTitleTdCell1 == null)
            {
                // The PageTitle CSS class goes on the cell, not on the span inside it.
                _tblContainerTrRowTitleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trRowTitle_tdCell1",
                    ParentElement = _tblContainerTrRowTitle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    CssClass = "PageTitle",
                };
    
                InitializeContainerRowTitleCell1ActionTitleElement();
                _tblContainerTrRowTitleTdCell1.ChildElements.Add(_tblContainerTrRowTitleTdCell1SpnActionTitle);
            }
        }
    
        #region Initialize Container Row Title Cell 1 Action Title
    
        /// <summary>
        /// Initializes the Container_row_title_TableCell_1_actionTitle Actions
        /// </summary>
        public virtual void InitializeContainerRowTitleCell1ActionTitleElement()
        {
            if (_tblContainerTrRowTitleTdCell1SpnActionTitle == null)
            {
                // Help text and tooltip come from the perspective placeholder named "Title", so
                // the span's texts follow that placeholder rather than a literal.
                _tblContainerTrRowTitleTdCell1SpnActionTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblContainer_trRowTitle_tdCell1_spnActionTitle",
                    ParentElement = _tblContainerTrRowTitleTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
    
                // Text is set after the object initializer because the placeholder call receives
                // the span itself, which must already exist.
                _tblContainerTrRowTitleTdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblContainerTrRowTitleTdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _tblContainerTrRowTitleTdCell1SpnActionTitle);
            }
        }
        #endregion Initialize Container Row Title Cell 1 Action Title
    
        #endregion Initialize Container Row Title Cell 1
    
        #endregion Initialize Container Row Title
    }
}

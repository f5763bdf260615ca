/*
 * Builds and caches a tree of view elements for a tendering detail screen, and tells the base
 * controller the area, controller, view and screen code it runs under. InitializeMainFormElement
 * is the entry point. It creates the root form, asks InitializeRenderElementElement for the outer
 * table, and publishes the form in ViewData. Each Initialize method builds its element only while
 * the backing field is null. It assigns that field before calling the child initializers, which
 * read it as their ParentElement, and then appends the finished children in a fixed order. The top
 * toolbar holds a close button whose visibility is evaluated lazily from the model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Statements

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.BLTemplate.Services.Contracts;
    
    #endregion

    /// <summary>
    /// The base generated class for <see cref="BiddersRepliesListItemsDetailController"/>
    /// Everything generated here can be overriden in the inherited controller class.
    /// </summary>
    public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<BiddersRepliesListItemsDetailModel>
    {
        #region Members

        /// <summary>
        /// The constants for Area, Controller and View names
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// The controller name and view name are the same string, so route lookups and view lookups
        /// resolve to one name.
        /// </summary>
        private const string CONTROLLER_NAME = "BiddersRepliesListItemsDetail";
        private const string VIEW_NAME = "BiddersRepliesListItemsDetail";

        /// <summary>
        /// Per-request values kept with the element fields; these nullable fields start as null for
        /// each new controller instance.
        /// </summary>
        private BiddersRepliesListItemsDetailPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each protected element field is null until its own Initialize method runs. The null
        /// check in that method uses the field as its "already built" flag, so assigning a field
        /// beforehand makes the generated construction skip that element.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrTopButtonRow;
        protected MVCViewTableCell _tblRenderElementTrTopButtonRowTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tblRenderElementTrTopButtonRowTdCell1TbToolBar;
        protected MVCViewButton _tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        protected MVCViewTableRow _trPageTitleRow;
        protected MVCViewTableCell _trPageTitleRowTdPageTitleCell;
        protected MVCViewPageTitle _spnReplyDetailP2Gen;
        protected MVCViewTableRow _tblRenderElementTrRowContent;
        protected MVCViewTableCell _tblRenderElementTrRowContentTdCell1;
        protected MVCViewTable _tblInnerContent;
        protected MVCViewTableRow _tblInnerContentTrRow1;
        protected MVCViewTableCell _tblInnerContentTrRow1TdCell1;
        protected MVCViewFieldSet _fdsBidderP2Gen;
        protected MVCViewTable _fdsBidderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsBidderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsBidderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewContentZone _fdsBidderP2GenTblHeaderTableTrRow1TdCell1CtzSupplierBusinessCard;
        protected MVCViewFieldSet _fdsSubmissionInformationP2Gen;
        protected MVCViewTable _fdsSubmissionInformationP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsSubmissionInformationP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblSubmissionDateGen;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewDateTimeBox _dtmbArrivalDateTimeGen;
        protected MVCViewTableRow _fdsSubmissionInformationP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblReplyReferenceGen;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewSpan _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2SpnReplyType;
        protected MVCViewTableRow _fdsSubmissionInformationP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblReplyTypeGen;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSpan _fdsSubmissionInformationP2GenTblHeaderTableTrRow3TdCell2SpnReplyType;
        protected MVCViewTableRow _fdsSubmissionInformationP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewLink _lnkViewReceiptP3Gen;
        protected MVCViewFieldSet _fdsReplyDocumentsP2Gen;
        protected MVCViewTable _fdsReplyDocumentsP2GenTblHeaderTable;
        protected MVCViewTableRow _trTitleRow;
        protected MVCViewTableCell _trTitleRowTdTitleCell;
        protected MVCViewPageTitle _spnReplyDocuments1P2Gen;
        protected MVCViewTableRow _fdsReplyDocumentsP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewGrid _grdReplyDocuments;
        protected MVCViewTableRow _fdsReplyDocumentsP2GenTblHeaderTableTrButtons;
        protected MVCViewTableCell _fdsReplyDocumentsP2GenTblHeaderTableTrButtonsTdCell1;
        protected MVCViewDiv _divButtons;
        protected MVCViewButton _btnDownloadAllGen;
        protected MVCViewTableRow _tblRenderElementTrRow3;
        protected MVCViewTableCell _tblRenderElementTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolder;
        protected MVCViewButton _tblRenderElementTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        private BiddersRepliesListItemsDetailPerspectiveEnum? _givenPerspective;
        private long? _indexItemId;
        private string _indexProcessCodeBuyer;
        private long? _downloadDocumentDocumentId;
        /// <summary>
        /// Created on first call to BreadCrumbAvailabledScreenCodes and reused afterwards.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Properties

        /// <summary>
        /// Returns current selected Toolbar item 
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // The default of null means no item is marked as selected. The toolbar's Selected
            // lambda calls this method on every read, so an override changes the selection without
            // rebuilding the toolbar.
            return null;
        }

        /// <summary>
        /// Overriden <see cref="MVCControllerBase.ReleaseName"/> to return "BusinessLine"
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The same literal is given to the toolbar's ReleaseName and starts the ScreenCode
                // string.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Overriden <see cref="MVCControllerBase.AreaName"/> to return "Tendering"
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Overriden <see cref="MVCControllerBase.ControllerName"/> to return "BiddersRepliesListItemsDetail"
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Overriden <see cref="MVCControllerBase.ViewName"/> to return "BiddersRepliesListItemsDetail"
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Overriden <see cref="MVCControllerBase.ScreenCode"/> to return "BusinessLine.Tendering.BiddersRepliesListItemsDetail"
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The string joins the release, area and controller names with dots. The close
                // button's name is built from this string plus the element id.
                return "BusinessLine.Tendering.BiddersRepliesListItemsDetail";
            }
        }

        /// <summary>
        /// Plain read/write access to the backing field: any value, including null, is stored as
        /// given, with no checks.
        /// </summary>
        public long? DownloadDocumentDocumentId
        {
            get
            {
                return _downloadDocumentDocumentId;
            }
            set
            {
                _downloadDocumentDocumentId = value;
            }
        }

        #endregion


        /// <summary>
        /// Overriden <see cref="MVCControllerBase.BreadCrumbAvailabledScreenCodes"/> to return empty list of string
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation returns one list instance for the controller's lifetime, so items a
            // caller adds remain visible on later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Overriden <see cref="MVCControllerBase.DisableAccessValidation"/>
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // Always returns true for this controller, whatever the request.
            return true;
        }


        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard makes repeated calls harmless: the tree is built and stored in ViewData
            // only on the first call per controller instance.
            if (_frmMainForm == null)
            {
                // The form is created with no ParentElement, making it the root that every other
                // element hangs beneath.
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this, 
                    Id = "frmMainForm"
                };
                // The collection must exist before the child is appended below; otherwise Add
                // would run on a null reference.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize childs
                InitializeRenderElementElement();

                // Append childs
                _frmMainForm.ChildElements.Add(this._tblRenderElement);

                // The ViewData key equals the form's Id, so a view can fetch the root by that id.
                // It is written only inside the guard, on first build.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                // ParentElement is read from _frmMainForm at this moment. If this method is called
                // before InitializeMainFormElement, the table gets a null parent, and the null
                // guard stops a later call from correcting it.
                this._tblRenderElement = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "tblRenderElement", 
                    CssClass = "FormContainer", 
                    ParentElement = this._frmMainForm
                };
                this._tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize childs
                InitializeRenderElementTopButtonRowElement();
                InitializePageTitleRowElement();
                InitializeRenderElementRowContentElement();
                InitializeRenderElementRow3Element();

                // Append childs
                _tblRenderElement.ChildElements.Add(this._tblRenderElementTrTopButtonRow);
                // The Add order sets the visual row order: top buttons, page title, content, then
                // the final row.
                _tblRenderElement.ChildElements.Add(this._trPageTitleRow);
                _tblRenderElement.ChildElements.Add(this._tblRenderElementTrRowContent);
                _tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow3);
            }
        }

        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializeRenderElementTopButtonRowElement()
        {
            if (_tblRenderElementTrTopButtonRow == null)
            {
                // The row's ParentElement is _tblRenderElement, which the caller has already
                // assigned before invoking this method.
                this._tblRenderElementTrTopButtonRow = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblRenderElement_trTopButtonRow", 
                    ParentElement = this._tblRenderElement
                };
                // Rows keep their cells in a Cells collection, not ChildElements, so cells must be
                // added there to be part of the row.
                this._tblRenderElementTrTopButtonRow.Cells = new MVCViewTableCellCollection();

                // Initialize childs
                InitializeRenderElementTopButtonRowCell1Element();

                // Append childs
                _tblRenderElementTrTopButtonRow.Cells.Add(this._tblRenderElementTrTopButtonRowTdCell1);
            }
        }

        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializeRenderElementTopButtonRowCell1Element()
        {
            if (_tblRenderElementTrTopButtonRowTdCell1 == null)
            {
                // Same pattern one level deeper: the cell takes the row as its parent and owns a
                // child collection for the toolbar.
                this._tblRenderElementTrTopButtonRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblRenderElement_trTopButtonRow_tdCell1", 
                    ParentElement = this._tblRenderElementTrTopButtonRow
                };
                this._tblRenderElementTrTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize childs
                InitializeRenderElementTopButtonRowCell1ToolBarElement();

                // Append childs
                _tblRenderElementTrTopButtonRowTdCell1.ChildElements.Add(this._tblRenderElementTrTopButtonRowTdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializeRenderElementTopButtonRowCell1ToolBarElement()
        {
            if (_tblRenderElementTrTopButtonRowTdCell1TbToolBar == null)
            {
                // DefaultSelected is ClosePopUp, while Selected defers to GetToolBarSelectedItem.
                // In the base class that returns null, which leaves the default as the only item
                // named.
                this._tblRenderElementTrTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this, 
                    Id = "tblRenderElement_trTopButtonRow_tdCell1_tbToolBar", 
                    ParentElement = this._tblRenderElementTrTopButtonRowTdCell1, 
                    DefaultSelected = ToolBarEnum.ClosePopUp, 
                    Selected = () => this.GetToolBarSelectedItem(), 
                    ReleaseName = "BusinessLine", 
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // The close button is placed in RightElements, the toolbar's right-side
                // collection, not in a general child list.
                this._tblRenderElementTrTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();

                // Initialize childs
                InitializeRenderElementTopButtonRowCell1ToolBarClosePopUpElement();

                // Append childs
                _tblRenderElementTrTopButtonRowTdCell1TbToolBar.RightElements.Add(this._tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                  // The hook runs after the close button has been appended, so it receives a
                  // toolbar already holding that button and can add to or rearrange its contents.
                  OnPageToolBarInitialize(this._tblRenderElementTrTopButtonRowTdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializeRenderElementTopButtonRowCell1ToolBarClosePopUpElement()
        {
            if (_tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same "Close" text.
                StringValueWrapper stringWrapper10 = new StringValueWrapper("Close");
                // The constructor argument is the screen code, a dot, then the element Id, giving
                // names such as
                // BusinessLine.Tendering.BiddersRepliesListItemsDetail.tblRenderElement_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp.
                this._tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BiddersRepliesListItemsDetail.tblRenderElement_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this, 
                    Id = "tblRenderElement_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)), 
                    ParentElement = this._tblRenderElementTrTopButtonRowTdCell1TbToolBar, 
                    HelpText = stringWrapper10, 
                    Title = stringWrapper10, 
                    Text = stringWrapper10
                };

                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // then becomes an object with an empty methodName and its value, or an empty
                // string when it has none, and the list is serialized into the data-sentencevalues
                // attribute for client-side use.
                if (this._tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> oResult = new List<object>();
                    StringFormatValueWrapper formatValue = this._tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var item in formatValue.Values)
                    {
                        oResult.Add(new { methodName= string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(oResult);
                }
                // Clicking calls the client-side JavaScript method CloseModalSupportView. Because
                // of the null guard, the trigger is added only once, never stacked on repeated
                // calls.
                this._tblRenderElementTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Generated code by the modeler
        /// </summary>
        public virtual void InitializePageTitleRowElement()
        {
            if (_trPageTitleRow == null)
            {
                // The title row also takes _tblRenderElement as its parent, so
                // InitializeRenderElementElement must have assigned that table first, as it does
                // before calling this method.
                this._trPageTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trPageTitleRow", 
                    ParentElement = this._tblRenderElement
                };
                // The Cells collection is created before the title cell initializer runs, so the
                // following Add has a collection to append to.
                this._trPageTitleRow.Cells = new MVCViewTableCellCollection();

                // Initialize childs
                InitializePageTitleRowPageTitleCellElement();

                // Append childs
                _trPageTitleRow.Cells.Add(this._trPageTitleRowTdPageTitleCell);
            }
        }
    }
}

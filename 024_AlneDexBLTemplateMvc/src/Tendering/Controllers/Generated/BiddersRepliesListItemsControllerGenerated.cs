/*
 * Builds and serves a read-only screen listing bidders' replies for a tendering procedure, as an
 * abstract MVC controller base. The GET Index action keeps its route arguments, checks credits and
 * the before-action hook, then loads the model through the Tendering service client and copies the
 * response into model nodes. After that it builds a tree of view elements: a form holding a
 * container table with a top toolbar row, a page-title row, a fieldset wrapping the replies grid,
 * and a bottom toolbar row. Each Initialize…Element method caches its element in a field and
 * builds it only once, building its child first and then attaching it. Grid paging posts back to
 * BiddersRepliesListGoToPage, and each row's View link opens a detail screen in a modal dialog.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Attributes;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Linq;
    using Fenlalio.CommonLibrary.Common.Reflection;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.MetaActions;
    using Fenlalio.CommonLibrary.MvcLib.Translations;
    using Fenlalio.CommonLibrary.Model;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;

    public abstract partial class BiddersRepliesListItemsControllerGenerated : BusinessLineControllerBase<BiddersRepliesListItemsModel>
    {
        /// <summary>
        /// Reported by AreaName and also reused as the area of the grid's paging postback and of
        /// the row View link's modal trigger, so all three target the same area.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BiddersRepliesListItems";
        private const string VIEW_NAME = "BiddersRepliesListItems";

        /// <summary>
        /// Perspective received from a paging postback; CreateModel and Index read it, and Index
        /// turns null into the enum value whose underlying number is 0.
        /// </summary>
        private BiddersRepliesListItemsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Cached view elements of the form tree. Each stays null until its Initialize…Element
        /// method runs, and that method builds the element only while the field is still null, so a
        /// second call reuses the same instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrTopButtonRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrTopButtonRowTdCell1;
        /// <summary>
        /// The top toolbar. The bottom placeholder toolbar copies its DefaultSelected and Selected
        /// values, so this one must be built first.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPageTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPageTitleRowTdPageTitleCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _spnRepliesListP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblInnerContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblInnerContentTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblInnerContentTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsListItemsP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsListItemsP2GenTblHeaderTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsListItemsP2GenTblHeaderTableTrRowGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdBiddersRepliesList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;

        /// <summary>
        /// Route arguments captured by Index and read later by FillInitModelRequestMessage when the
        /// service request is filled.
        /// </summary>
        private long? _indexListId;
        private string _indexProcessCodeBuyer;

        /// <summary>
        /// Feeds the Selected delegate of both toolbars. It returns null here, which leaves the
        /// toolbar's DefaultSelected (Back) in effect; override it to highlight another item.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return default(ToolBarEnum?);
        }

        /// <summary>
        /// Release name given to the base controller; the toolbars below are given the same
        /// "BusinessLine" value.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return ("BusinessLine");
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        // Screen code: BusinessLine.Tendering.BiddersRepliesListItems
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.BiddersRepliesListItems";
            }
        }

        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created empty on first request
        /// and never filled in this class.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call, creating it empty the first time, so
        /// anything a caller adds stays for later calls on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Answers true to the base controller's access-validation hook for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the element tree. It builds the container table first and then adds it. The
        /// finished form is published in ViewData under "frmMainForm", the key the view reads it
        /// by.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The view reads the form from ViewData under this key, so the key and the Id must
                // stay "frmMainForm".
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table and adds its four rows in render order: top toolbar, page title,
        /// grid content, bottom toolbar. The top toolbar row has to be built before row 3, because
        /// the bottom toolbar copies the top toolbar's selection settings.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                _frmMainFormTblContainerTable.CssClass = "FormContainer";
                _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
                _frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Calling this before InitializeMainFormContainerTableRow3Element is what lets the
                // bottom toolbar find the top toolbar already built.
                InitializeMainFormContainerTableTopButtonRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTopButtonRow);
                InitializePageTitleRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_trPageTitleRow);
                InitializeMainFormContainerTableRow2Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow2);
                InitializeMainFormContainerTableRow3Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow3);
            }
        }

        /// <summary>
        /// One-cell row that holds the top toolbar. It follows the same pattern as the other row
        /// builders: create the row, give it a cell collection, build the cell, add it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopButtonRowElement()
        {
            if (_frmMainFormTblContainerTableTrTopButtonRow == null)
            {
                _frmMainFormTblContainerTableTrTopButtonRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTableTrTopButtonRow.Controller = this;
                _frmMainFormTblContainerTableTrTopButtonRow.Id = "frmMainForm_tblContainerTable_trTopButtonRow";
                _frmMainFormTblContainerTableTrTopButtonRow.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrTopButtonRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableTopButtonRowCell1Element();
                _frmMainFormTblContainerTableTrTopButtonRow.Cells.Add(_frmMainFormTblContainerTableTrTopButtonRowTdCell1);
            }
        }

        /// <summary>
        /// Cell that holds the top toolbar widget. Its Id follows the form_table_row_cell naming
        /// chain used throughout the tree.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopButtonRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrTopButtonRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1.Id = "frmMainForm_tblContainerTable_trTopButtonRow_tdCell1";
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrTopButtonRow;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableTopButtonRowCell1ToolBarElement();
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Top toolbar. It has the back link on the left and the close button on the right, plus an
        /// inline script. OnPageToolBarInitialize runs only after both sides are filled, so an
        /// override can change or remove items.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopButtonRowCell1ToolBarElement()
        {
            if (_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar == null)
            {
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>();
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.Controller = this;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.Id = "frmMainForm_tblContainerTable_trTopButtonRow_tdCell1_tbToolBar";
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.ParentElement = _frmMainFormTblContainerTableTrTopButtonRowTdCell1;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.DefaultSelected = ToolBarEnum.Back;
                // The delegate is read each time the widget asks for the selection, so an override
                // of GetToolBarSelectedItem takes effect without rebuilding the toolbar.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.ReleaseName = "BusinessLine";
                // Returns the folder label unchanged as the text and ignores folderName, so
                // toolbar labels are shown as given.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.TranslatedTextFunction = (string folderName, string folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerTableTopButtonRowCell1ToolBarBackElement();
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.LeftElements.Add(_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack);
                // Inline script sent with the toolbar that hides the top back link when the
                // browser history has only one entry, as in a freshly opened tab or popup with
                // nothing to go back to. Its jQuery selector must match the link Id built in
                // InitializeMainFormContainerTableTopButtonRowCell1ToolBarBackElement.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblContainerTable_trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerTableTopButtonRowCell1ToolBarClosePopUpElement();
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.RightElements.Add(_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                // Extension hook called with the finished toolbar; the bottom toolbar makes the
                // same call.
                OnPageToolBarInitialize(_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Close button of the top toolbar. The same "Close" wrapper supplies its help text, title
        /// and caption.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopButtonRowCell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                var tempValue1 = new StringValueWrapper("Close");
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BiddersRepliesListItems.frmMainForm_tblContainerTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Controller = this;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Id = "frmMainForm_tblContainerTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp";
                // Evaluated when the page renders: the button is shown when the model says the
                // view is displayed as a popup, or when the controller is running as a support
                // controller.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.ParentElement = _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.HelpText = tempValue1;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Title = tempValue1;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text = tempValue1;
                // Repeated pattern: when the text is a format wrapper, each format value goes into
                // the data-sentencevalues attribute as a pair of an empty Code and its default
                // text. An empty value becomes an empty string, so values "A" and none give two
                // entries, with default texts "A" and "".
                if (_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatValue.Values)
                    {
                    sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item.HasValue) ? item.Value : String.Empty });
                    }
                    _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking calls the client-side JavaScript function CloseModalSupportView; there
                // is no server round trip.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Back link of the top toolbar. The inline script in the toolbar looks it up by its Id to
        /// hide it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopButtonRowCell1ToolBarBackElement()
        {
            if (_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack == null)
            {
                var tempValue2 = new StringValueWrapper("Back To Dossier");
                // The string passed to the constructor is the element's code in the
                // "BusinessLine.Tendering.BiddersRepliesListItems." namespace, like the codes
                // given to the other coded elements here.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BiddersRepliesListItems.nullBrowser");
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Controller = this;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Id = "frmMainForm_tblContainerTable_trTopButtonRow_tdCell1_tbToolBar_lnkBack";
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.CssClass = "LinkBack";
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.ParentElement = _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.HelpText = tempValue2;
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Title = tempValue2;
                // The caption is a builder wrapper holding a single "Back To Dossier" part,
                // whereas the help text and title use a plain wrapper with the same words.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
                {
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        new StringValueWrapper("Back To Dossier"),
                    })
                };
                // A delegate that always yields false, so the link opens in the current window.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                if (_frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatValue.Values)
                    {
                    sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item.HasValue) ? item.Value : String.Empty });
                    }
                    _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click redirects to Model.PreviousContextUrl. The lambda reads it when the
                // trigger runs, so the URL the model holds at that moment is used, not the one at
                // build time.
                _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }

        /// <summary>
        /// Row holding the page title, inserted between the top toolbar and the content row.
        /// </summary>
        public virtual void InitializePageTitleRowElement()
        {
            if (_trPageTitleRow == null)
            {
                _trPageTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _trPageTitleRow.Controller = this;
                _trPageTitleRow.Id = "trPageTitleRow";
                _trPageTitleRow.ParentElement = _frmMainFormTblContainerTable;
                _trPageTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializePageTitleRowPageTitleCellElement();
                _trPageTitleRow.Cells.Add(_trPageTitleRowTdPageTitleCell);
            }
        }

        /// <summary>
        /// Cell that wraps the title span so the title sits inside the container table layout.
        /// </summary>
        public virtual void InitializePageTitleRowPageTitleCellElement()
        {
            if (_trPageTitleRowTdPageTitleCell == null)
            {
                _trPageTitleRowTdPageTitleCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trPageTitleRowTdPageTitleCell.Controller = this;
                _trPageTitleRowTdPageTitleCell.Id = "trPageTitleRow_tdPageTitleCell";
                _trPageTitleRowTdPageTitleCell.ParentElement = _trPageTitleRow;
                _trPageTitleRowTdPageTitleCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRepliesListP2GenElement();
                _trPageTitleRowTdPageTitleCell.ChildElements.Add(_spnRepliesListP2Gen);
            }
        }

        /// <summary>
        /// Page title element with the "Replies List" text, which also serves as its help text and
        /// title.
        /// </summary>
        public virtual void InitializeRepliesListP2GenElement()
        {
            if (_spnRepliesListP2Gen == null)
            {
                var tempValue3 = new StringValueWrapper("Replies List");
                _spnRepliesListP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle("BusinessLine.Tendering.BiddersRepliesListItems.spnRepliesListP2Gen");
                _spnRepliesListP2Gen.Controller = this;
                _spnRepliesListP2Gen.Id = "spnRepliesListP2Gen";
                _spnRepliesListP2Gen.ParentElement = _trPageTitleRowTdPageTitleCell;
                _spnRepliesListP2Gen.HelpText = tempValue3;
                _spnRepliesListP2Gen.Title = tempValue3;
                _spnRepliesListP2Gen.Text = tempValue3;
                if (_spnRepliesListP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _spnRepliesListP2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatValue.Values)
                    {
                    sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item.HasValue) ? item.Value : String.Empty });
                    }
                    _spnRepliesListP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Second container row. Its single cell hosts the inner content table that holds the grid.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow2.Controller = this;
                _frmMainFormTblContainerTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow2";
                _frmMainFormTblContainerTableTrRow2.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Cell of row 2. It exists only to hold the inner content table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTableTrRow2TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trRow2_tdCell1";
                _frmMainFormTblContainerTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow2;
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeInnerContentElement();
                _frmMainFormTblContainerTableTrRow2TdCell1.ChildElements.Add(_tblInnerContent);
            }
        }

        /// <summary>
        /// Inner table with CSS class "Form" that wraps the fieldset and sets it apart from the
        /// "FormContainer" outer table.
        /// </summary>
        public virtual void InitializeInnerContentElement()
        {
            if (_tblInnerContent == null)
            {
                _tblInnerContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tblInnerContent.Controller = this;
                _tblInnerContent.Id = "tblInnerContent";
                _tblInnerContent.CssClass = "Form";
                _tblInnerContent.ParentElement = _frmMainFormTblContainerTableTrRow2TdCell1;
                _tblInnerContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeInnerContentRow1Element();
                _tblInnerContent.ChildElements.Add(_tblInnerContentTrRow1);
            }
        }

        /// <summary>
        /// Single row of the inner table, whose one cell holds the fieldset.
        /// </summary>
        public virtual void InitializeInnerContentRow1Element()
        {
            if (_tblInnerContentTrRow1 == null)
            {
                _tblInnerContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblInnerContentTrRow1.Controller = this;
                _tblInnerContentTrRow1.Id = "tblInnerContent_trRow1";
                _tblInnerContentTrRow1.ParentElement = _tblInnerContent;
                _tblInnerContentTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeInnerContentRow1Cell1Element();
                _tblInnerContentTrRow1.Cells.Add(_tblInnerContentTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Cell holding the "Replies List" fieldset.
        /// </summary>
        public virtual void InitializeInnerContentRow1Cell1Element()
        {
            if (_tblInnerContentTrRow1TdCell1 == null)
            {
                _tblInnerContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblInnerContentTrRow1TdCell1.Controller = this;
                _tblInnerContentTrRow1TdCell1.Id = "tblInnerContent_trRow1_tdCell1";
                _tblInnerContentTrRow1TdCell1.ParentElement = _tblInnerContentTrRow1;
                _tblInnerContentTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeListItemsP2GenElement();
                _tblInnerContentTrRow1TdCell1.ChildElements.Add(_fdsListItemsP2Gen);
            }
        }

        /// <summary>
        /// Fieldset framing the grid. Its legend, help text and title all use the "Replies List"
        /// wrapper.
        /// </summary>
        public virtual void InitializeListItemsP2GenElement()
        {
            if (_fdsListItemsP2Gen == null)
            {
                var tempValue4 = new StringValueWrapper("Replies List");
                _fdsListItemsP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.BiddersRepliesListItems.fdsListItemsP2Gen");
                _fdsListItemsP2Gen.Controller = this;
                _fdsListItemsP2Gen.Id = "fdsListItemsP2Gen";
                _fdsListItemsP2Gen.ParentElement = _tblInnerContentTrRow1TdCell1;
                _fdsListItemsP2Gen.HelpText = tempValue4;
                _fdsListItemsP2Gen.Title = tempValue4;
                _fdsListItemsP2Gen.Legend = tempValue4;
                // Sentence code given to the fieldset alongside its help text, built from the
                // screen code plus the element Id.
                _fdsListItemsP2Gen.SentenceCode = "BusinessLine.Tendering.BiddersRepliesListItems.fdsListItemsP2Gen.ScreenElementHelpText";
                _fdsListItemsP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeListItemsP2GenHeaderTableElement();
                _fdsListItemsP2Gen.ChildElements.Add(_fdsListItemsP2GenTblHeaderTable);
            }
        }

        /// <summary>
        /// Header table inside the fieldset that lays out the grid row.
        /// </summary>
        public virtual void InitializeListItemsP2GenHeaderTableElement()
        {
            if (_fdsListItemsP2GenTblHeaderTable == null)
            {
                _fdsListItemsP2GenTblHeaderTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _fdsListItemsP2GenTblHeaderTable.Controller = this;
                _fdsListItemsP2GenTblHeaderTable.Id = "fdsListItemsP2Gen_tblHeaderTable";
                _fdsListItemsP2GenTblHeaderTable.CssClass = "Form";
                _fdsListItemsP2GenTblHeaderTable.ParentElement = _fdsListItemsP2Gen;
                _fdsListItemsP2GenTblHeaderTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeListItemsP2GenHeaderTableRowGridElement();
                _fdsListItemsP2GenTblHeaderTable.ChildElements.Add(_fdsListItemsP2GenTblHeaderTableTrRowGrid);
            }
        }

        /// <summary>
        /// Row that carries the grid cell.
        /// </summary>
        public virtual void InitializeListItemsP2GenHeaderTableRowGridElement()
        {
            if (_fdsListItemsP2GenTblHeaderTableTrRowGrid == null)
            {
                _fdsListItemsP2GenTblHeaderTableTrRowGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _fdsListItemsP2GenTblHeaderTableTrRowGrid.Controller = this;
                _fdsListItemsP2GenTblHeaderTableTrRowGrid.Id = "fdsListItemsP2Gen_tblHeaderTable_trRowGrid";
                _fdsListItemsP2GenTblHeaderTableTrRowGrid.ParentElement = _fdsListItemsP2GenTblHeaderTable;
                _fdsListItemsP2GenTblHeaderTableTrRowGrid.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeListItemsP2GenHeaderTableRowGridCell1Element();
                _fdsListItemsP2GenTblHeaderTableTrRowGrid.Cells.Add(_fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1);
            }
        }

        /// <summary>
        /// Grid cell spanning 3 columns. The span is assigned both before and after the grid is
        /// added, with the same value of 3.
        /// </summary>
        public virtual void InitializeListItemsP2GenHeaderTableRowGridCell1Element()
        {
            if (_fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1 == null)
            {
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.Controller = this;
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.Id = "fdsListItemsP2Gen_tblHeaderTable_trRowGrid_tdCell1";
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.ParentElement = _fdsListItemsP2GenTblHeaderTableTrRowGrid;
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBiddersRepliesListElement();
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.ChildElements.Add(_grdBiddersRepliesList);
                _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Replies grid. It binds to Model.BiddersRepliesList, gets a numbered paginator only when
        /// the list has a value, defines seven header columns, and builds each data row through the
        /// row creator below.
        /// </summary>
        public virtual void InitializeBiddersRepliesListElement()
        {
            if (_grdBiddersRepliesList == null)
            {
                var tempValue5 = new StringValueWrapper("");
                _grdBiddersRepliesList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BiddersRepliesListItems.grdBiddersRepliesList");
                _grdBiddersRepliesList.Controller = this;
                _grdBiddersRepliesList.Id = "grdBiddersRepliesList";
                // The binding is a lambda, so the grid reads the current list node whenever it
                // asks, not a copy taken here.
                _grdBiddersRepliesList.ValueNode = () => Model.BiddersRepliesList;
                _grdBiddersRepliesList.ParentElement = _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1;
                _grdBiddersRepliesList.HelpText = tempValue5;
                _grdBiddersRepliesList.Title = tempValue5;
                _grdBiddersRepliesList.TableCssClass = "FenlalioGrid";
                // Rows cannot be selected; the grid is for display only and its only row action is
                // the View link.
                _grdBiddersRepliesList.IsSelectable = false;
                // A paginator is attached only when the list node holds a value. With no value the
                // grid has no paginator and no active paginator.
                if (Model.BiddersRepliesList.Value != null)
                {
                    // The paginator is built from the total child count and the HasMoreChildNodes
                    // flag reported by the list value, and from the grid it pages.
                    var tempValue6 = new MVCViewNumberedPaginatorGrid(Model.BiddersRepliesList.Value.ChildNodesCount, Model.BiddersRepliesList.Value.HasMoreChildNodes, _grdBiddersRepliesList);
                    // Changing page posts back to BiddersRepliesListGoToPage on this controller in
                    // the same area, which receives start, end and page number.
                    tempValue6.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    tempValue6.PostBackTrigger.AreaName = AREA_NAME;
                    tempValue6.PostBackTrigger.ActionName = "BiddersRepliesListGoToPage";
                    tempValue6.PostBackTrigger.ControllerName = "BiddersRepliesListItems";
                    _grdBiddersRepliesList.Paginators.Add(tempValue6);
                    _grdBiddersRepliesList.ActivePaginator = tempValue6;
                }
                // The header column widths add up to 100%: 10 for Order, 25 for Company Name, 10
                // for Reply Reference, 20 for Submission Date, 15 for Lots, 10 for Type and 10 for
                // View. Each header Id matches the HeaderId of its row cell. Sorting is turned off
                // on every column.
                var tempValue7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItems.tdOrderColP2Gen@");
                tempValue7.Id = "grdBiddersRepliesList_thOrderCol";
                tempValue7.Text = new StringValueWrapper("Order");
                tempValue7.DisplayOrderBy = false;
                tempValue7.Width = new Unit("10%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue7);
                var tempValue8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItems.tdCompanyNameP2Gen@");
                tempValue8.Id = "grdBiddersRepliesList_thCompanyName";
                tempValue8.Text = new StringValueWrapper("Company Name");
                tempValue8.DisplayOrderBy = false;
                tempValue8.Width = new Unit("25%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue8);
                var tempValue9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItems.tdReplyReferenceP2Gen@");
                tempValue9.Id = "grdBiddersRepliesList_thReplyReference";
                tempValue9.Text = new StringValueWrapper("Reply Reference");
                tempValue9.DisplayOrderBy = false;
                tempValue9.Width = new Unit("10%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue9);
                var tempValue10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItems.tdArrivalDateTimeP2Gen@");
                tempValue10.Id = "grdBiddersRepliesList_thArrivalDateTime";
                tempValue10.Text = new StringValueWrapper("Submission Date");
                tempValue10.DisplayOrderBy = false;
                tempValue10.Width = new Unit("20%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue10);
                var tempValue11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItems.tdLotsRepliedToP2Gen@");
                tempValue11.Id = "grdBiddersRepliesList_thLotsRepliedTo";
                tempValue11.Text = new StringValueWrapper("Lots Replying To");
                // The lots header shows only while Model.HasLots is true. The row cell uses the
                // same test, so without lots the Lots column disappears and the shown widths total
                // 85%.
                tempValue11.IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasLots.Value.Value);
                tempValue11.DisplayOrderBy = false;
                tempValue11.Width = new Unit("15%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue11);
                var tempValue12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItems.tdSubmissionTypeP2Gen@");
                tempValue12.Id = "grdBiddersRepliesList_thSubmissionType";
                tempValue12.Text = new StringValueWrapper("Type");
                tempValue12.DisplayOrderBy = false;
                tempValue12.Width = new Unit("10%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue12);
                // The View column gets a null code and an empty caption because it holds only the
                // per-row link.
                var tempValue13 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                tempValue13.Id = "grdBiddersRepliesList_thView";
                tempValue13.Text = new StringValueWrapper("");
                tempValue13.DisplayOrderBy = false;
                tempValue13.Width = new Unit("10%");
                _grdBiddersRepliesList.HeaderColumns.Add(tempValue13);
                // The row creator is called once per item of Model.BiddersRepliesList with the row
                // index and the item node. It builds seven cells in header order, and each cell's
                // content comes from an overridable Initialize… method that receives the cell, the
                // item and the index.
                _grdBiddersRepliesList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel>(Model.BiddersRepliesList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode>((rowIdxBiddersRepliesList, item) =>
                {
                    // A new row bound to the grid at this index. It takes the grid's visibility,
                    // so hiding the grid hides every row as well.
                    var tempValue14 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdBiddersRepliesList, rowIdxBiddersRepliesList, null);
                    tempValue14.Controller = this;
                    tempValue14.IsVisible = _grdBiddersRepliesList.IsVisible;
                    var tempValue15 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    // Cell Ids do not include the row index, while the elements inside them do
                    // (for example row 2 gives "tdOrderColP2Gen_spnPosition_2"). HeaderId ties
                    // each cell to its header column.
                    tempValue15.Id = "grdBiddersRepliesListtd_thOrderCol";
                    tempValue15.HeaderId = "grdBiddersRepliesList_thOrderCol";
                    tempValue15.Width = new Unit("10%");
                    tempValue14.Columns.Add(tempValue15);
                    // Each cell's content builder is a virtual method, so an override can change
                    // one column without touching the row creator.
                    var tempValue16 = InitializeOrderColP2GenPositionElement(tempValue15, item, rowIdxBiddersRepliesList);
                    tempValue15.Elements.Add(tempValue16);
                    var tempValue17 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    tempValue17.Id = "grdBiddersRepliesListtd_thCompanyName";
                    tempValue17.HeaderId = "grdBiddersRepliesList_thCompanyName";
                    tempValue17.Width = new Unit("25%");
                    tempValue14.Columns.Add(tempValue17);
                    var tempValue18 = InitializeCompanyNameP2GenCompanyNameElement(tempValue17, item, rowIdxBiddersRepliesList);
                    tempValue17.Elements.Add(tempValue18);
                    var tempValue19 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    tempValue19.Id = "grdBiddersRepliesListtd_thReplyReference";
                    tempValue19.HeaderId = "grdBiddersRepliesList_thReplyReference";
                    tempValue19.Width = new Unit("10%");
                    tempValue14.Columns.Add(tempValue19);
                    var tempValue20 = InitializeReplyReferenceP2GenReplyReferenceElement(tempValue19, item, rowIdxBiddersRepliesList);
                    tempValue19.Elements.Add(tempValue20);
                    var tempValue21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    tempValue21.Id = "grdBiddersRepliesListtd_thArrivalDateTime";
                    tempValue21.HeaderId = "grdBiddersRepliesList_thArrivalDateTime";
                    tempValue21.Width = new Unit("20%");
                    tempValue14.Columns.Add(tempValue21);
                    var tempValue22 = InitializeArrivalDateTimeGenElement(tempValue21, item, rowIdxBiddersRepliesList);
                    tempValue21.Elements.Add(tempValue22);
                    var tempValue23 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    tempValue23.Id = "grdBiddersRepliesListtd_thLotsRepliedTo";
                    tempValue23.HeaderId = "grdBiddersRepliesList_thLotsRepliedTo";
                    tempValue23.Width = new Unit("15%");
                    // Hides the Lots cell under the same condition as its header, so header and
                    // body columns stay aligned.
                    tempValue23.IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasLots.Value.Value);
                    tempValue14.Columns.Add(tempValue23);
                    var tempValue24 = InitializeLotsRepliedToElement(tempValue23, item, rowIdxBiddersRepliesList);
                    tempValue23.Elements.Add(tempValue24);
                    var tempValue25 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    tempValue25.Id = "grdBiddersRepliesListtd_thSubmissionType";
                    tempValue25.HeaderId = "grdBiddersRepliesList_thSubmissionType";
                    tempValue25.Width = new Unit("10%");
                    tempValue14.Columns.Add(tempValue25);
                    var tempValue26 = InitializeSubmissionTypeElement(tempValue25, item, rowIdxBiddersRepliesList);
                    tempValue25.Elements.Add(tempValue26);
                    var tempValue27 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tempValue14, null);
                    tempValue27.Id = "grdBiddersRepliesListtd_thView";
                    tempValue27.HeaderId = "grdBiddersRepliesList_thView";
                    tempValue27.Width = new Unit("10%");
                    tempValue14.Columns.Add(tempValue27);
                    // The View link decides its own visibility per row; the column itself is
                    // always shown.
                    var tempValue28 = InitializeView1P3GenElement(tempValue27, item, rowIdxBiddersRepliesList);
                    tempValue27.Elements.Add(tempValue28);
                    return tempValue14;
                }));
                // When the list node is present and enabled, it gets a node identifier named after
                // the grid. This links the model node to the element named
                // "grdBiddersRepliesList".
                if ((!ReferenceEquals(Model.BiddersRepliesList, null)) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode>>)Model.BiddersRepliesList).IsEnabled)
                {
                    var tempValue29 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.BiddersRepliesList);
                    tempValue29.Name = "grdBiddersRepliesList";
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode>>)Model.BiddersRepliesList).NodeId = tempValue29;
                }
            }
        }

        /// <summary>
        /// Builds the Order cell span for one row. Its Id has the row index as a suffix, and its
        /// text is bound to the item's Position node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeOrderColP2GenPositionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement orderColColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue30 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tempValue30.Controller = this;
            tempValue30.Id = String.Format("tdOrderColP2Gen_spnPosition_{0}", rowIdxBiddersRepliesList);
            // Read lazily whenever the span asks for its value, so it reflects the item node at
            // render time.
            tempValue30.ValueNode = () =>
            {
                return item.Value.Position;
            };
            tempValue30.ParentElement = orderColColumn;
            // The text is the Position node only when both the item and the position have a value;
            // otherwise it is null.
            tempValue30.Text = ((item.HasValue) && (item.Value.Position.HasValue)) ? item.Value.Position : null;
            if (tempValue30.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = tempValue30.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item1 in formatValue.Values)
                {
                sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item1.HasValue) ? item1.Value : String.Empty });
                }
                tempValue30.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // An enabled Position node gets an identifier with the same indexed name as the span,
            // so each row's node maps to its own element.
            if ((item.HasValue) && (!ReferenceEquals(item.Value.Position, null)) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.Position).IsEnabled)
            {
                var tempValue31 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Position);
                tempValue31.Name = String.Format("tdOrderColP2Gen_spnPosition_{0}", rowIdxBiddersRepliesList);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.Position).NodeId = tempValue31;
            }
            return tempValue30;
        }

        /// <summary>
        /// Same pattern as the Order cell for the company name. The Id is
        /// "tdCompanyNameP2Gen_spnCompanyName_{row}", and the text is null when the item or the
        /// name has no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyNameP2GenCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyNameColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue32 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tempValue32.Controller = this;
            tempValue32.Id = String.Format("tdCompanyNameP2Gen_spnCompanyName_{0}", rowIdxBiddersRepliesList);
            tempValue32.ValueNode = () =>
            {
                return item.Value.CompanyName;
            };
            tempValue32.ParentElement = companyNameColumn;
            tempValue32.Text = ((item.HasValue) && (item.Value.CompanyName.HasValue)) ? item.Value.CompanyName : null;
            if (tempValue32.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = tempValue32.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item1 in formatValue.Values)
                {
                sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item1.HasValue) ? item1.Value : String.Empty });
                }
                tempValue32.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if ((item.HasValue) && (!ReferenceEquals(item.Value.CompanyName, null)) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.CompanyName).IsEnabled)
            {
                var tempValue33 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CompanyName);
                tempValue33.Name = String.Format("tdCompanyNameP2Gen_spnCompanyName_{0}", rowIdxBiddersRepliesList);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.CompanyName).NodeId = tempValue33;
            }
            return tempValue32;
        }

        /// <summary>
        /// Same pattern for the reply reference, using Id
        /// "tdReplyReferenceP2Gen_spnReplyReference_{row}".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyReferenceP2GenReplyReferenceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement replyReferenceColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue34 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tempValue34.Controller = this;
            tempValue34.Id = String.Format("tdReplyReferenceP2Gen_spnReplyReference_{0}", rowIdxBiddersRepliesList);
            tempValue34.ValueNode = () =>
            {
                return item.Value.ReplyReference;
            };
            tempValue34.ParentElement = replyReferenceColumn;
            tempValue34.Text = ((item.HasValue) && (item.Value.ReplyReference.HasValue)) ? item.Value.ReplyReference : null;
            if (tempValue34.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = tempValue34.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item1 in formatValue.Values)
                {
                sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item1.HasValue) ? item1.Value : String.Empty });
                }
                tempValue34.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if ((item.HasValue) && (!ReferenceEquals(item.Value.ReplyReference, null)) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ReplyReference).IsEnabled)
            {
                var tempValue35 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReplyReference);
                tempValue35.Name = String.Format("tdReplyReferenceP2Gen_spnReplyReference_{0}", rowIdxBiddersRepliesList);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ReplyReference).NodeId = tempValue35;
            }
            return tempValue34;
        }

        /// <summary>
        /// Builds a disabled date-time box per row for the arrival time. Both Id and Name are
        /// "dtmbArrivalDateTimeGen_{row}", but the node identifier name carries an extra "_txt"
        /// part.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeArrivalDateTimeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement arrivalDateTimeColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue36 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BiddersRepliesListItems.dtmbArrivalDateTimeGen@");
            tempValue36.Controller = this;
            tempValue36.Id = String.Format("dtmbArrivalDateTimeGen_{0}", rowIdxBiddersRepliesList);
            tempValue36.Name = String.Format("dtmbArrivalDateTimeGen_{0}", rowIdxBiddersRepliesList);
            tempValue36.ValueNode = () =>
            {
                return item.Value.ArrivalDateTime;
            };
            // The box is disabled, so the submission date is shown and cannot be edited.
            tempValue36.IsEnabled = false;
            tempValue36.ParentElement = arrivalDateTimeColumn;
            tempValue36.HelpText = new StringValueWrapper("");
            tempValue36.Title = new StringValueWrapper("");
            // Unlike the span builders, the value is taken from item.Value without checking
            // item.HasValue first.
            tempValue36.Value = item.Value.ArrivalDateTime;
            var tempValue37 = tempValue36;
            // The working-hours flag comes from the base controller's ValidateWorkingHours, called
            // with this box and the key "item_ArrivalDateTime".
            tempValue37.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(tempValue37, "item_ArrivalDateTime"));
            if ((item.HasValue) && (!ReferenceEquals(item.Value.ArrivalDateTime, null)) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ArrivalDateTime).IsEnabled)
            {
                var tempValue38 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
                // For row 0 this gives node name "dtmbArrivalDateTimeGen_txt_0", while the element
                // Id is "dtmbArrivalDateTimeGen_0".
                tempValue38.Name = String.Format("dtmbArrivalDateTimeGen_txt_{0}", rowIdxBiddersRepliesList);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ArrivalDateTime).NodeId = tempValue38;
            }
            return tempValue36;
        }

        /// <summary>
        /// Span for the lots cell with Id "spnLotsRepliedTo_{row}". Text is not assigned in this
        /// method, and the item argument is not read here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotsRepliedToElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotsRepliedToColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue39 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tempValue39.Controller = this;
            tempValue39.Id = String.Format("spnLotsRepliedTo_{0}", rowIdxBiddersRepliesList);
            tempValue39.ParentElement = lotsRepliedToColumn;
            if (tempValue39.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = tempValue39.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item1 in formatValue.Values)
                {
                sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item1.HasValue) ? item1.Value : String.Empty });
                }
                tempValue39.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return tempValue39;
        }

        /// <summary>
        /// Span for the submission type cell with Id "spnSubmissionType_{row}". Like the lots span,
        /// it sets no text and does not read the item.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSubmissionTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement submissionTypeColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue40 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tempValue40.Controller = this;
            tempValue40.Id = String.Format("spnSubmissionType_{0}", rowIdxBiddersRepliesList);
            tempValue40.ParentElement = submissionTypeColumn;
            if (tempValue40.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = tempValue40.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item1 in formatValue.Values)
                {
                sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item1.HasValue) ? item1.Value : String.Empty });
                }
                tempValue40.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return tempValue40;
        }

        /// <summary>
        /// Per-row "View" link that opens the reply detail screen in a modal. It passes the row's
        /// item Id and the model's ProcessCodeBuyer.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeView1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewColumn, AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode item, int rowIdxBiddersRepliesList)
        {
            var tempValue41 = new StringValueWrapper("View");
            var tempValue42 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BiddersRepliesListItems.lnkView1P3Gen@");
            tempValue42.Controller = this;
            tempValue42.Id = String.Format("lnkView1P3Gen_{0}", rowIdxBiddersRepliesList);
            // Visible only when the row's HasEnvelopes and the model's IsInBiddersRepliesList are
            // both true. The check runs at render time through the delegate.
            tempValue42.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return ((item.Value.HasEnvelopes).Value.Value && (Model.IsInBiddersRepliesList.Value.Value));
            });
            tempValue42.ParentElement = viewColumn;
            tempValue42.HelpText = tempValue41;
            tempValue42.Title = tempValue41;
            tempValue42.Text = tempValue41;
            tempValue42.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            if (tempValue42.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = tempValue42.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item1 in formatValue.Values)
                {
                sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item1.HasValue) ? item1.Value : String.Empty });
                }
                tempValue42.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Opens BiddersRepliesListItemsDetail/Index in the dialog "ViewModal", 750 wide and
            // 550 high. The iframe can scroll but the dialog cannot; Esc does not close it, the
            // modal close control does, and a title is shown.
            tempValue42.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ViewModal",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "BiddersRepliesListItemsDetail",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // Arguments are sent by name, so these must match the parameter names of
                        // the detail Index action: itemId from the row, processCodeBuyer from the
                        // model.
                        Name = "itemId",
                        Value = item.Value.Id,
                    }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "processCodeBuyer",
                        Value = Model.ProcessCodeBuyer,
                    }
                })
            });
            // The base controller's service action configuration is applied to the link for the
            // target action "BiddersRepliesListItemsDetail.Index".
            GetServiceActionConfiguration(new string[] { 
                "BiddersRepliesListItemsDetail.Index"
            }, tempValue42);
            return tempValue42;
        }

        /// <summary>
        /// Bottom row holding a second toolbar that repeats the back link and close button.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow3Element()
        {
            if (_frmMainFormTblContainerTableTrRow3 == null)
            {
                _frmMainFormTblContainerTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow3.Controller = this;
                _frmMainFormTblContainerTableTrRow3.Id = "frmMainForm_tblContainerTable_trRow3";
                _frmMainFormTblContainerTableTrRow3.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow3Cell1Element();
                _frmMainFormTblContainerTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Cell of the bottom row holding the placeholder toolbar.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTableTrRow3TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow3TdCell1.Id = "frmMainForm_tblContainerTable_trRow3_tdCell1";
                _frmMainFormTblContainerTableTrRow3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow3;
                _frmMainFormTblContainerTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMainFormContainerTableRow3Cell1ToolBarPlaceHolderElement();
                _frmMainFormTblContainerTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Bottom toolbar with CSS class "ToolBarPlaceHolder". Unlike the top toolbar it has no
        /// history script, so its back link is not hidden automatically.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow3Cell1ToolBarPlaceHolderElement()
        {
            if (_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.Controller = this;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.Id = "frmMainForm_tblContainerTable_trRow3_tdCell1_tbToolBarPlaceHolder";
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.ParentElement = _frmMainFormTblContainerTableTrRow3TdCell1;
                // Copies the default and the Selected delegate from the top toolbar. It needs that
                // toolbar already built, or reading its properties throws.
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.DefaultSelected;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.Selected = _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar.Selected;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.ReleaseName = "BusinessLine";
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.TranslatedTextFunction = (string folderName, string folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerTableRow3Cell1ToolBarPlaceHolderBackElement();
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeMainFormContainerTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // Same extension hook as the top toolbar, so an override runs once for each
                // toolbar.
                OnPageToolBarInitialize(_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Bottom close button, with the same visibility rule and JavaScript action as the top one.
        /// It sets help text and caption but no title.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var tempValue43 = new StringValueWrapper("Close");
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BiddersRepliesListItems.frmMainForm_tblContainerTable_trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Controller = this;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Id = "frmMainForm_tblContainerTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp";
                // Same condition as the top close button: popup display or support controller.
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.ParentElement = _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.HelpText = tempValue43;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text = tempValue43;
                if (_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatValue.Values)
                    {
                    sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item.HasValue) ? item.Value : String.Empty });
                    }
                    _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Bottom back link. It is built with the parameterless constructor, so it gets no element
        /// code, and it sets no help text or title; the click still redirects to
        /// PreviousContextUrl.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Controller = this;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Id = "frmMainForm_tblContainerTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack";
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.CssClass = "LinkBack";
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.ParentElement = _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder;
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
                {
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        new StringValueWrapper("Back To Dossier"),
                    })
                };
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                if (_frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatValue.Values)
                    {
                    sentenceValues.Add(new { Code = String.Empty, DefaultTranslationValue = (item.HasValue) ? item.Value : String.Empty });
                    }
                    _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }

        /// <summary>
        /// Runs the base initialization first, then builds the form tree, then calls
        /// OnAfterInitializeElements so that hook sees the finished elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Gives a perspective-specific value for a placeholder key. The switch on
        /// Model.CurrentPerspective has only a default branch, so it returns null unless
        /// overridden; the help-text and tooltip variants below work the same way.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retValue = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }
            return (retValue);
        }

        /// <summary>
        /// Perspective-specific help text for a placeholder key; it returns null here.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retValue = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }
            return (retValue);
        }

        /// <summary>
        /// Perspective-specific tooltip for a placeholder key; it returns null here.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retValue = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }
            return (retValue);
        }

        /// <summary>
        /// Sets the cached layout fields below back to null, so the next initialization call builds
        /// those elements again instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrTopButtonRow = null;
            _frmMainFormTblContainerTableTrTopButtonRowTdCell1 = null;
            _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBar = null;
            _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblContainerTableTrTopButtonRowTdCell1TbToolBarLnkBack = null;
            _trPageTitleRow = null;
            _trPageTitleRowTdPageTitleCell = null;
            _spnRepliesListP2Gen = null;
            _frmMainFormTblContainerTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow2TdCell1 = null;
            _tblInnerContent = null;
            _tblInnerContentTrRow1 = null;
            _tblInnerContentTrRow1TdCell1 = null;
            _fdsListItemsP2Gen = null;
            _fdsListItemsP2GenTblHeaderTable = null;
            _fdsListItemsP2GenTblHeaderTableTrRowGrid = null;
            _fdsListItemsP2GenTblHeaderTableTrRowGridTdCell1 = null;
            _frmMainFormTblContainerTableTrRow3 = null;
            _frmMainFormTblContainerTableTrRow3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblContainerTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// The base class's model factory: a model for the Index init action with whatever
        /// perspective was captured (null unless a paging postback set one).
        /// </summary>
        protected override BiddersRepliesListItemsModel CreateModel()
        {
            return new BiddersRepliesListItemsModel(BiddersRepliesListItemsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET entry point. It stores listId and processCodeBuyer for the later service request,
        /// builds the model eagerly when model storage is on, and then checks credits and the
        /// before-action hook. When an ordinary request is refused, the view is still rendered with
        /// a message; an AJAX request gets an EmptyResult.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(long? listId, string processCodeBuyer)
        {
            // Stored rather than passed along, because FillInitModelRequestMessage reads them
            // later while the model is being initialized.
            _indexListId = listId;
            _indexProcessCodeBuyer = processCodeBuyer;
            // With model storage enabled the model is created here, between the before and after
            // instantiation hooks, and then given attributes, bound arguments, defaults and the
            // current context URL, in that order.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective becomes underlying value 0: (int)0 cast back to the enum. A
                // set perspective passes through its integer value unchanged.
                Model = new BiddersRepliesListItemsModel(BiddersRepliesListItemsInitActionEnum.Index, (AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListItemsPerspectiveEnum?)((_currentPerspective.HasValue) ? (int)_currentPerspective.Value : 0));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult retValue = new System.Web.Mvc.EmptyResult();            
            // The credit check comes before anything else runs. Without credits only the
            // insufficient-credits message is added, and the view is rendered unless the request
            // is AJAX.
            if (HasCreditsToPerformAction("BiddersRepliesListItems.Index"))
            {
                // IndexInternal runs only when the before-action meta action returns true. The
                // after-action hook runs right after it, and the view credit is recorded only if
                // the action succeeded.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    retValue = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // The credited action key is the screen code followed by
                        // ".BiddersRepliesListItems.Index", for example
                        // "BusinessLine.Tendering.BiddersRepliesListItems.BiddersRepliesListItems.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesListItems.Index", "BiddersRepliesListItems", "BusinessLine");
                    }
                }
                else
                {
                    // On a refused before-action the message is added, then the elements are built
                    // so a full (non-AJAX) request still renders the page around the message.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a refused before-action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retValue = View(ViewName, Model);
                }
            }
            return (retValue);
        }

        /// <summary>
        /// Initializes the model, stops with an EmptyResult if a redirect has been started, builds
        /// elements and view actions unless AvoidInitializingElements is set, and renders the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            InitModel();
            // Checked after InitModel, so a redirect started during model loading ends the request
            // with an empty body instead of rendering.
            if (IsRequestBeingRedirected) 
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // Elements are built after the model has been loaded because many of them read the
            // model (the grid paginator, the visibility delegates).
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Relative link back to this screen with the perspective as a query value. For the Default
        /// perspective the enum name is written, giving
        /// "Tendering/BiddersRepliesListItems/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Tendering/BiddersRepliesListItems/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// Returns the Index link only when a model exists and was created for the Index init
        /// action; otherwise it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if ((Model != null) && (Model.InitAction == BiddersRepliesListItemsInitActionEnum.Index))
            {
                result = GetIndexHyperLink();
            }
            return result;
        }

        /// <summary>
        /// Page id: the fixed id when the model is null or its perspective is Default, and null for
        /// any other perspective.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case BiddersRepliesListItemsPerspectiveEnum.Default:
                        result = "10006216";
                        break;
                }
            }
            else
            {
                result = "10006216";
            }
            return result;
        }

        /// <summary>
        /// Package id for the Default perspective only. It is null when the model is missing or has
        /// another perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case BiddersRepliesListItemsPerspectiveEnum.Default:
                        result = "tendering.10006216";
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Paging postback target. When there is neither stored model nor current model, it
        /// rebuilds the model from the posted perspective without calling the init service, then
        /// hands the indexes and page number to the internal handler.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BiddersRepliesListGoToPage(int startIdx, int endIdx, int pageNumber, BiddersRepliesListItemsPerspectiveEnum? currentPerspective, BiddersRepliesListItemsInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                // This flag makes InitModelInternal skip the service call, so the model is created
                // without loading data from the Tendering service.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, null, null);
            }
            return BiddersRepliesListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// GET sort endpoint for the grid. It passes the column Id and sort direction straight to
        /// the internal handler.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BiddersRepliesListOrderBy(string columnId, string sort)
        {
            return BiddersRepliesListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Loads the screen data through the Tendering service unless a paging postback has set
        /// AvoidCallingInitTransaction, then names the page.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitBiddersRepliesListItemsModelResponseMessage response = null;
                // The client lives only for this one call and is disposed by the using block
                // before the response is copied into the model.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitBiddersRepliesListItemsModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitBiddersRepliesListItemsModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitBiddersRepliesListItemsModel(request);
                }
                // An exception from the service call leaves the block before this line, so
                // FillModel only ever receives a response that was returned.
                FillModel(response);
                // Page name is the translated screen label, with "Bidders Replies List Items" as
                // the default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Bidders Replies List Items"));
            }
        }

        /// <summary>
        /// Copies only the response fields that are present into the model. Each copied value is
        /// also set as the node's original value, so right after loading the value and the original
        /// agree.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBiddersRepliesListItemsModelResponseMessage resp)
        {
            // A null or empty reply list leaves Model.BiddersRepliesList as it was. A list with at
            // least one entry is converted by the adapter onto the existing value.
            if ((resp.BiddersRepliesList != null) && (resp.BiddersRepliesList.Count > 0))
            {
                Model.BiddersRepliesList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.BiddersRepliesList.Value, resp.BiddersRepliesList);
                Model.BiddersRepliesList.OriginalValue = Model.BiddersRepliesList.Value;
            }
            // Nullable flags are copied only when set, so a response without
            // IsInBiddersRepliesList or HasLots keeps the model's previous values.
            System.Nullable<bool> isInBiddersRepliesList = resp.IsInBiddersRepliesList;
            if (isInBiddersRepliesList.HasValue)
            {
                Model.IsInBiddersRepliesList.Value = resp.IsInBiddersRepliesList;
                Model.IsInBiddersRepliesList.OriginalValue = Model.IsInBiddersRepliesList.Value;
            }
            if (resp.HasLots.HasValue)
            {
                Model.HasLots.Value = resp.HasLots;
                Model.HasLots.OriginalValue = Model.HasLots.Value;
            }
            // A null ProcessCodeBuyer in the response keeps the model's value; this value is also
            // passed to the detail modal.
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
            }
            // Hook that runs after all response fields have been copied.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the service request only for the Index init action, sending the captured list id,
        /// the buyer's process code and the init action's name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBiddersRepliesListItemsModelRequestMessage req)
        {
            if (Model.InitAction == BiddersRepliesListItemsInitActionEnum.Index)
            {
                // Reading .Value throws InvalidOperationException when Index was called without
                // listId, because the nullable is then empty.
                req.ListId = _indexListId.Value;
                req.ProcessCodeBuyer = _indexProcessCodeBuyer;
                req.ControllerInitActionName = BiddersRepliesListItemsInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Items of the two toolbars. Back is the default selection and GetToolBarSelectedItem can
        /// override it.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            ClosePopUp,
        }
    }
}

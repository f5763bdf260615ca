/*
 * Builds the server-side element tree for the company registration confirmation edit screen: a
 * breadcrumb trail, a main form holding a three-row table, and a toolbar with a back link and
 * save-and-return, save, edit and close-popup buttons. Each element lives in a protected field and
 * is created by a matching Initialize method that returns without work once that field is set, so
 * repeated calls reuse one instance. A parent initializer assigns its own field before calling its
 * child initializers, because each child copies the parent field into ParentElement when it is
 * constructed. The breadcrumb and the form reach the view through ViewData under "breadcrumbKey"
 * and "frmMainForm".
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Identity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<CompanyRegistrationConfirmationEditModel>
    {
        /// <summary>
        /// These three names are returned by the AreaName, ControllerName and ViewName overrides
        /// below, so changing one changes how the base controller identifies this screen.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyRegistrationConfirmationEdit";
        private const string VIEW_NAME = "CompanyRegistrationConfirmationEdit";

        /// <summary>
        /// Nullable so that "not yet determined" can be told apart from any enum value.
        /// </summary>
        private CompanyRegistrationConfirmationEditPerspectiveEnum? _currentPerspective;
        private CompanyRegistrationConfirmationEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Every element field starts null and is filled by its own Initialize method; the null
        /// check in that method is what makes it safe to call more than once.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowTop;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _btnSaveAndReturnButton;
        protected MVCViewButton _btnSaveButton;
        protected MVCViewButton _btnEditButton;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        protected MVCViewTableRow _trCompRegConfContentItemRow;
        protected MVCViewTableCell _trCompRegConfContentItemRowTdCell1;
        protected MVCViewFieldSet _fdsCompRegConfContentItemInformationP2Gen;
        protected MVCViewTable _fdsCompRegConfContentItemInformationP2GenTblHeaderTable;
        protected MVCViewTableRow _trNameRow;
        protected MVCViewTableCell _trNameRowTdCell1;
        protected MVCViewLabel _lblCompRegConfContentItemNameGen;
        protected MVCViewTableCell _trNameRowTdCell2;
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTableCell _trNameRowTdCell3;
        protected MVCViewTableRow _trDescriptionRow;
        protected MVCViewTableCell _trDescriptionRowTdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _trDescriptionRowTdCell2;
        protected MVCViewTextArea _txaDescription1Gen;
        protected MVCViewTableCell _trDescriptionRowTdCell3;
        protected MVCViewFieldSet _fdsCompRegConfContentItemConfigurationP2Gen;
        protected MVCViewTable _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration;
        protected MVCViewTableRow _trCountryRowLabel;
        protected MVCViewTableCell _trCountryRowLabelTdCell1;
        protected MVCViewLabel _lblCompRegConfContentItemCountryGen;
        protected MVCViewTableRow _trCountryRowSelect;
        protected MVCViewTableCell _trCountryRowSelectTdCell1;
        protected MVCViewAddRemoveList _trCountryRowSelectTdCell1ArlSelectCountries;
        protected MVCViewTableRow _trCompanyScopeRowLabel;
        protected MVCViewTableCell _trCompanyScopeRowLabelTdCellLabel;
        protected MVCViewLabel _lblCompanyScopeLabel;
        protected MVCViewTableRow _trCompanyScopeRowSelect;
        protected MVCViewTableCell _trCompanyScopeRowSelectTdCell1;
        protected MVCViewAddRemoveList _arlSelectScope;
        protected MVCViewTableRow _trWantToDORowLabel;
        protected MVCViewTableCell _trWantToDORowLabelTdCell1;
        protected MVCViewLabel _lblCompRegConfContentItemWantToDOGen;
        protected MVCViewTableRow _trWantToDORowSelect;
        protected MVCViewTableCell _trWantToDORowSelectTdCell1;
        protected MVCViewAddRemoveList _arlWhatTheyWantToDo;
        protected MVCViewFieldSet _fdsCompRegConfContentItemDefinitionP2Gen;
        protected MVCViewTable _tblCompRegConfHTMLCodeTable;
        protected MVCViewTableRow _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector;
        protected MVCViewTableCell _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell1;
        protected MVCViewTableCell _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewBreakline _brkMultiLanguageSelectorBreakline;
        protected MVCViewTableRow _tblCompRegConfHTMLCodeTableTrRow1;
        protected MVCViewTableCell _tblCompRegConfHTMLCodeTableTrRow1TdCell1;
        protected MVCViewRichTextArea _rtxaHTMLCode;
        protected MVCViewTextArea _txatxtHTMLCode;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowBottom;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The placeholder toolbar fields mirror the top toolbar's back link and four buttons one
        /// for one.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;
        protected MVCViewButton _tbToolBarPlaceholderBtnSaveAndReturnButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnSaveButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnEditButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewLink _tbToolBarPlaceholderLnkBack;

        private long? _updateId;
        private long? _viewId;
        /// <summary>
        /// Built on the first call to BreadCrumbAvailabledScreenCodes and returned unchanged on
        /// every later call.
        /// </summary>
        private List<string> availableScreenCodes;
    
        /// <summary>
        /// Feeds the toolbar's Selected delegate; returning null here leaves the choice to the
        /// toolbar's DefaultSelected value, and a derived controller can override this to pick
        /// another item.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
    
        /// <summary>
        /// "Community" matches the ReleaseName given to the redirect triggers and the toolbar in
        /// this class.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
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
    
        /// <summary>
        /// This string is also the prefix of the breadcrumb title label's id.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Companies.CompanyRegistrationConfirmationEdit";
            }
        }
    
        /// <summary>
        /// Does nothing once _breadcrumb exists, so the trail is built and stored in ViewData only
        /// on the first call.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
            
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                var tmpBreadCrumbElement = _breadcrumb;
        
                {
                    // Declared before construction because the Text lambda refers to tmpLabel
                    // itself, and a C# variable cannot be read inside its own initializer; the
                    // lambda runs later, after assignment.
                    MVCViewLabel tmpLabel = null;
                    // The id embeds the perspective at build time, e.g. perspective "Edit" gives
                    // "Community.Companies.CompanyRegistrationConfirmationEdit.Edit_Title", while
                    // the text is looked up each time it is read.
                    tmpLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit." + Model.CurrentPerspective + "_Title")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel",
                        Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", tmpLabel).Value),
                    
                    };
                    // List order is display order: this title label first, then the management
                    // link, then the admin dashboard link.
                    tmpBreadCrumbElement._list.Add(tmpLabel);
                }

                {
            // The link text is a fixed English string, not a translated value.
            var tmpLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.BreadCrumb")
            {
                Controller = this,
                Text = new StringValueWrapper("Company Registration Confirmation Pages Management"),
                CssClass = "BreadCrumbLink",
                

            };
            tmpBreadCrumbElement._list.Add(tmpLink);
            { 
                        // Clicking the link redirects to the Index action of
                        // CompanyRegistrationConfirmationManagement in the Companies area.
                        MVCViewElementRedirectToActionTrigger tmpTrigger = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Companies",
                            ControllerName = "CompanyRegistrationConfirmationManagement",
                            ReleaseName = "Community"
                        };
                        tmpLink.OnClick.Add(tmpTrigger);
                // Each link adds its target's screen code to the breadcrumb; these two codes are
                // the same ones BreadCrumbAvailabledScreenCodes returns, so the two lists must be
                // edited together.
                _breadcrumb.ScreenCodes.Add("Community.Companies.CompanyRegistrationConfirmationManagement");
                    {
                        var tmpLinkBack = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Admin Dashboard"),
                            CssClass = "BreadCrumbLink",
                        
                        };
                        tmpBreadCrumbElement._list.Add(tmpLinkBack);
                        { 
                                    // Same redirect pattern as the management link, pointing at
                                    // the AdminDashboard Index action in the Common area.
                                    MVCViewElementRedirectToActionTrigger tmpTriggerBack = new MVCViewElementRedirectToActionTrigger()
                                    {
                                        Controller = this,
                                        ActionName = "Index",
                                        AreaName = "Common",
                                        ControllerName = "AdminDashboard",
                                        ReleaseName = "Community"
                                    };
                                    tmpLinkBack.OnClick.Add(tmpTriggerBack);
                                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        
                            // Sits in the innermost block, but every block above it runs
                            // unconditionally within the null check, so ViewData receives the
                            // finished breadcrumb on the first call.
                            ViewData["breadcrumbKey"] = _breadcrumb;
                        }
                    }
                }
                }
            }
        }
        /// <summary>
        /// Lazily builds and caches the screen codes the breadcrumb can lead to; the cached list is
        /// returned as is, so callers that modify it change what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyRegistrationConfirmationManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// A constant override: the answer does not depend on the request, model or perspective.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Entry point of the form tree; it assigns _frmMainForm before building the table, because
        /// the table reads _frmMainForm as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                var tmpMainForm = _frmMainForm;

                {

                    // The table initializer must come after _frmMainForm is assigned; calling it
                    // first would leave the table's parent null, and its own null check would keep
                    // that value on later calls.
                    InitializeMainFormMainTableElement();
                    tmpMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                }
                // Stored only on first creation; later calls leave ViewData as it is.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the table and its three rows, each row recording this table as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _frmMainForm                    
                };
                var tmpMainTable = _frmMainFormTblMainTable;
                {

                    // Rows render in the order they are added: toolbar row at the top, content
                    // item row in the middle, bottom row last.
                    InitializeMainFormMainTableRowTopElement();
                    tmpMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowTop);
                    InitializeCompRegConfContentItemRowElement();
                    tmpMainTable.ChildElements.Add(_trCompRegConfContentItemRow);
                    InitializeMainFormMainTableRowBottomElement();
                    tmpMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowBottom);
                }
                
            }
        }
        
        /// <summary>
        /// Holds one cell, which in turn holds the top toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTopElement()
        {
            if (_frmMainFormTblMainTableTrRowTop == null)
            {
                _frmMainFormTblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                var tmptrRowTop = _frmMainFormTblMainTableTrRowTop;
                {

                    // The cell is created after the row field is assigned so that its
                    // ParentElement points at this row.
                    InitializeMainFormMainTableRowTopCell1Element();
                    tmptrRowTop.Cells.Add(_frmMainFormTblMainTableTrRowTopTdCell1);
                
                }
            }
        }
        
        /// <summary>
        /// Creates the cell and puts the top toolbar into it; the toolbar takes this cell as its
        /// parent, so the cell field is assigned first.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTopCell1Element()
        {
            if (_frmMainFormTblMainTableTrRowTopTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRowTop,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                var tmpCell1 = _frmMainFormTblMainTableTrRowTopTdCell1;
                {

                    InitializeToolBarElement();
                    tmpCell1.ChildElements.Add(_tbToolBar);
                }
            }
        }
        
        /// <summary>
        /// Configures the top toolbar: the back link on the left, the four action buttons on the
        /// right, then the OnPageToolBarInitialize hook.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                // DefaultSelected applies when the Selected delegate yields null, which
                // GetToolBarSelectedItem does unless overridden; Selected is a delegate, so the
                // choice is made when it is read, not here.
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRowTopTdCell1,
                    DefaultSelected = ToolBarEnum.SaveAndReturnButton,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        // Returns the folder label unchanged and ignores folderName, so toolbar
                        // captions show as written.
                        return new StringValueWrapper(folderLabel);
                    },
                    LeftElements = new MVCViewElementCollection(),
                };
                var tmptbToolBar = _tbToolBar;
                { 

                    // The back link goes into LeftElements; the right-hand buttons are added in
                    // the next block.
                    InitializeToolBarBackElement();
                    tmptbToolBar.LeftElements.Add(_tbToolBarLnkBack);
                    
                    // The script hides the back link when browser history has one entry, such as a
                    // page opened in a new tab, where going back has nowhere to go; it finds the
                    // link by the id "tbToolBar_lnkBack", so the back link's Id must keep that
                    // value.
                    tmptbToolBar.Instructions.Add( 
                        new MVCViewLiteralElement((string)null)
                        {
                            Content = "<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
                        }
                    );
                }

        
        { 
            // RightElements is set here rather than in the object initializer, so it exists only
            // after this line and before the buttons are added.
            tmptbToolBar.RightElements = new MVCViewElementCollection();
            // Buttons appear left to right in add order: save and return, save, edit, close popup.
            InitializeSaveAndReturnButtonElement();
            tmptbToolBar.RightElements.Add(_btnSaveAndReturnButton);
            InitializeSaveButtonElement();
            tmptbToolBar.RightElements.Add(_btnSaveButton);
            InitializeEditButtonElement();
            tmptbToolBar.RightElements.Add(_btnEditButton);
            InitializeToolBarClosePopUpElement();
            tmptbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // Runs after every toolbar element has been added, and only on the call that first
                // creates the toolbar, so an override sees the complete toolbar exactly once.
                OnPageToolBarInitialize(_tbToolBar);
            
            }
            }
        }
    }
}

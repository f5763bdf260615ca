/*
 * Builds the element tree for the administrative dossier template edit screen and publishes the
 * top-level pieces to the view through ViewData. Each Initialize method creates its element only
 * while the backing field is null, so repeated calls on one controller instance reuse the same
 * objects. Each method also sets the element's ParentElement from a parent field, then calls the
 * initializers of its children and adds them, which means parents must be assigned before their
 * children are built. The form contains a main table of three rows, and the first row holds a
 * toolbar with a back link, a save button and a close button. The breadcrumb and its list of
 * screen codes are built on a separate path.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Model;
using static AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated.AdministrativeDossierTemplateEditControllerGenerated;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// AdministrativeDossierTemplateEditControllerGenerated
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDossierTemplateEditModel>
    {
        /// <summary>
        /// These route names are returned by the AreaName, ControllerName and ViewName overrides,
        /// and AREA_NAME is reused for the breadcrumb redirect into the same area.
        /// </summary>
        private const string AREA_NAME = "Administrativedocuments";
        private const string CONTROLLER_NAME = "AdministrativeDossierTemplateEdit";
        private const string VIEW_NAME = "AdministrativeDossierTemplateEdit";

        AdministrativeDossierTemplateEditPerspectiveEnum? _currentPerspective;
        AdministrativeDossierTemplateEditInitActionEnum? _currentInitAction;
		/// <summary>
		/// Every element field stays null until its initializer runs. That null check is the only
		/// thing stopping an element from being created twice and added twice to its parent.
		/// </summary>
		protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _trMTR1;
        protected MVCViewTableCell _tdMTC1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC1TbToolBar;
        protected MVCViewButton _btnSaveDocument;
        protected MVCViewButton _tdMTC1TbToolBarBtnClosePopUp;
        protected MVCViewLink _tdMTC1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR3;
        protected MVCViewTableCell _tdMTC3;
        protected MVCViewTable _tblContentTable;
        protected MVCViewTableRow _trCTR1;
        protected MVCViewTableCell _tdCTC1;
        protected MVCViewFieldSet _tdCTC1FdsDocumentIdentificationFieldSet;
        protected MVCViewTable _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable;
		protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1;
        protected MVCViewLabel _lblDossierCodeLabel;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2;
        protected MVCViewTextBox _txtDossierCode;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3;
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1;
        protected MVCViewLabel _lblDossierNameLabel;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2;
        protected MVCViewTextBox _txtDossierName;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3;
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1;
        protected MVCViewLabel _lblDossierDescriptionLabel;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2;
        protected MVCViewTextBox _txtDossierDescription;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3;
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1;
        protected MVCViewLabel _lblCountryLabel;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2;
        protected MVCViewSelect _selCountry;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3;
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1;
        protected MVCViewLabel _lblImageLabel;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2;
        protected MVCViewContentZone _ctzImage;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3;
        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5;
        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1;
        protected MVCViewDiv _divDiv1;
        protected MVCViewTable _tblImageTable;
        protected MVCViewTableRow _trRow1;
        protected MVCViewTableCell _tdCell1;
        protected MVCViewButton _btnButtonAddImage;
        protected MVCViewLiteral _tdCell1LitLiteral1;
        protected MVCViewTableCell _trRow1TdCell2;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR4;
        protected MVCViewTableCell _tdMTC4;
        protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC4TbToolbarPlaceholder;
        protected MVCViewButton _tdMTC4TbToolbarPlaceholderBtnSaveDocument;
        protected MVCViewButton _tdMTC4TbToolbarPlaceholderBtnClosePopUp;
        protected MVCViewLink _tdMTC4TbToolbarPlaceholderLnkBack;

        /// <summary>
        /// Returning null means this class forces no selection. Derived controllers override it,
        /// and the change takes effect because the toolbar calls it lazily through a delegate.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// This value matches the ReleaseName set on the breadcrumb redirect triggers and on the
        /// toolbar.
        /// </summary>
        public override string ReleaseName 
        { 
            get { return "Community"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName 
        { 
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName 
        { 
            get { return VIEW_NAME; } 
        } 

        /// <summary>
        /// The screen code joins the release, area and controller names. The same string is the
        /// prefix of the breadcrumb title label's key.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Administrativedocuments.AdministrativeDossierTemplateEdit"; }
        }

        /// <summary>
        /// This is a plain backing store for the nullable template id, and the accessors below
        /// apply no validation.
        /// </summary>
        long? _updateAdministrativeDossierTemplateID;

        public long? UpdateAdministrativeDossierTemplateID
        {
            get { return this._updateAdministrativeDossierTemplateID; }
            set { this._updateAdministrativeDossierTemplateID = value; }
        }

        /// <summary>
        /// Initializes breadcrumb.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built once per controller instance. A second call changes neither
            // the list nor the ViewData entry.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",

                    Controller = this,                                        

                    _list = new List<MVCViewElement>(),

                };

                // The label key embeds Model.CurrentPerspective, so each perspective gets its own
                // key ending in "_Title". Model must therefore already be set when this runs.
                MVCViewLabel titleLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateEdit." + Model.CurrentPerspective + "_Title")
                {
                    Controller = this,

                    CssClass = "BreadCrumbLabel",
                };

                // Text is assigned after construction because the lambda passes titleLabel itself
                // to the placeholder lookup. Wrapping the lookup in a lambda defers it until the
                // wrapper asks for the value.
                titleLabel.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", titleLabel).Value);

                // Items are appended in a fixed order: the title, then the management link, then
                // the dashboard link.
                _breadcrumb._list.Add(titleLabel);

                // The link redirects to the Index action of the template management controller in
                // this controller's own area.
                _breadcrumb._list.Add(new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.BreadCrumb")
                {
                    Controller = this,

                    Text = new StringValueWrapper("Administrative Dossier Template Management"),

                    CssClass = "BreadCrumbLink",

                    OnClick = 
                    {
                        
                        new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,

                            ActionName = "Index",

                            AreaName = AREA_NAME,
   
                            ControllerName = "AdministrativeDossierTemplateManagement",

                            ReleaseName = "Community",

                        }
                        
                    }
                    ,
                });

                // The ScreenCodes entries mirror the links just added. They are the same two codes
                // returned by BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("Community.Administrativedocuments.AdministrativeDossierTemplateManagement");

                // This link leaves the area and targets the Index action of AdminDashboard in the
                // Common area.
                _breadcrumb._list.Add(new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,

                    Text = new StringValueWrapper("Admin Dashboard"),

                    CssClass = "BreadCrumbLink",

                    OnClick = 
                    {
                        
                        new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,

                            ActionName = "Index",

                            AreaName = "Common",
   
                            ControllerName = "AdminDashboard",

                            ReleaseName = "Community",

                        }
                        
                    }
                    ,
                });

                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                // The view retrieves the finished breadcrumb from ViewData under the key
                // "breadcrumbKey".
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        List<string> availableScreenCodes;

        /// <summary>
        /// The list is built on the first call and then cached. Every caller receives the same
        /// mutable instance, so editing the returned list changes what later calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();

                availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDossierTemplateManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

        public virtual void InitializeMainFormElement()
        {
            // The form is created before the main table is initialized, because the table's
            // ParentElement reads _frmMainForm.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // The initializer assigns _frmMainFormTblMainTable before the next line reads it.
                // Skipping that call would add null to the form.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

                // This is the form's root element, and it is published to the view under the key
                // "frmMainForm".
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,

                };

                // The rows are added as MTR1, MTR3 and then MTR4, with each initializer run
                // directly before its field is added. Reordering these pairs changes the row order
                // of the table.
                InitializeMTR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_trMTR1);
                InitializeMainFormMainTableMTR3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR3);
                InitializeMainFormMainTableMTR4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR4);
            }
        }

        public virtual void InitializeMTR1Element()
        {
            if (_trMTR1 == null)
            {
                // ParentElement is copied from _frmMainFormTblMainTable at this moment. Calling
                // this method before the main table exists would therefore leave the row with a
                // null parent.
                _trMTR1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMTR1",
                    Cells = new MVCViewTableCellCollection(),

                    ParentElement = _frmMainFormTblMainTable,

                };

                InitializeMTC1Element();
                _trMTR1.Cells.Add(_tdMTC1);
            }
        }

        public virtual void InitializeMTC1Element()
        {
            if (_tdMTC1 == null)
            {
                // As with the row, the cell takes _trMTR1 as its parent, so the row must already
                // be assigned.
                _tdMTC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdMTC1",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    ParentElement = _trMTR1,

                };

                InitializeMTC1ToolBarElement();
                _tdMTC1.ChildElements.Add(_tdMTC1TbToolBar);
            }
        }


        /// <summary>
        /// Initializes _tdMTC1TbToolBar element.
        /// </summary>
        public virtual void InitializeMTC1ToolBarElement()
        {
            if (_tdMTC1TbToolBar == null)
            {
                // The toolbar is constructed with an empty string argument, and its left and right
                // collections are created empty so the initializers below can add to them.
                _tdMTC1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) 
                {
                    Controller = this,
                    Id = "tdMTC1_tbToolBar",
                    DefaultSelected = ToolBarEnum.SaveDocument,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    LeftElements = new MVCViewElementCollection(),

                    Instructions = 
                    {
                        
                        new MVCViewLiteralElement()
                        {
                            // This inline script hides the back link when the browser history has
                            // only one entry. The jQuery selector must stay identical to the back
                            // link's element Id, or the hide silently does nothing.
                            Content = "<script> if(history.length == 1) $('#tdMTC1_tbToolBar_lnkBack').hide(); </script>",
                        }
                    }
                    ,

                    RightElements = new MVCViewElementCollection(),

                    ParentElement = _tdMTC1,

                };

                // The back link goes into the left collection, and the save and close buttons go
                // into the right collection in that order. Each initializer must assign its field
                // before the Add that follows it.
                InitializeMTC1ToolBarBackElement();
                _tdMTC1TbToolBar.LeftElements.Add(_tdMTC1TbToolBarLnkBack);

                InitializeSaveDocumentElement();
                _tdMTC1TbToolBar.RightElements.Add(_btnSaveDocument);
                InitializeMTC1ToolBarClosePopUpElement();
                _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnClosePopUp);

                // This hook runs last, so any subclass customisation sees the toolbar with all
                // three child elements already attached.
                OnPageToolBarInitialize(_tdMTC1TbToolBar);
            }

        }

        public virtual void InitializeSaveDocumentElement()
        {
            if (_btnSaveDocument == null)
            {
                // The save button's ParentElement is the top toolbar, so _tdMTC1TbToolBar must
                // already be assigned, which holds when this is called from
                // InitializeMTC1ToolBarElement.
                _btnSaveDocument = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnSaveDocument",

                    CssClass = "btn btn-secondary btn-sm",

                    OnClick =
                    {

                        new MVCViewElementPostBackTrigger()
                        {
                            // AreaName and ControllerName read the overridden properties, which
                            // resolve to "Administrativedocuments" and
                            // "AdministrativeDossierTemplateEdit". The postback therefore targets
                            // this controller's Save action.
                            AreaName = AreaName,
                            ControllerName = ControllerName,

                            BypassFormSubmit = false,
                            ActionName = "Save",
                            UseAjax = true,

                            // Defines if form should be blocked until AJAX result completes.
                            BlockForm = true,
                        }
                    }
                    ,

                    ParentElement = _tdMTC1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("Save"),
                    Title = InitializePerspectivePlaceholderToolTip("Save"),
                 
                };

                // Text is assigned outside the initializer because the placeholder lookup receives
                // the button instance, which does not exist until construction finishes.
                _btnSaveDocument.Text = InitializePerspectivePlaceholderValue("Save", _btnSaveDocument);

                // This call runs after the text is set and passes the single service action key
                // "AdministrativeDossierTemplateEdit.Save" together with the button it belongs to.
                GetServiceActionConfiguration(new List<string>()
        {
            "AdministrativeDossierTemplateEdit.Save"
        },_btnSaveDocument);


            }
        }
    }
}

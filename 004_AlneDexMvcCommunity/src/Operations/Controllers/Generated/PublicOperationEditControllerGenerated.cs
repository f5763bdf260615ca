using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics.Contracts;

using System.IdentityModel.Tokens;
using System.Security.Claims;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;


using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

using System.Transactions;


using Fenlalio.CommonLibrary.Services.Contracts.Data;


using AlneDex.Mvc.Community.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
    {
        private const string AREA_NAME = "Operations";
        private const string CONTROLLER_NAME = "PublicOperationEdit";
        private const string VIEW_NAME = "PublicOperationEdit";
        #region Private Members

        /// <summary>
        /// Both values are nullable, so null means no perspective or init action has been set.
        /// </summary>
        private PublicOperationEditPerspectiveEnum? _currentPerspective;

        private PublicOperationEditInitActionEnum? _currentInitAction;

        #endregion

        #region Protected Widget Members

        /// <summary>
        /// Declaration of the container for the PageTitle.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Declaration of the contentTable of the PageTitle form.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Declaration of the row of the _frmMainFormTblMainTable PageTitle, contains the ToolBar.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow0;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTable PageTitle, contains the ToolBar.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow0TdCell1;
        /// <summary>
        ///  The ToolBar used on PublicOperationEdit's view
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow0TdCell1TbToolBar;
        /// <summary>
        ///  Cancel item on ToolBar
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel;
        /// <summary>
        ///  Save item on ToolBar
        /// </summary>
        protected MVCViewButton _btnSave;
        /// <summary>
        ///  Close item on ToolBar
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp;
        /// <summary>
        ///  Back Link item on ToolBar
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack;
        /// <summary>
        /// Declaration of the second row of the _frmMainFormTblMainTable PageTitle, contains the filter form.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow1 PageTitle, contains the filter form.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Declaration of the third row of the _frmMainFormTblMainTable PageTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        /// <summary>
        ///  Operation identification
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet;
        /// <summary>
        ///  Operation identidication table
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable;
        /// <summary>
        /// Declaration of the row of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable PageTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1;
        /// <summary>
        ///  Label
        /// </summary>
        protected MVCViewLabel _lblPublicOperationNameLabel;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2;
        /// <summary>
        ///  Public operation name
        /// </summary>
        protected MVCViewTextBox _txtPublicOperationName;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell3;
        /// <summary>
        /// Declaration of the row of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable PageTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1;
        /// <summary>
        ///  Label
        /// </summary>
        protected MVCViewLabel _lblPublicOperationReferenceLabel;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2;
        /// <summary>
        ///  Public Operation Reference
        /// </summary>
        protected MVCViewTextBox _txtPublicOperationReference;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell3;
        /// <summary>
        /// Declaration of the row of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable PageTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1;
        /// <summary>
        ///  Label
        /// </summary>
        protected MVCViewLabel _lblPublicOperationDescriptionLabel;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2;
        /// <summary>
        ///  Public operation description
        /// </summary>
        protected MVCViewTextArea _txaPublicOperationDescription;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell3;
        /// <summary>
        /// Declaration of the row of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable PageTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1;
        /// <summary>
        ///  Label text for companies
        /// </summary>
        protected MVCViewLabel _lblCompaniesLookUpLabel;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2;
        /// <summary>
        ///  The selected company.
        /// </summary>
        protected MVCViewLookup _lkpCompaniesLookUp;
        /// <summary>
        ///  The hidden property that stores the object's internalId.
        /// </summary>
        protected MVCViewHidden _hdnCompaniesLookUpHidden;
        /// <summary>
        ///  The input text for the lookup
        /// </summary>
        protected MVCViewTextBox _txtCompaniesLookUpText;
        /// <summary>
        ///  The "Select" button/link 
        /// </summary>
        protected MVCViewButton _btnCompaniesLookUpButton;
        /// <summary>
        ///  Displays the selected company name.
        /// </summary>
        protected MVCViewSpan spnCompanyName;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell3;
        /// <summary>
        ///  Operation Location
        /// </summary>
        protected MVCViewFieldSet _fdsLocationIdentidication;
        /// <summary>
        ///  Operation Location Table
        /// </summary>
        protected MVCViewTable _tblLocationTable;
        /// <summary>
        /// Declaration of the row of the _tblLocationTable PageTitle
        /// </summary>
        protected MVCViewTableRow _tblLocationTableTrRow1;
        /// <summary>
        /// Declaration of the cell of the _tblLocationTableTrRow1 PageTitle
        /// </summary>
        protected MVCViewTableCell _tblLocationTableTrRow1TdCell1;
        /// <summary>
        ///  Label
        /// </summary>
        protected MVCViewLabel _lblOperationAddress;
        /// <summary>
        /// Declaration of the cell of the _tblLocationTableTrRow1 PageTitle
        /// </summary>
        protected MVCViewTableCell _tblLocationTableTrRow1TdCell2;
        /// <summary>
        ///  The selected Address.
        /// </summary>
        protected MVCViewLookup _lkpPOLocation;
        /// <summary>
        ///  The hidden property that stores the object's internalId.
        /// </summary>
        protected MVCViewHidden _hdnPOLocationHidden;
        /// <summary>
        ///  The input text for the lookup
        /// </summary>
        protected MVCViewTextBox _txtPOLocationText;
        /// <summary>
        ///  The lookup button
        /// </summary>
        protected MVCViewButton _btnPOLocationButton;
        /// <summary>
        ///  Displays the street where the selected address is located.
        /// </summary>
        protected MVCViewSpan _lkpPOLocationAcplAutoCompleteLocationSpnItemStreetAddress;
        /// <summary>
        /// Declaration of the cell of the _tblLocationTableTrRow1 PageTitle
        /// </summary>
        protected MVCViewTableCell _tblLocationTableTrRow1TdCell3;
        /// <summary>
        /// Declaration of the row of the _tblLocationTable PageTitle
        /// </summary>
        protected MVCViewTableRow _tblLocationTableTrRow2;
        /// <summary>
        /// Declaration of the cell of the _tblLocationTableTrRow2 PageTitle
        /// </summary>
        protected MVCViewTableCell _tblLocationTableTrRow2TdCell1;
        /// <summary>
        ///  Include for the Location
        /// </summary>
        protected MVCViewInclude<AlneDex.Mvc.Community.Common.Controllers.LocationEditController, AlneDex.Mvc.Community.Common.Models.LocationEditModel, PublicOperationEditModel> _tblLocationTableTrRow2TdCell1IncDossierLocationDetail;
        /// <summary>
        /// Declaration of the row of the _frmMainFormTblMainTable PageTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        /// <summary>
        /// Declaration of the cell of the _frmMainFormTblMainTableTrRow3 PageTitle
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        /// <summary>
        ///  The ToolBar used on PublicOperationEdit's view
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
        /// <summary>
        ///  Cancel item on ToolBar
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel;
        /// <summary>
        ///  Save item on ToolBar
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave;
        /// <summary>
        ///  Close item on ToolBar
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        /// <summary>
        ///  Back Link item on ToolBar
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
        #endregion

        #region Private Members

        /// <summary>
        /// Null means no id has been set.
        /// </summary>
        private long? _updateId;

        private long? _viewId;

        private string _getCompaniesInputText;

        #endregion

        #region Generated Attributes

        ///<summary>
        /// Gets the Id of the current selected item on the ToolBar
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Null means no explicit selection, so the toolbar falls back to its default item.
            return null;
        }
        #endregion
        public override String ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        public override String ScreenCode
        {
            get
            {
                // The screen code is also the prefix of the breadcrumb title resource key, which
                // is built from the same text.
                return "Community.Operations.PublicOperationEdit";
            }
        }
        /// <summary>
        ///  The text that will be used as pattern when if the search clause is used only to filter a list of objects.
        /// </summary>
        public string GetCompaniesInputText
        {
            get
            {
                // The doubled semicolon is an empty statement and has no effect.
                return _getCompaniesInputText; ;
            }

            set
            {
                _getCompaniesInputText = value;
            }
        }

        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built once per controller instance; later calls keep the first
            // one, including its title key taken from the perspective at that moment.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The resource key depends on Model.CurrentPerspective, so Model must already be
                // set before the breadcrumb is built, and each perspective needs its own
                // "<perspective>_PageTitle" entry.
                MVCViewLabel _pageTitle = new MVCViewLabel("Community.Operations.PublicOperationEdit." + Model.CurrentPerspective + "_PageTitle")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                ((MVCViewSpan)_pageTitle).Text = new
                                DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("PageTitle", _pageTitle).Value);
                _breadcrumb._list.Add(_pageTitle);
                // The view reads the breadcrumb from ViewData under "breadcrumbKey"; the key must
                // match the view.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        // Adds the possible codes to be displayed in the breadcrumb, could be customized in code
        List<string> availableScreenCodes;
        /// <summary>
        /// The list is created on first call and the same instance is returned after that, so
        /// callers can add screen codes to it and they persist for this controller instance. An
        /// empty list is returned when nothing was added.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Initializes the element frmMainForm, the container all the elements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each Initialize method builds its element only when the field is still null. A
            // subclass can assign a field beforehand to replace an element, and repeated calls
            // never duplicate children.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Id = "frmMainForm",
                    Controller = this,
                };
                // The collection must exist before the child is built and added, or the Add call
                // has nothing to add to.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The view renders the form from ViewData["frmMainForm"]; the key must match the
                // view.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the element frmMainFormTblMainTable, the main contentTable of the PageTitle form.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // The main table is parented to _frmMainForm, so it expects the form to be created
            // first, as InitializeMainFormMainTableElement does; called alone it gets a null
            // parent.
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Id = "frmMainForm_tblMainTable",
                    Controller = this,
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                // Rows are added in order 0 to 3: top toolbar, filter row, identification fields,
                // bottom toolbar. The order of the Add calls is the order they render.
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow0Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow0);
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }

        /// <summary>
        /// Initializes the element frmMainFormTblMainTableTrRow0, the row of the main contentTable of the PageTitle form.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Element()
        {
            // The row is parented to _frmMainFormTblMainTable, so the table must be created before
            // this runs.
            if (_frmMainFormTblMainTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrRow0 = new MVCViewTableRow()
                {
                    Id = "frmMainForm_tblMainTable_trRow0",
                    Controller = this,
                    ParentElement = _frmMainFormTblMainTable
                };
                _frmMainFormTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow0TdCell1);
            }
        }
        /// <summary>
        /// Initializes the element frmMainFormTblMainTableTrRow0Cell1, the cell of contentTable tblMainTable of the PageTitle form.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1Element()
        {
            // The cell is parented to _frmMainFormTblMainTableTrRow0, so the row must be created
            // before this runs.
            if (_frmMainFormTblMainTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1",
                    Controller = this,
                    ParentElement = _frmMainFormTblMainTableTrRow0
                };
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow0Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }
        /// <summary>
        ///  The ToolBar used on PublicOperationEdit's view
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarElement()
        {
            // The toolbar is parented to _frmMainFormTblMainTableTrRow0TdCell1, so the cell must
            // be created before this runs.
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBar == null)
            {
                // The empty string is passed as the selected id; actual selection comes from the
                // Selected delegate, falling back to DefaultSelected, which is Save.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") // selectedId
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1,
                    DefaultSelected = ToolBarEnum.Save,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",

                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow0Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack);
                // The script hides the back link when the browser history has only one entry, so a
                // page opened fresh (a new tab or popup) shows no back link that would leave the
                // site or do nothing. The selector must match the Id given to the back link;
                // renaming that link's Id or this toolbar's Id silently breaks the hide.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.Instructions.Add(new
                                MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // Right-side items render in the order added: Cancel, Save, Close.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow0Cell1ToolBarCancelElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel);
                InitializeSaveElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_btnSave);
                InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp);
                // Called last, after all items are added, so the hook sees the complete toolbar
                // and can change or remove items.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }
    }
}

/*
 * Builds, on demand, a server-side tree of view elements for a popup form: a form holding a table
 * whose rows hold cells, and a toolbar whose right side holds two buttons. Each Initialize method
 * builds its element only while the backing field is null, calls the initializer for each child,
 * and then adds that child to its own collection. The root form is stored in ViewData under
 * "frmMainForm", and InitializeMainFormElement is the entry point that builds the whole tree. The
 * class also returns fixed identity strings for the controller. It holds plain properties for
 * location lookup and country-change parameters.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.ReferenceData.Mvc.App.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.List;
using Fenlalio.CommonLibrary.MvcLib.Events;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Discussions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;

using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Proxy.DocumentsManager;

using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;

using Fenlalio.CommonLibrary.Entities.Profiler.Concrete;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Events;
using Fenlalio.CommonLibrary.MvcBase.EventArgs;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Proxies;
using Fenlalio.CommonLibrary.Common.Configurations;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Flow;



 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Associated model:
    /// <see cref="CompanyCreateWithoutResponsibleModel" />
    /// </summary>
    /// 

    public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
    {        
        /// --------------------------------------------------------
        /// Private Static Constants

        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// ControllerName and ViewName return these two constants, which hold the same text, so
        /// changing one does not change the other.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyCreateWithoutResponsible";
        private const string VIEW_NAME = "CompanyCreateWithoutResponsible";        

        /// --------------------------------------------------------

        private CompanyCreateWithoutResponsiblePerspectiveEnum? _currentPerspective;



        /// --------------------------------------------------------
        /// Websites Elements

        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each element field stays null until its Initialize method runs. The null checks in those
        /// methods mean an element is built at most once per controller instance, and an element
        /// set beforehand (for example by an override) is kept as is.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContent;
        protected MVCViewTableRow _frmMainFormTblContentTrToolBar;
        protected MVCViewTableCell _frmMainFormTblContentTrToolBarTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContentTrToolBarTdCell1TbToolBar;
        /// <summary>
        /// The toolbar initializer adds this button and the close-popup button below it to the
        /// toolbar's RightElements, in that order.
        /// </summary>
        protected MVCViewButton _btnCreateButton;
        protected MVCViewButton _frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp;
        protected MVCViewTableRow _frmMainFormTblContentTrTitle;
        protected MVCViewTableCell _frmMainFormTblContentTrTitleTdCell1;
        protected MVCViewPageTitle _spnRegisterNewCompanyP2Gen;
        protected MVCViewTableRow _frmMainFormTblContentTrMain;
        protected MVCViewFieldSet _fdsCompanyIdentificationArea;
        protected MVCViewTableRow _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3;
        protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell1;
        protected MVCViewLabel _lblCompanyNameGen;
        protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell2;
        protected MVCViewTextBox _txtCompanyName;
        protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow3TdCell3;
        protected MVCViewLabel _lblCountryGen;
        protected MVCViewTextBox _txtCountry;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel;
        protected MVCViewLabel _lblLocationLabelGen;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField;
        protected MVCViewLookup _lkpLocationElement1;
        protected MVCViewHidden _hdnLocationElement1Hidden;
        protected MVCViewTextBox _txtLocationElement1Text;
        protected MVCViewButton _btnLocationElement1Button;
        protected MVCViewSpan _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationCode;
        protected MVCViewSpan _lkpLocationElement1AcplAutoCompleteLocationSpnLocationSeparator;
        protected MVCViewSpan _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationName;
        protected MVCViewSpan _spnLocationElement2;
        protected MVCViewSpan _spnLocationElement3;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCell3;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell1;
        protected MVCViewLabel _lblAddressGen;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2;
        protected MVCViewTextBox _txtAddress;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell3;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1;
        protected MVCViewLabel _lblZipCodeGen;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2;
        protected MVCViewTextBox _txtZipCode;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell3;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell1;
        protected MVCViewLabel _lblOfficeEmailGen;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell2;
        protected MVCViewTextBox _txtEmail;
        protected MVCViewTableCell _fdsContractsInformationAreaTblContractsInformationTableTrRow8TdCell3;
        protected MVCViewTableRow _frmMainFormTblContentTrButtons;
        protected MVCViewTableCell _frmMainFormTblContentTrButtonsTdCell1;
        /// <summary>
        /// The bottom button row has its own toolbar and its own create and close buttons, held in
        /// fields separate from the top toolbar's buttons.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolder;
        protected MVCViewButton _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnCreateButton;
        protected MVCViewButton _frmMainFormTblContentTrButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp;


        /// --------------------------------------------------------
        /// Toolbar

        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // The toolbar's Selected delegate calls this method. Returning null means no item is
            // chosen here, and the widget is also given ToolBarEnum.CreateButton as
            // DefaultSelected. A derived controller can override it to pick an item per request.
            return null;
        }

        /// --------------------------------------------------------



        /// --------------------------------------------------------
        /// Controller Info

        public override string ReleaseName
        {
            // This literal is repeated as the toolbar widget's ReleaseName, so the two must be
            // kept the same by hand.
            get { return "BusinessLine"; }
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

        public override string ScreenCode
        {
            // Written as one literal made of the release, area and controller names. It does not
            // follow AREA_NAME or CONTROLLER_NAME if those constants change.
            get { return "BusinessLine.Tendering.CompanyCreateWithoutResponsible"; }
        }


        ///<summary>
        /// String sent to the Web Service.
        /// </summary>
        private string _getLocationsInputText;

        ///<summary>
        /// This is a param that must be sent to the Web Service method.
        /// </summary>
        private string _getLocationsCountryCode;

        ///<summary>
        /// This is a param that must be sent to the Web Service method.
        /// </summary>
        private long? _getLocationsFieldGroupId;

        ///<summary>
        /// This is a param that must be sent to the Web Service method.
        /// </summary>
        private long? _getLocationsFieldId;

        ///<summary>
        /// This is a param that must be sent to the Web Service method.
        /// </summary>
        private int? _getLocationsFieldGroupIdx;

        ///<summary>
        /// This is a param that must be sent to the Web Service method.
        /// </summary>
        private int? _getLocationsFieldIdx;

        ///<summary>
        /// The value of the selected field in the user web page.
        /// </summary>
        private string _onLocationSelectedValue;

        ///<summary>
        /// This is a param that must be sent to the Web Service method.
        /// </summary>
        private string _onLocationSelectedPopupModelKey;
        /// <summary>
        /// Backs OnCountryChangeCountryCode. Unlike the fields above, it has no summary.
        /// </summary>
        private string _onCountryChangeCountryCode;
        /// <summary>
        /// These properties only read and write their backing fields, with no checks. For the
        /// nullable ids and indexes, null means no value was set.
        /// </summary>
        public string GetLocationsInputText
        {
            get { return _getLocationsInputText; }
            set { _getLocationsInputText = value; }
        }

        public string GetLocationsCountryCode
        {
            get { return _getLocationsCountryCode; }
            set { _getLocationsCountryCode = value; }
        }

        public long? GetLocationsFieldGroupId
        {
            get { return _getLocationsFieldGroupId; }
            set { _getLocationsFieldGroupId = value; }
        }

        public long? GetLocationsFieldId
        {
            get { return _getLocationsFieldId; }
            set { _getLocationsFieldId = value; }
        }

        public int? GetLocationsFieldGroupIdx
        {
            get { return _getLocationsFieldGroupIdx; }
            set { _getLocationsFieldGroupIdx = value; }
        }

        public int? GetLocationsFieldIdx
        {
            get { return _getLocationsFieldIdx; }
            set { _getLocationsFieldIdx = value; }
        }

        public string OnLocationSelectedValue
        {
            get { return _onLocationSelectedValue; }
            set { _onLocationSelectedValue = value; }
        }

        public string OnLocationSelectedPopupModelKey
        {
            get { return _onLocationSelectedPopupModelKey; }
            set { _onLocationSelectedPopupModelKey = value; }
        }

        public string OnCountryChangeCountryCode
        {
            get { return _onCountryChangeCountryCode; }
            set { _onCountryChangeCountryCode = value; }
        }

        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes. Nothing in this class adds
        /// entries to it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Never returns null. The same list instance comes back on every call, so entries a caller
        /// adds are seen by all later callers on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// --------------------------------------------------------

        protected override bool DisableAccessValidation()
        {
            // Returns true for every request, with no condition. A derived controller must
            // override it to return anything else.
            return true;
        }

        /// <summary>
        /// Entry point for building the element tree. Because the ViewData assignment sits inside
        /// the null check, the form is stored only by the call that creates it. If _frmMainForm was
        /// already set elsewhere, it is not stored here.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The collection is created before the child initializer runs so that the Add
                // below has a list to add to.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentElement();

                // This Add runs after InitializeMainFormContentElement, which is expected to have
                // set _frmMainFormTblContent. An override that leaves the field null would add a
                // null child.
                _frmMainForm.ChildElements.Add(_frmMainFormTblContent);

                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormContentElement()
        {
            if (_frmMainFormTblContent == null)
            {
                // ParentElement reads _frmMainForm at this moment. It is set only when
                // InitializeMainFormElement ran first. If this method is called on its own, the
                // parent is null.
                _frmMainFormTblContent = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContent",
                    CssClass = "Form",
                    ParentElement = _frmMainForm
                };

                // As with the form, the table's collection exists before any row initializer runs.
                _frmMainFormTblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentToolBarElement();

                // The order of these four Adds sets the table's row order: toolbar, title, main
                // content, then buttons. Reordering the calls reorders the rendered rows.
                _frmMainFormTblContent.ChildElements.Add(_frmMainFormTblContentTrToolBar);
                
                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentTitleElement();

                _frmMainFormTblContent.ChildElements.Add(_frmMainFormTblContentTrTitle);
                
                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentMainElement();

                _frmMainFormTblContent.ChildElements.Add(_frmMainFormTblContentTrMain);
                
                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentButtonsElement();

                _frmMainFormTblContent.ChildElements.Add(_frmMainFormTblContentTrButtons);
            }
        }

        public virtual void InitializeMainFormContentToolBarElement()
        {
            if (_frmMainFormTblContentTrToolBar == null)
            {
                // The parent link is correct only because InitializeMainFormContentElement creates
                // the table before calling this method.
                _frmMainFormTblContentTrToolBar = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContent_trToolBar",
                    ParentElement = _frmMainFormTblContent
                };

                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection,
                // not in ChildElements as the form, table and cell do.
                _frmMainFormTblContentTrToolBar.Cells = new MVCViewTableCellCollection();

                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentToolBarCell1Element();

                // The cell is added after its initializer has built it and its toolbar, so the row
                // receives a fully built cell.
                _frmMainFormTblContentTrToolBar.Cells.Add(_frmMainFormTblContentTrToolBarTdCell1);
            }
        }

        public virtual void InitializeMainFormContentToolBarCell1Element()
        {
            if (_frmMainFormTblContentTrToolBarTdCell1 == null)
            {
                // The parent link relies on InitializeMainFormContentToolBarElement having created
                // the row before calling this method.
                _frmMainFormTblContentTrToolBarTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContent_trToolBar_tdCell1",
                    ParentElement = _frmMainFormTblContentTrToolBar
                };

                _frmMainFormTblContentTrToolBarTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentToolBarCell1ToolBarElement();

                // Adds the toolbar widget built by the call above as the cell's only child.
                _frmMainFormTblContentTrToolBarTdCell1.ChildElements.Add(_frmMainFormTblContentTrToolBarTdCell1TbToolBar);
            }
}

        public virtual void InitializeMainFormContentToolBarCell1ToolBarElement()
        {
            if (_frmMainFormTblContentTrToolBarTdCell1TbToolBar == null)
            {
                // Selected is a lambda, so GetToolBarSelectedItem is called whenever the widget
                // reads it, not once at build time. An override's current answer is therefore what
                // counts.
                _frmMainFormTblContentTrToolBarTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContent_trToolBar_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblContentTrToolBarTdCell1,
                    DefaultSelected = ToolBarEnum.CreateButton,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = delegate(string folderName, string folderLabel)
                    {
                        // folderName is ignored and the label comes back unchanged inside a
                        // wrapper. For example, ("any", "Close") yields a wrapper holding "Close".
                        return new StringValueWrapper( folderLabel );
                    }
                };

                // Right-side items go into a non-generic MVCViewElementCollection. It is created
                // before either button initializer runs so that the two Adds below have a target.
                _frmMainFormTblContentTrToolBarTdCell1TbToolBar.RightElements = new MVCViewElementCollection();


                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeCreateButtonElement();

                // Adds _btnCreateButton right after its initializer. If an override of that
                // initializer leaves the field null, null is added.
                _frmMainFormTblContentTrToolBarTdCell1TbToolBar.RightElements.Add(_btnCreateButton);
                
                // Called method is responsible for initializing all the child Elements of this Element.
                InitializeMainFormContentToolBarCell1ToolBarClosePopUpElement();

                // The close-popup button is added second, so it comes after the create button.
                // OnPageToolBarInitialize is called next, after both buttons are in RightElements,
                // so it sees them and can add to or change the toolbar. It runs only when the
                // toolbar is first built.
                _frmMainFormTblContentTrToolBarTdCell1TbToolBar.RightElements.Add(_frmMainFormTblContentTrToolBarTdCell1TbToolBarBtnClosePopUp);

                // Place holder for tool bar elements initialization.
                OnPageToolBarInitialize(_frmMainFormTblContentTrToolBarTdCell1TbToolBar);
            }
        }
    }
}

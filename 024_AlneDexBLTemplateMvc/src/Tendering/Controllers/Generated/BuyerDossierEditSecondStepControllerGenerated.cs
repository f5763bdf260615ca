using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.ApplicationArea;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.ReferenceData;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.EntitiesBase.Translator;
using AlneDex.BLTemplate.MetaModels;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.Commons.Common;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.BLTemplate.Mvc.CommonWorkflow.Controllers;
using AlneDex.BLTemplate.Mvc.CommonWorkflow.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using SessionParameterNames = AlneDex.ProcurementProcedureDocuments.MetaModel.SessionParameterName;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Commons.Reporting.Controllers;
using AlneDex.BLTemplate.Mvc.Commons.Reporting.Models;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Controllers;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Init;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Models.Common;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Models.Query;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Models.Common.DossierTabVisibilityConfiguration;
using AlneDex.CommonBusiness.Mvc.CommonBusiness.Controllers.Common;
using AlneDex.CommonBusiness.Mvc.CommonBusiness.Models.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureEngine.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureEngine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Workflow.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Workflow.Models;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.Validation;
using Vortal.ReferenceData.Mvc.ReferenceData.Controllers;
using Vortal.BI.MvcLib.BI.Controllers;
using Vortal.BI.MvcLib.BI.Models;
using AlneDex.Mvc.Community.Community.Controllers;
using AlneDex.Mvc.Community.Community.Definitions;
using AlneDex.Mvc.Community.Community.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.BusinessItemLibrary.MVC.Support.Extensions;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MetaModels.Search;
using AlneDex.Mvc.Marketplace.Marketplace.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.CommonBusiness.Models.UI;
using AlneDex.BusinessItemLibrary.MVC.Support.Common;
using ModelsSessionParameters = AlneDex.ProcurementProcedureDocuments.MetaModel.SessionParameterName;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Workflow.Configuration;
using Fenlalio.CommonLibrary.Exceptions.Client;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Models.BIProcedures;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Controllers.BIProcedures;
using AlneDex.Mvc.Marketplace.Marketplace.Models.Common;
using AlneDex.Mvc.Marketplace.Marketplace.Models.ItemManagement;
using AlneDex.Mvc.Marketplace.Marketplace.Models.Marketplace;
using AlneDex.Mvc.Marketplace.Marketplace.Models.Query;
using AlneDex.Mvc.Marketplace.Marketplace.Models.UserManagement;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel.ProcedureEngine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel.Profile;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Workflow.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Client.CommonBusiness.Models.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.Models.Extensions;
using Vortal.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.CommonBusiness.Models.PPPMandatoryDocuments;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel.ProcedureEngine.Models.Workflow;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Upload;
using Fenlalio.CommonLibrary.AjaxUiComponents.MVC;
using Fenlalio.CommonLibrary.AjaxUiComponents.MVC.Widget.Docbox;
using Fenlalio.CommonLibrary.AjaxUiComponents;
using Fenlalio.CommonLibrary.AjaxUiComponents.MVC.Widget.Docbox.Models;
using Fenlalio.CommonLibrary.AjaxUiComponents.ViewElements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller for the BuyerDossierEditSecondStep view, generated by the template
    /// </summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        private const String AREA_NAME = "Tendering";
        private const String CONTROLLER_NAME = "BuyerDossierEditSecondStep";
        private const String VIEW_NAME = "BuyerDossierEditSecondStep";

        /// <summary>
        /// Null until a perspective is resolved for the request; stays null when none is set.
        /// </summary>
        private Nullable<BuyerDossierEditSecondStepPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Null means no init action was chosen for this request.
        /// </summary>
        private Nullable<BuyerDossierEditSecondStepInitActionEnum> _currentInitAction;

        protected MVCViewForm _frmBuyerDossierSecondStep;
        protected MVCViewTable _tblRenderElementFull;
        protected MVCViewTableRow _tblRenderElementFullTrRow1;
        protected MVCViewTableCell _tblRenderElementFullTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor;
        protected MVCViewTableRow _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1;
        protected MVCViewTableCell _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1;
        protected MVCViewAnchorBar _ancbarAnchorBar;
        protected MVCViewTable _tblRenderElementWithoutAnchor;
        protected MVCViewTableRow _tblRenderElementWithoutAnchorTrLocalizationOptionsRow;
        protected MVCViewTableCell _tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1;
        protected MVCViewFieldSet _fdsLocalizationOptions;
        protected MVCViewHidden _fdsLocalizationOptionsHdnMinNumberOfLanguages;
        protected MVCViewTable _fdsLocalizationOptionsTblLocalizationOptionsTable;
        protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1;
        protected MVCViewLabel _lblCurrencyInWichProjectsOrRequesGen;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2;
        protected MVCViewSelect _selLocalizationCurrency;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3;
        protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1;
        protected MVCViewLabel _lblLanguagesInWichProjectsOrRequeGen;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2;
        protected MVCViewSelect _selLocalizationSelect;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3;
        protected MVCViewButton _btnAddLanguageGen;
        protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1;
        protected MVCViewGrid _grdChosenLanguages;
        protected MVCViewTableRow _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3;
        protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1;
        protected MVCViewButton _btnRemoveSelectedGen;
        protected MVCViewTableRow _tblRenderElementWithoutAnchorTrTeamConfigurationRow;
        protected MVCViewTableCell _tblRenderElementWithoutAnchorTrTeamConfigurationRowTdCell1;
        protected MVCViewFieldSet _fdsTeamConfiguration;
        protected MVCViewTable _fdsTeamConfigurationTblTeamConfigurationTable;
        protected MVCViewTableRow _fdsTeamConfigurationTblTeamConfigurationTableTrRow1;
        protected MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2;
        protected MVCViewCheckBox _chkDismissWorkflow;
        protected MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3;
        protected MVCViewLabel _lblDismissWorkflowLabel;
        protected MVCViewTableRow _fdsTeamConfigurationTblTeamConfigurationTableTrSeparator;
        protected MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrSeparatorTdCell1;
        protected MVCViewTableRow _trDismissWorkflowRow;
        protected MVCViewTableCell _trDismissWorkflowRowTdCell1;
        protected MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, BuyerDossierEditSecondStepModel> _incProcedureWorkflowDossierView;
        protected MVCViewTableRow _tblRenderElementWithoutAnchorTrPhasesConfigurationRow;
        protected MVCViewTableCell _tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1;
        protected MVCViewFieldSet _fdsPhasesConfiguration;
        protected MVCViewTable _fdsPhasesConfigurationTblPhasesConfigurationTable;
        protected MVCViewTableRow _fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1;
        protected MVCViewTableCell _fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1;
        protected MVCViewGrid _grdProcedurePhases;
        protected MVCViewTableRow _trInternalDocs;
        protected MVCViewTableCell _trInternalDocsTdCell1;
        protected MVCViewFieldSet _fdsInternalDocsFs;
        protected MVCViewTable _fdsInternalDocsFsTblInternalDocsTable;
        protected MVCViewTableRow _fdsInternalDocsFsTblInternalDocsTableTrRow1;
        protected MVCViewTableCell _fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1;
        protected MVCViewLabel _lblDocumentsUploadedInThisAreaAreGen;
        protected MVCViewTableRow _fdsInternalDocsFsTblInternalDocsTableTrRowSeparator;
        protected MVCViewTableCell _fdsInternalDocsFsTblInternalDocsTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _fdsInternalDocsFsTblInternalDocsTableTrRow2;
        protected MVCViewTableCell _fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1;
        protected MVCViewGrid _grdGridDocumentList;
        protected MVCViewDiv _fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons;
        protected MVCViewButton _btnRemoveSelected1Gen;
        protected MVCViewButton _btnAddDocumentsGen;
        protected MVCViewButton _btnUploadDocumentGen;
        protected MVCViewButton _btnSignAllGen;
        protected MVCViewButton _btnSignSelectedGen;
        protected MVCViewTableRow _trInternalComments;
        protected MVCViewTableCell _trInternalCommentsTdCell1;
        protected MVCViewFieldSet _fdsInternalCommentsFs;
        protected MVCViewTable _fdsInternalCommentsFsTblInternalCommentsTable;
        protected MVCViewTableRow _fdsInternalCommentsFsTblInternalCommentsTableTrRow1;
        protected MVCViewTableCell _fdsInternalCommentsFsTblInternalCommentsTableTrRow1TdCell1;
        protected MVCViewLabel _lblCommentsAddedInThisAreaAreGen;
        protected MVCViewTableRow _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator;
        protected MVCViewTableCell _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _fdsInternalCommentsFsTblInternalCommentsTableTrRow2;
        protected MVCViewTableCell _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1;
        protected MVCViewGrid _grdGridInternalCommentsList;
        protected MVCViewTextArea _txaInternalUserComment;
        protected MVCViewDiv _divInternalCommentButtons;
        protected MVCViewButton _btnButtonAddInternalComment;
        protected MVCViewButton _btnButtonConfirmChangesInternalComment;
        protected MVCViewButton _btnButtonCancelInternalComment;

        /// <summary>
        /// Constant representing the release name - Business line designation
        /// </summary>
        public override String ReleaseName
        {
            // Fixed release designation; together with area and controller names it forms the
            // screen code below.
            get { return "BusinessLine"; }
        }
        /// <summary>
        /// Constant representing the area name - Tendering designation
        /// </summary>
        public override String AreaName
        {
            get { return AREA_NAME; }
        }
        /// <summary>
        /// Constant representing the controller name - Designation of the controller of the view
        /// </summary>
        public override String ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        /// <summary>
        /// Constant representing the view name - Designation of the view
        /// </summary>
        public override String ViewName
        {
            get { return VIEW_NAME; }
        }
        /// <summary>
        /// Variable representing the Screen Code - Screen code of the view
        /// </summary>
        public override String ScreenCode
        {
            // The screen code is release, area and view joined by dots: "BusinessLine" +
            // "Tendering" + "BuyerDossierEditSecondStep".
            get { return "BusinessLine.Tendering.BuyerDossierEditSecondStep"; }
        }
        #region AddLanguage


        /// <summary>
        /// Carries the language code posted with the add language action; null when no code was
        /// sent.
        /// </summary>
        private Nullable<Int32> _addLanguageLanguageCode;
        public Nullable<Int32> AddLanguageLanguageCode
        {
            get { return _addLanguageLanguageCode; }
            set { _addLanguageLanguageCode = value; }
        }

        #endregion

        #region OnCompanyDocsAdded

        /// <summary>
        /// Key of the popup model returned when company documents are added; null until that popup
        /// reports back.
        /// </summary>
        private String _onCompanyDocsAddedPopupModelKey;
        public String OnCompanyDocsAddedPopupModelKey
        {
            get { return _onCompanyDocsAddedPopupModelKey; }
            set { _onCompanyDocsAddedPopupModelKey = value; }
        }

        #endregion

        #region OnDocumentsUploaded

        private String _onDocumentsUploadedPopupModelKey;
        public String OnDocumentsUploadedPopupModelKey
        {
            get { return _onDocumentsUploadedPopupModelKey; }
            set { _onDocumentsUploadedPopupModelKey = value; }
        }

        #endregion

        #region OnDocumentsSigned

        private String _onDocumentsSignedPopupModelKey;
        public String OnDocumentsSignedPopupModelKey
        {
            get { return _onDocumentsSignedPopupModelKey; }
            set { _onDocumentsSignedPopupModelKey = value; }
        }

        #endregion

        #region DismissWorkflowChanged


        /// <summary>
        /// Nullable so that "not sent" can be told apart from an explicit unchecked value on the
        /// dismiss workflow checkbox.
        /// </summary>
        private Nullable<Boolean> _dismissWorkflowChangedValue;
        public Nullable<Boolean> DismissWorkflowChangedValue
        {
            get { return _dismissWorkflowChangedValue; }
            set { _dismissWorkflowChangedValue = value; }
        }

        #endregion

        #region AddInternalComment


        /// <summary>
        /// Text posted with the add internal comment action; may be null or empty if nothing was
        /// typed.
        /// </summary>
        private String _addInternalCommentcommentValue;
        public String AddInternalCommentcommentValue
        {
            get { return _addInternalCommentcommentValue; }
            set { _addInternalCommentcommentValue = value; }
        }

        #endregion

        #region ConfirmInternalComment


        private String _confirmInternalCommentcommentValue;
        public String ConfirmInternalCommentcommentValue
        {
            get { return _confirmInternalCommentcommentValue; }
            set { _confirmInternalCommentcommentValue = value; }
        }
        /// <summary>
        /// Identifies which existing comment the confirmed text applies to; paired with the confirm
        /// value above.
        /// </summary>
        private Nullable<Int64> _confirmInternalCommentcommentId;
        public Nullable<Int64> ConfirmInternalCommentcommentId
        {
            get { return _confirmInternalCommentcommentId; }
            set { _confirmInternalCommentcommentId = value; }
        }

        #endregion

        #region EditComment

        /// <summary>
        /// Id of the comment being edited; null when no comment is in edit mode.
        /// </summary>
        private Nullable<Int64> _editCommentId;
        public Nullable<Int64> EditCommentId
        {
            get { return _editCommentId; }
            set { _editCommentId = value; }
        }
        #endregion

        private List<String> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Built lazily on first call and then reused; the list starts empty, so no breadcrumb
            // screen codes are available unless a caller adds them to the returned instance.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            // The same list instance is returned every time, so changes made by one caller are
            // seen by every later caller on this controller.
            return availableScreenCodes;
        }


        /// <summary>
        /// Method responsible for the initialization of the BuyerDossierSecondStep element, regarding its root element.
        /// </summary>
        #region InitializeBuyerDossierSecondStepElement
        public virtual void InitializeBuyerDossierSecondStepElement()
        {

            // Initializing _frmBuyerDossierSecondStep (Form)
            if (_frmBuyerDossierSecondStep == null)
            {
                // Controller links the element back to this instance; child elements set
                // ParentElement to the field created here, so this must exist before the children
                // are built.
                _frmBuyerDossierSecondStep = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmBuyerDossierSecondStep"
                };
                
                
                // Creating the collection of elements
                _frmBuyerDossierSecondStep.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Initializing child elements
                InitializeRenderElementFullElement();
                // The form only ever has this one direct child; every other section hangs off this
                // table, so the whole tree is built by this single call chain.
                _frmBuyerDossierSecondStep.ChildElements.Add(_tblRenderElementFull);

                // The form is published to ViewData under its element id so the view can render
                // the tree; the key must match the id string above or the view will not find it.
                ViewData["frmBuyerDossierSecondStep"] = _frmBuyerDossierSecondStep;
                // Registered under the logical name without the "frm" prefix, which differs from
                // the ViewData key; lookups by element name use this registration, not the id.
                AddViewElementInstance("BuyerDossierSecondStep", _frmBuyerDossierSecondStep);
                
            }
        }
        #endregion
        /// <summary>
        /// Method responsible for the initialization of the BuyerDossierSecondStep/RenderElementFull element, regarding its root element.
        /// </summary>
        #region InitializeRenderElementFullElement
        public virtual void InitializeRenderElementFullElement()
        {

            // Initializing _tblRenderElementFull (Table)
            if (_tblRenderElementFull == null)
            {
                _tblRenderElementFull = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElementFull",
                    CssClass = "FormContainer",
                    ParentElement = _frmBuyerDossierSecondStep
                };
                
                
                // Creating the collection of elements
                _tblRenderElementFull.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Initializing child elements
                InitializeRenderElementFullRow1Element();
                _tblRenderElementFull.ChildElements.Add(_tblRenderElementFullTrRow1);

                AddViewElementInstance("RenderElementFull", _tblRenderElementFull);
                
            }
        }
        #endregion
        /// <summary>
        /// Method responsible for the initialization of the BuyerDossierSecondStep/RenderElementFull/Row1 element, regarding its root element.
        /// </summary>
        #region InitializeRenderElementFullRow1Element
        public virtual void InitializeRenderElementFullRow1Element()
        {

            // Initializing _tblRenderElementFullTrRow1 (TableRow)
            if (_tblRenderElementFullTrRow1 == null)
            {
                // The Id joins the ancestor ids with underscores, so renaming a parent table
                // changes the rendered ids of all rows and cells beneath it.
                _tblRenderElementFullTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElementFull_trRow1",
                    ParentElement = _tblRenderElementFull
                };


                _tblRenderElementFullTrRow1.Cells = new MVCViewTableCellCollection();

                // Initializing child elements
                InitializeRenderElementFullRow1Cell1Element();
                _tblRenderElementFullTrRow1.Cells.Add(_tblRenderElementFullTrRow1TdCell1);

                AddViewElementInstance("RenderElementFullRow1", _tblRenderElementFullTrRow1);
                
            }
        }
        #endregion
        /// <summary>
        /// Method responsible for the initialization of the BuyerDossierSecondStep/RenderElementFull/Row1/Cell1 element, regarding its root element.
        /// </summary>
        #region InitializeRenderElementFullRow1Cell1Element
        public virtual void InitializeRenderElementFullRow1Cell1Element()
        {

            // Initializing _tblRenderElementFullTrRow1TdCell1 (TableCell)
            if (_tblRenderElementFullTrRow1TdCell1 == null)
            {
                _tblRenderElementFullTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElementFull_trRow1_tdCell1",
                    ParentElement = _tblRenderElementFullTrRow1
                };
                
                
                // Creating the collection of elements
                _tblRenderElementFullTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Initializing child elements
                InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorElement();
                // The anchor table must be initialized before being added; if the call were
                // skipped the field would still be null and a null child would be added.
                _tblRenderElementFullTrRow1TdCell1.ChildElements.Add(_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor);
                // Order matters here: the anchor bar table is added before the section table, so
                // it renders first, above the fieldsets in the same cell.
                InitializeRenderElementWithoutAnchorElement();
                _tblRenderElementFullTrRow1TdCell1.ChildElements.Add(_tblRenderElementWithoutAnchor);

                AddViewElementInstance("RenderElementFullRow1Cell1", _tblRenderElementFullTrRow1TdCell1);
                
            }
        }
        #endregion
        /// <summary>
        /// Method responsible for the initialization of the BuyerDossierSecondStep/RenderElementFull/Row1/Cell1/BuyerDossierSecondStepTableWithAnchor element, regarding its root element.
        /// </summary>
        #region InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorElement
        public virtual void InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorElement()
        {

            // Initializing _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor (Table)
            if (_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor == null)
            {
                // The FullWidth class lets the anchor bar table span the cell, while the outer
                // table uses FormContainer.
                _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElementFull_trRow1_tdCell1_tblBuyerDossierSecondStepTableWithAnchor",
                    CssClass = "FullWidth",
                    ParentElement = _tblRenderElementFullTrRow1TdCell1
                };
                
                
                // Creating the collection of elements
                _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Initializing child elements
                InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorAnchorBarRow1Element();
                _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor.ChildElements.Add(_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1);

                AddViewElementInstance("RenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchor", _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor);
                
            }
        }
        #endregion
    }
}

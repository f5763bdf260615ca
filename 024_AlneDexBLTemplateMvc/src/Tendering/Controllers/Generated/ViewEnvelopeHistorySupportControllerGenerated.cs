/*
 * Builds a fixed tree of view elements for a screen that lists envelope action history rows above
 * a Cancel button, and serves the GET actions Index and Cancel. Each Initialize method creates its
 * element only while its field is null, points ParentElement at the parent built just before it,
 * and adds children through the child initializers, so InitializeElements builds the tree once
 * until CleanElements resets it. Index keeps its three arguments in fields and copies them into
 * the model. Both actions then pass a credit check and a before-action meta action before
 * rendering the view or closing the modal.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{


    using System;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.ExchangeData;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Model;
    using AlneDex.BLTemplate.Services.Contracts.Activity;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ServiceClient.Responses;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.ServiceModel;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Api.Client.Services;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.ServiceClient;
    using Fenlalio.CommonLibrary.MvcLib.ServiceClient.Requests;
    using Fenlalio.CommonLibrary.Common.Hash.Interfaces;
    using Fenlalio.CommonLibrary.DataSource;
    using Fenlalio.CommonLibrary.DataBinding;
    using AlneDex.Services.Community.Contracts.Requests;
    using AlneDex.Services.Community.Contracts.Entities;
    using AlneDex.Services.Community.Contracts.Responses;
    using AlneDex.Services.Community.Contracts.Responses.Member;
    using AlneDex.Services.Community.Contracts.Responses.Dossier;
    using AlneDex.Services.Community.Contracts.Responses.DossierCollaboration;
    using AlneDex.Services.Community.Contracts.Responses.QueryFlow;
    using AlneDex.Services.Community.Contracts.Responses.Document;
    using AlneDex.Services.Community.Contracts.Responses.Search;
    using AlneDex.Services.Community.Contracts.Responses.Dialog;
    using AlneDex.Services.Community.Contracts.Responses.Dashboard;
    using AlneDex.Services.Marketplace.Contracts.Responses.Marketplace;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.MasterFlow;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.SubFlow;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.Phase;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.Activity;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.Roles;
    using Fenlalio.CommonLibrary.MetaModels.BusinessTerms;
    using Fenlalio.CommonLibrary.DataSheetManager;
    using Fenlalio.CommonLibrary.DataSheetManager.Model;
    using Fenlalio.CommonLibrary.DataSheetManager.Configuration.Fields;
    using Fenlalio.CommonLibrary.DataSheetManager.Configuration.DataSheetTypes;
    using Fenlalio.CommonLibrary.DataSheetManager.Configuration.DataSheets;
    using Fenlalio.CommonLibrary.DataSheetManager.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.Notifications.Server;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Controllers.Files;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.Models;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Services.Contracts.MetaModelManagement;
    using AlneDex.BLTemplate.Mvc.Global.Models;
    using System.Transactions;
    using Fenlalio.CommonLibrary.DataBinding.Formatters;
    using Fenlalio.CommonLibrary.DataBinding.Parsers;
    using Fenlalio.CommonLibrary.DataAccess.Server;
    using Fenlalio.CommonLibrary.DynamicTypes;
    using Fenlalio.CommonLibrary.DynamicTypes.Proxies;
    using Fenlalio.CommonLibrary.DynamicTypes.Proxies.FlowNode.Values;
    using Fenlalio.CommonLibrary.DynamicTypes.Misc.Values;
    using Fenlalio.CommonLibrary.DynamicTypes.FlowNode.Values;
    using Fenlalio.CommonLibrary.DynamicTypes.Fields.Values;
    using Fenlalio.CommonLibrary.DynamicTypes.Wrappers;
    using Fenlalio.CommonLibrary.DynamicTypes.BusinessModel;
    using Fenlalio.CommonLibrary.DynamicTypes.Globals;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Serialization;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonBusiness.Services.Contracts.Models;
    using Fenlalio.CommonBusiness.Services.Contracts.BusinessModel;
    using Fenlalio.CommonLibrary.LargeTextManager;
    using Fenlalio.BI.Services.Contracts.Common;
    using Fenlalio.BI.Services.Contracts.Dashboards;
    using Fenlalio.BI.Services.Contracts;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.NotificationManager.Common.Constants;
    using Fenlalio.NotificationManager.Services.Contracts.Requests;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.Mvc.Community.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.DocumentsManager.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
    using AlneDex.Services.Marketplace.Contracts.Requests.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Entities.Marketplace;
    using Fenlalio.CommonLibrary.Services.Contracts.Config;
    using Fenlalio.BI.MvcLib;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.Node;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.Relations;
    using Fenlalio.CommonLibrary.MetaModels.Mapping.MapContent;
    using Fenlalio.CommonLibrary.MetaModels.Mapping.Field;
    using Fenlalio.CommonLibrary.MetaModels.Mapping;
    using AlneDex.Services.Community.Contracts.Responses.Exception;
    using Fenlalio.CommonLibrary.DataAccessQueries;
    using Fenlalio.CommonLibrary.DataAccessQueries.QueryParams;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.ComparisonOperator;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValue;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.SubFlow.Misc;
    using Fenlalio.CommonLibrary.MetaModels.BusinessModel.Node.Misc;
    using Fenlalio.NotificationManager.Engine.Models.ModelTypes;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Entities;
    using AlneDex.Services.Marketplace.Contracts.Entities.Dossier;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.BI.MvcLib.Reporting;
    using AlneDex.DataSheetManager;
    using Fenlalio.Translator.Services.Contracts.Dtos;
    using System.Collections.Concurrent;


    /// <summary>
    /// Controller ViewEnvelopeHistorySupport generated class (ARCHITECTURAL)
    /// Please extend derived class ViewEnvelopeHistorySupportController for customized controller.
    /// </summary>
    public abstract class ViewEnvelopeHistorySupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
    {
		#region Constants

        /// <summary>
        /// Area name returned by AreaName and also given to the Cancel button's click trigger, so
        /// the button always posts back to this area.
        /// </summary>
        private const string AREA_NAME = @"Tendering";

        /// <summary>
        /// Controller name returned by ControllerName and used in the Cancel trigger and in both
        /// credit calls. It must match the route name of this controller for the trigger to reach
        /// the Cancel action.
        /// </summary>
        private const string CONTROLLER_NAME = @"ViewEnvelopeHistorySupport";

        /// <summary>
        /// Full application-relative view path returned by ViewName. Every View call in this class
        /// passes this path, so the view is found by this path and not by the controller-name
        /// convention.
        /// </summary>
        private const string VIEW_NAME = @"~/Areas/Tendering/Views/ProcedureInboxEdit/ViewEnvelopeHistorySupportView.aspx";

        #endregion Constants

        #region Elements attributes

        /// <summary>
        /// MVCViewForm element: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// MVCViewTable element: frmMainForm_tblContainerTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// MVCViewTableRow element: frmMainForm_tblContainerTable_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        /// <summary>
        /// MVCViewTableCell element: frmMainForm_tblContainerTable_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        /// <summary>
        /// MVCViewTable element: frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        /// <summary>
        /// MVCViewTableRow element: frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;

        /// <summary>
        /// MVCViewTableCell element: frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        /// <summary>
        /// MVCViewFieldSet element: fdsHistoryRegionP2Gen
        /// </summary>
        protected MVCViewFieldSet _fdsHistoryRegionP2Gen;

        /// <summary>
        /// MVCViewTable element: fdsHistoryRegionP2Gen_tblHistoryTable
        /// </summary>
        protected MVCViewTable _fdsHistoryRegionP2GenTblHistoryTable;

        /// <summary>
        /// MVCViewTableRow element: fdsHistoryRegionP2Gen_tblHistoryTable_trRow1
        /// </summary>
        protected MVCViewTableRow _fdsHistoryRegionP2GenTblHistoryTableTrRow1;

        /// <summary>
        /// MVCViewTableCell element: fdsHistoryRegionP2Gen_tblHistoryTable_trRow1_tdCell2
        /// </summary>
        protected MVCViewTableCell _fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2;

        /// <summary>
        /// MVCViewDiv element: divAllHistory
        /// </summary>
        protected MVCViewDiv _divAllHistory;

        /// <summary>
        /// MVCViewRepeater element: divAllHistory_rptHistory
        /// </summary>
        protected MVCViewRepeater _divAllHistoryRptHistory;

        /// <summary>
        /// MVCViewTableRow element: frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;

        /// <summary>
        /// MVCViewTableCell element: frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;

        /// <summary>
        /// MVCViewDiv element: frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;

        /// <summary>
        /// MVCViewButton element: btnCancel3Gen
        /// </summary>
        protected MVCViewButton _btnCancel3Gen;

        /// <summary>
        /// Holds the Index envelopeId argument from the start of Index until
        /// ProcessIndexBoundArguments copies it into the model. It is written only in Index.
        /// </summary>
        private long? _indexEnvelopeId;

        /// <summary>
        /// Holds the Index envelopeIndex argument for ProcessIndexBoundArguments. It stays null
        /// when the request omits the value.
        /// </summary>
        private int? _indexEnvelopeIndex;

        /// <summary>
        /// Holds the Index phaseIndex argument for ProcessIndexBoundArguments. Like the other two
        /// fields, it keeps the value only for this controller instance.
        /// </summary>
        private int? _indexPhaseIndex;

        #endregion Elements attributes

        #region Instance properties

        /// <summary>
        /// Name of external release associated with controller. E.g. BusinessLine.
        /// </summary>
        public override string ReleaseName 
        {
            get
            {
                // The same "BusinessLine" literal begins ScreenCode and is passed as the last
                // argument of both CreditViewAction calls, so a change here alone leaves those two
                // uses as they are.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Current area name.
        /// </summary>
        public override string AreaName 
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Current controller name.
        /// </summary>
        public override string ControllerName 
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Current view name. The view cshtml is located at the following path: /Views/{ControllerName}/{ViewName}
        /// </summary>
        public override string ViewName 
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Composes "BusinessLine.Tendering.ViewEnvelopeHistory". This differs from
                // CONTROLLER_NAME, so the credit keys built from it read, for example,
                // "BusinessLine.Tendering.ViewEnvelopeHistory.ViewEnvelopeHistorySupport.Index".
                return @"BusinessLine" + ".Tendering." + "ViewEnvelopeHistory";
            } 
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on the first call and kept for the
        /// life of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Available screen codes for the breadcrumb trails.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // If contract is changed, please regenerate or update manually the below code (SC:48385)
            if (availableScreenCodes == null)
            {
                // Five screen codes follow the same "release.area.screen" pattern as ScreenCode,
                // except the fourth, which uses a "Marketplace.Common" prefix. The trailing comma
                // is legal in a C# collection initializer.
                availableScreenCodes = new List<string>() 
                { 
                    "BusinessLine" + ".Tendering." + "BuyerWorkArea",
		            "BusinessLine" + ".Tendering." + "BuyerDossierWorkspace",
		            "BusinessLine" + ".Tendering." + "Marketplace",
		            "Marketplace" + ".Common." + "WorkArea",
		            "BusinessLine" + ".Tendering." + "ProcedureInboxEdit",
		
                };
            }

            // Later calls return this same list instance, so a caller that adds or removes entries
            // changes what every later call on this instance sees.
            return availableScreenCodes;
        }

        #endregion Instance properties

        #region Generated layout loading

        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes the method idempotent. Index can reach InitializeElements
            // through IndexInternal or a failure branch, and a second call keeps the existing tree
            // instead of creating a new one.
            if (_frmMainForm == null)
            {
                // The root form is created before any child initializer runs, because each child
                // reads _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };

                // The collection must exist before the Add below, since the child initializer only
                // fills its own field and does not attach itself.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the container table and its whole subtree. The table is added only after
                // this call returns, so the Add always receives a non-null field.
                InitializeMainFormContainerTableElement();
		
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // Only the root form is placed in ViewData, under the key "frmMainForm". The view
                // reaches the rest of the tree through the ChildElements and Cells of this root.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
		
        /// <summary>
        /// Initializes the frmMainForm container table element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                // ParentElement is read from _frmMainForm at this moment. When this public method
                // runs on its own before InitializeMainFormElement, the table is built with a null
                // parent, and the null guard keeps it that way later.
                _frmMainFormTblContainerTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainerTable", CssClass = "FormContainer", ParentElement = _frmMainForm };

                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row 1 is built here and gets this table as its parent, which is why the table
                // field is assigned before this call.
                InitializeMainFormContainerTableRow1Element();

                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        /// <summary>
        /// Intializes the row one element .Represents a row with only one column.Used to layout content. Cells can have different rowSpan values.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                // Rows keep their cells in Cells, a MVCViewTableCellCollection, rather than in
                // ChildElements as tables, cells and divs do.
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1", ParentElement = _frmMainFormTblContainerTable };

                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
		
                // Builds the single cell of container row 1, which holds the main table.
                InitializeMainFormContainerTableRow1Cell1Element();

                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Intializes the row one element cell one element for container row. The container for this row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                // This cell is the parent of the main table, so it must be assigned before the
                // main table initializer below runs.
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1 };

                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerTableRow1Cell1MainTableElement();

                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Intializes the row one element cell one element for table tblMainTable. Main table within container row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                // The main table carries CssClass "Form", while the outer container table above
                // uses "FormContainer".
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable", CssClass = "Form", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1 };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The top row, which holds the history region, is built and added first.
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
		
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);

                // Row 2, which holds the buttons, is added second, so in the ChildElements order
                // the history comes before the Cancel button.
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
		
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }
		
        /// <summary>
        /// Intializes the row one element cell one element TopRow table for table trTopRow. Row within table trTopRow
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                // The top row has a single cell, built by the next initializer.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
		
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// Intializes the row one element cell one element card table TopRow table for cell tdCell1. Cell within card table TopRow.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                // This cell holds only the history fieldset.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the fieldset and, through it, the history table, cell, div and repeater.
                InitializeHistoryRegionP2GenElement();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsHistoryRegionP2Gen);
            }
        }
		
        /// <summary>
        /// Initializes P2 10: [HistoryRegion] fdsHistoryRegionP2Gen element. P2 10: [HistoryRegion]. Used to regroup screen areas which has a specific functional role.
        /// </summary>
        public virtual void InitializeHistoryRegionP2GenElement()
        {
            if (_fdsHistoryRegionP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend of the fieldset, so
                // all three show the same "Envelope History" text.
                var l10n0 = new StringValueWrapper("Envelope History");
                // The constructor argument and SentenceCode share the prefix
                // "BusinessLine.Tendering.ViewEnvelopeHistory.fdsHistoryRegionP2Gen". SentenceCode
                // adds ".ScreenElementHelpText" to it.
                _fdsHistoryRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ViewEnvelopeHistory.fdsHistoryRegionP2Gen") { Controller = this, Id = "fdsHistoryRegionP2Gen", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1, HelpText = l10n0, Title = l10n0, Legend = l10n0, SentenceCode = "BusinessLine.Tendering.ViewEnvelopeHistory.fdsHistoryRegionP2Gen.ScreenElementHelpText" };

                _fdsHistoryRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeHistoryRegionP2GenHistoryTableElement();

                _fdsHistoryRegionP2Gen.ChildElements.Add(_fdsHistoryRegionP2GenTblHistoryTable);
            }
        }
		
        /// <summary>
        /// Initializes P2 10: [HistoryRegion] fdsHistoryRegionP2Gen 13: [HistoryTable] element. P2 13: [HistoryTable] tblHistoryTable within region [HistoryRegion]. Represents content table.
        /// </summary>
        public virtual void InitializeHistoryRegionP2GenHistoryTableElement()
        {
            if (_fdsHistoryRegionP2GenTblHistoryTable == null)
            {
                // The history table reuses CssClass "Form" and gets the fieldset as its parent.
                _fdsHistoryRegionP2GenTblHistoryTable = new MVCViewTable() { Controller = this, Id = "fdsHistoryRegionP2Gen_tblHistoryTable", CssClass = "Form", ParentElement = _fdsHistoryRegionP2Gen };

                _fdsHistoryRegionP2GenTblHistoryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeHistoryRegionP2GenHistoryTableRow1Element();
		
                _fdsHistoryRegionP2GenTblHistoryTable.ChildElements.Add(_fdsHistoryRegionP2GenTblHistoryTableTrRow1);
            }
        }
		
        /// <summary>
        /// Initializes P2 10: [HistoryRegion] fdsHistoryRegionP2Gen 13: [HistoryTable] tblHistoryTable cell 14: [HistoryCell1Gen] element. Row within table [HistoryTable].
        /// </summary>
        public virtual void InitializeHistoryRegionP2GenHistoryTableRow1Element()
        {
            if (_fdsHistoryRegionP2GenTblHistoryTableTrRow1 == null)
            {
                // The history table has one row with one cell. The cell's id ends in "tdCell2"
                // even though it is the only cell.
                _fdsHistoryRegionP2GenTblHistoryTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsHistoryRegionP2Gen_tblHistoryTable_trRow1", ParentElement = _fdsHistoryRegionP2GenTblHistoryTable };

                _fdsHistoryRegionP2GenTblHistoryTableTrRow1.Cells = new MVCViewTableCellCollection();
		
                InitializeHistoryRegionP2GenHistoryTableRow1Cell2Element();

                _fdsHistoryRegionP2GenTblHistoryTableTrRow1.Cells.Add(_fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2);
            }
        }
		
        /// <summary>
        /// Initializes P2 10: [HistoryRegion] fdsHistoryRegionP2Gen 13: [HistoryTable] tblHistoryTable 14: [HistoryCell1Gen] tdCell2 element. Cell within [HistoryCell1Gen] at row 1.
        /// </summary>
        public virtual void InitializeHistoryRegionP2GenHistoryTableRow1Cell2Element()
        {
            if (_fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2 == null)
            {
                // This cell's only child is divAllHistory, which wraps the repeater.
                _fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsHistoryRegionP2Gen_tblHistoryTable_trRow1_tdCell2", ParentElement = _fdsHistoryRegionP2GenTblHistoryTableTrRow1 };

                _fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAllHistoryElement();

                _fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2.ChildElements.Add(_divAllHistory);
            }
        }

        /// <summary>
        /// Initializes P2 10: [HistoryRegion] fdsHistoryRegionP2Gen 13: [HistoryTable] tblHistoryTable 14: [HistoryCell1Gen] tdCell2 15: [FieldContentDiv] divAllHistory element. P2 15: [FieldContentDiv] divAllHistory within cell of the containing table. Represents a content div.
        /// </summary>
        public virtual void InitializeAllHistoryElement()
        {
            if (_divAllHistory == null)
            {
                // The div exists so the repeater has a parent element inside the cell.
                _divAllHistory = new MVCViewDiv() { Controller = this, Id = "divAllHistory", ParentElement = _fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2 };

                _divAllHistory.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the repeater, whose rows are created from Model.AllActionLogs, not from
                // fields of this class.
                InitializeAllHistoryHistoryElement();

                _divAllHistory.ChildElements.Add(_divAllHistoryRptHistory);
            }
        }

        /// <summary>
        /// Repeater element for AllHistory. Configures the element ElementCreator.
        /// </summary>
        public virtual void InitializeAllHistoryHistoryElement()
        {
            if (_divAllHistoryRptHistory == null)
            {
                // ValueNode is a lambda, so the repeater reads Model.AllActionLogs when it is
                // evaluated, not at construction time.
                _divAllHistoryRptHistory = new MVCViewRepeater() { Controller = this, Id = "divAllHistory_rptHistory", ValueNode = () => Model.AllActionLogs, ParentElement = _divAllHistory };
                // The creator delegate takes a row index and an item and returns one repeater
                // element for that row. It is declared first and assigned next.
                MVCViewRepeaterElementCreator<InboxEnvelopeActionModelValueNode> repeaterElementsCreatorHistory = null;
                repeaterElementsCreatorHistory = (rowIdxHistory, item) =>
                {
		              // Each row gets its own MVCViewRepeaterElement that is tied to the repeater
		              // and the row index. The single item below holds that row's elements.
		              var parentHistory = new MVCViewRepeaterElement(_divAllHistoryRptHistory, rowIdxHistory) { Controller = this };
		              var mvcRowHistory = new MVCViewRepeaterElementItem(parentHistory) { ParentElement = parentHistory };
		              parentHistory.Items.Add(mvcRowHistory);

                    // The row content is one div built from the item and its index. For row 2 its
                    // id is "divHistoryContentItem_2", and the ids of all its children carry the
                    // same index.
                    MVCViewDiv divHistoryContentItem0 = InitializeHistoryContentItemElement(mvcRowHistory, item, rowIdxHistory);
                    mvcRowHistory.Elements.Add(divHistoryContentItem0);

                    return parentHistory;
                };
                // The elements creator receives the AllActionLogs value as it is at this point,
                // paired with the delegate above. ValueNode, in contrast, reads the collection
                // through its lambda each time.
                _divAllHistoryRptHistory.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<InboxEnvelopeActionModelValueNode, InboxEnvelopeActionModel>(Model.AllActionLogs, repeaterElementsCreatorHistory);
                // The node identifier is set only for a non-null, enabled collection. A null
                // collection still reaches the creator and the lambda above, but gets no NodeId.
                if (!ReferenceEquals(Model.AllActionLogs, null) && Model.AllActionLogs.IsEnabled)
                {
                    // The identifier name equals the repeater Id "divAllHistory_rptHistory", so
                    // the model node can be matched back to the element by that name.
                    var nodeIdentifierHistory = new MVCViewElementNodeIdentifier(Model.AllActionLogs) { Name = "divAllHistory_rptHistory" };
                    Model.AllActionLogs.NodeId = nodeIdentifierHistory;
                }
            }
        }

        /// <summary>
        /// Intializes the element for history items in repeater .
        /// </summary>
        public virtual MVCViewDiv InitializeHistoryContentItemElement(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            // The index suffix keeps the ids unique across rows. Row 0 gives
            // "divHistoryContentItem_0".
            var divHistoryContentItem = new MVCViewDiv() { Controller = this, Id = string.Format("divHistoryContentItem_{0}", rowIdxHistory), ParentElement = parent };
            divHistoryContentItem.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Children are added in a fixed order: date and time, the " | " separator, the "made
            // an action" text, a break, the description, then two breaks. Reordering these calls
            // changes the rendered sequence of each history entry.
            var dtmbEffectiveDateTime1 = InitializeEffectiveDateTimeElement(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(dtmbEffectiveDateTime1);

            var spnSeparator2 = InitializeHistoryContentItemSeparatorElement(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(spnSeparator2);

            var spnMadeAnActionGen3 = InitializeMadeAnActionGenElement(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(spnMadeAnActionGen3);

            var br4 = InitializeHistoryContentItembr1Element(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(br4);

            var spnHistory_Description5 = InitializeHistory_DescriptionElement(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(spnHistory_Description5);

            var br6 = InitializeHistoryContentItembr2Element(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(br6);

            var br7 = InitializeHistoryContentItembr3Element(divHistoryContentItem, item, rowIdxHistory);
            divHistoryContentItem.ChildElements.Add(br7);

            return divHistoryContentItem;
        }

        /// <summary>
        /// Intializes the dtmbEffectiveDateTime element for controlling a DateTime. Invoked in repeater field of masterflow or subflow column.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEffectiveDateTimeElement(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            // The empty wrapper serves as both HelpText and Title of the date box.
            var l10n = new StringValueWrapper("");
            // The date box is disabled, so it only displays the action time. Value and ValueNode
            // both come from item.Value.EffectiveDateTime, read here without a HasValue test, and
            // the time is shown in Model.ProcedureTimeZoneCode. Id and Name are the same string,
            // for example "dtmbEffectiveDateTime_3" for row 3.
            var dtmbEffectiveDateTime = new MVCViewDateTimeBox("BusinessLine.Tendering.ViewEnvelopeHistory.dtmbEffectiveDateTime@") { Controller = this, Id = string.Format("dtmbEffectiveDateTime_{0}", rowIdxHistory), Name = string.Format("dtmbEffectiveDateTime_{0}", rowIdxHistory), ValueNode = () => item.Value.EffectiveDateTime, CssClass = "EffectiveDateTime TextDecoration8", IsEnabled = false, ParentElement = parent, HelpText = l10n, Title = l10n, Value = item.Value.EffectiveDateTime, TimeZoneCode = Model.ProcedureTimeZoneCode, Pattern = MVCViewDateBox.DatePattern.DateAndTime };
            // The working-hours flag comes from the base ValidateWorkingHours method, called with
            // this element and the key "item_EffectiveDateTime", and is wrapped as a
            // BooleanValueWrapper.
            dtmbEffectiveDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbEffectiveDateTime, "item_EffectiveDateTime"));
            // The node id is assigned only when the item has a value and its EffectiveDateTime
            // node is non-null and enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.EffectiveDateTime, null) && item.Value.EffectiveDateTime.IsEnabled)
            {
                // The node id name adds "_txt_" to the element id pattern. Row 3 gives
                // "dtmbEffectiveDateTime_txt_3", while the element id is
                // "dtmbEffectiveDateTime_3".
                var nodeIdentifierEffectiveDateTime = new MVCViewElementNodeIdentifier(item.Value.EffectiveDateTime) { Name = string.Format("dtmbEffectiveDateTime_txt_{0}", rowIdxHistory) };
                item.Value.EffectiveDateTime.NodeId = nodeIdentifierEffectiveDateTime;
            }
            return dtmbEffectiveDateTime;
        }

        /// <summary>
        /// Intializes the spnSeparator element for displaying a static text in the form.
        /// </summary>
        public virtual MVCViewSpan InitializeHistoryContentItemSeparatorElement(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            // The separator id nests under the row's content div id, for example
            // "divHistoryContentItem_1_spnSeparator".
            var spnSeparator = new MVCViewSpan() { Controller = this, Id = string.Format("divHistoryContentItem_{0}_spnSeparator", rowIdxHistory), ParentElement = parent };
            spnSeparator.Text = new StringValueWrapper(" | ");
            // The sentence-values attribute is written only when Text is a
            // StringFormatValueWrapper.
            if (spnSeparator.Text is StringFormatValueWrapper)
            {
                var spnSeparatorSentenceValues = new List<object>();
                var spnSeparatorText = (spnSeparator.Text as StringFormatValueWrapper);
                // The loop adds one entry per format value, with an empty c and l holding the
                // value, or an empty string when that value has none. Values ["Buyer", none] give
                // entries with l = "Buyer" and l = "".
                foreach (IValueWrapper<string> value in spnSeparatorText.Values)
                {
                    spnSeparatorSentenceValues.Add(new { c = string.Empty, l = value.HasValue ? value.Value : string.Empty });
                }
                // The entries are serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues HTML attribute.
                spnSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSeparatorSentenceValues);
            }
            return spnSeparator;
        }
		
        /// <summary>
        /// Intializes the spnMadeAnActionGen element for displaying a static text in the form.
        /// </summary>
        public virtual MVCViewSpan InitializeMadeAnActionGenElement(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            // The format "{0} made an action" has item.Value.RoleName as its only value. This
            // instance is used for HelpText and Title, and a second, separate instance with the
            // same content becomes Text.
            var l10n0 = new StringFormatValueWrapper { FormatString = new StringValueWrapper(/*l10n*/"{0} made an action"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.RoleName }) };
            var spnMadeAnActionGen = new MVCViewSpan("BusinessLine.Tendering.ViewEnvelopeHistory.spnMadeAnActionGen@") { Controller = this, Id = string.Format("spnMadeAnActionGen_{0}", rowIdxHistory), CssClass = "RoleName TextDecoration8", ParentElement = parent, HelpText = l10n0, Title = l10n0, Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper(/*l10n*/"{0} made an action"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.RoleName }) } };
            // Text was set to a StringFormatValueWrapper in the initializer just above.
            if (spnMadeAnActionGen.Text is StringFormatValueWrapper)
            {
                // The single entry is built straight from RoleName, not by looping over Values.
                // Its l is the role name's ToString(), or an empty string when RoleName has no
                // value.
                var spnMadeAnActionGenSentenceValues = new List<object>() { new { c = string.Empty, l = (item.Value.RoleName.HasValue ? item.Value.RoleName.Value.ToString() : string.Empty) } };
                spnMadeAnActionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMadeAnActionGenSentenceValues);
            }
            return spnMadeAnActionGen;
        }

        /// <summary>
        /// Intializes the br1 element for aligning controls in the screen.
        /// </summary>
        public virtual MVCViewBreakline InitializeHistoryContentItembr1Element(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            // Break ids end in "brkbr1", "brkbr2" and "brkbr3", so the three breaks in one row
            // stay distinct. Row 0 gives "divHistoryContentItem_0_brkbr1".
            var br = new MVCViewBreakline() { Controller = this, Id = string.Format("divHistoryContentItem_{0}_brkbr1", rowIdxHistory), ParentElement = parent };
            return br;
        }

        /// <summary>
        /// Intializes the spnHistory_Description element for displaying a textarea for ellipsis.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeHistory_DescriptionElement(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            // The description span is set to display 200 characters with "(...)" as its ellipsis
            // symbol. Its id, for example "spnHistory_Description_4", is also used as the node id
            // name below.
            var spnHistory_Description = new MVCViewSpanEllipsis() { Controller = this, Id = string.Format("spnHistory_Description_{0}", rowIdxHistory), ValueNode = () => item.Value.Description, CssClass = "ActionLog", ParentElement = parent, NumberOfCharactersToDisplay = 200, EllipsisSymbol = "(...)" };
            // Text is the description node itself when both the item and its description have a
            // value, and null otherwise. A null Text makes the type test below false, so no
            // sentence-values attribute is written.
            spnHistory_Description.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (spnHistory_Description.Text is StringFormatValueWrapper)
            {
                var spnHistory_DescriptionSentenceValues = new List<object>();
                var spnHistory_DescriptionText = (spnHistory_Description.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in spnHistory_DescriptionText.Values)
                {
                    spnHistory_DescriptionSentenceValues.Add(new { c = string.Empty, l = value.HasValue ? value.Value : string.Empty });
                }
                spnHistory_Description.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnHistory_DescriptionSentenceValues);
            }
            // As with the date box, the node id is set only for an item with a value and a
            // non-null, enabled Description node.
            if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
            {
                var nodeIdentifierDescription = new MVCViewElementNodeIdentifier(item.Value.Description) { Name = string.Format("spnHistory_Description_{0}", rowIdxHistory) };
                item.Value.Description.NodeId = nodeIdentifierDescription;
            }
            return spnHistory_Description;
        }

        /// <summary>
        /// Intializes the br2 element for aligning controls in the screen.
        /// </summary>
        public virtual MVCViewBreakline InitializeHistoryContentItembr2Element(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            var br = new MVCViewBreakline() { Controller = this, Id = string.Format("divHistoryContentItem_{0}_brkbr2", rowIdxHistory), ParentElement = parent };
            return br;
        }

        /// <summary>
        /// Intializes the br3 element for aligning controls in the screen.
        /// </summary>
        public virtual MVCViewBreakline InitializeHistoryContentItembr3Element(MVCViewElement parent, InboxEnvelopeActionModelValueNode item, int rowIdxHistory)
        {
            var br = new MVCViewBreakline() { Controller = this, Id = string.Format("divHistoryContentItem_{0}_brkbr3", rowIdxHistory), ParentElement = parent };
            return br;
        }

        /// <summary>
        /// Intializes the row one element MailEnvelope table for table tblMainTable. Row within table tblMainTable
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                // Row 2 of the main table holds the buttons and gets the main table as its parent.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
		
                // The only cell of row 2, named tdCell2, is built here and then added to the row's
                // Cells.
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Intializes the row one element MailEnvelope table for cell tdCell1. Cell within MailEnvelope table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the buttons div, whose only child is the Cancel button.
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }

        /// <summary>
        /// Intializes the row one element div container element for cell divButtons. Buttons
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
            {
                // Row 2's cell is the parent of the button line div.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = new MVCViewDiv() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The Cancel button is built before the Add below, which needs the field to be
                // set.
                InitializeCancel3GenElement();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancel3Gen);
            }
        }

        /// <summary>
        /// Intializes the btnCancel3Gen element for triggering an action in the form.
        /// </summary>
        public virtual void InitializeCancel3GenElement()
        {
            if (_btnCancel3Gen == null)
            {
                // One "Cancel" wrapper is shared by HelpText, Title and Text of the button.
                var l10n = new StringValueWrapper("Cancel");
                _btnCancel3Gen = new MVCViewButton("BusinessLine.Tendering.ViewEnvelopeHistory.btnCancel3Gen") { Controller = this, Id = "btnCancel3Gen", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons, HelpText = l10n, Title = l10n, Text = l10n };
                // The wrapper above is a StringValueWrapper, and the attribute is written only
                // when Text is a StringFormatValueWrapper.
                if (_btnCancel3Gen.Text is StringFormatValueWrapper)
                {
                    var btnCancel3GenSentenceValues = new List<object>();
                    var btnCancel3GenText = (_btnCancel3Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in btnCancel3GenText.Values)
                    {
                        btnCancel3GenSentenceValues.Add(new { c = string.Empty, l = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCancel3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCancel3GenSentenceValues);
                } 
                // A click calls the Cancel action of this area and controller by an ajax GET and
                // blocks the form meanwhile. The GET verb matches the AcceptVerbs attribute on
                // Cancel, and ActionName must match that method name.
                _btnCancel3Gen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                // The key "ViewEnvelopeHistorySupport.Cancel" is the same one Cancel passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { "ViewEnvelopeHistorySupport.Cancel" }, _btnCancel3Gen);
            }
        }

        /// <summary>
        /// Populates the controller elements with coresponding ViewData elements.
        /// </summary>
        public override void InitializeElements()
        {
		  // The base elements are initialized first, then this screen's tree.
		  base.InitializeElements();
		
            InitializeMainFormElement();

		// The hook runs after InitializeMainFormElement returns, so it sees the complete tree and
		// the ViewData entry.
		this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Cleans the generated elements.
        /// </summary>
        protected virtual void CleanElements()
        {
		  
            // Nulls all 17 element fields, so the next InitializeElements builds a new tree. Row
            // elements made by the repeater are not fields and are not touched, and neither are
            // ViewData["frmMainForm"], the Index argument fields or the cached screen codes.
            _frmMainForm = null;
		  
            _frmMainFormTblContainerTable = null;
		  
            _frmMainFormTblContainerTableTrRow1 = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
		  
            _fdsHistoryRegionP2Gen = null;
		  
            _fdsHistoryRegionP2GenTblHistoryTable = null;
		  
            _fdsHistoryRegionP2GenTblHistoryTableTrRow1 = null;
		  
            _fdsHistoryRegionP2GenTblHistoryTableTrRow1TdCell2 = null;
		  
            _divAllHistory = null;
		  
            _divAllHistoryRptHistory = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
		  
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
		  
            _btnCancel3Gen = null;
        }

        #endregion Generated layout loading


        #region Generated default values loading

        /// <summary>
        /// Sets the default values from a generated implementation.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Note: This method must be always called after model is loaded and before controller action is executed.
        }

        /// <summary>
        /// Generated method to initialize value node collection attributes. 
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Gives each listed model node a fresh value: CurrentInbox, NonComplianceInEdition and
            // NoteInEdition get empty models, and the four collection nodes get an empty NodeBase.
            Model.CurrentInbox.Value = new ProcedureInboxModel();
            Model.OpeningPhases.Value = new NodeBase<OpeningPhaseModelValueNode>();
            // InitializeChildNodes is called right after each NodeBase is assigned, before
            // anything else reads that collection.
            Model.OpeningPhases.Value.InitializeChildNodes();
            Model.InvolvedParties.Value = new NodeBase<ProcedureInboxPartyModelValueNode>();
            Model.InvolvedParties.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
            Model.NoteInEdition.Value = new InboxEnvelopeNoteModel();
            Model.ViewOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.ViewOptions.Value.InitializeChildNodes();
            Model.DocumentsSelection.Value = new NodeBase<LongValuePairModelValueNode>();
            Model.DocumentsSelection.Value.InitializeChildNodes();
        }

        #endregion Generated default values loading

        #region Generated FormData extraction methods

        /// <summary>
        /// Extracts frmMainForm data from request and fills all properties from attribute Model.
        /// </summary>
        /// <param name = "frmData">The data of the form.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            // Nothing to update
        }

        /// <summary>
        /// Fills all reference data version info of the main form.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates the extensible attribute values of the main form.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion Generated FormData extraction methods

        #region Generated Actions

        /// <summary>
        /// IndexSupportControllerAction
        /// </summary>
		/// <param name = "envelopeId">Client value for parameter envelopeId.</param>
		/// <param name = "envelopeIndex">Client value for parameter envelopeIndex.</param>
		/// <param name = "phaseIndex">Client value for parameter phaseIndex.</param>
        /// <returns>For non ajax calls the view of the page is returned.</returns>
        /// <remarks>This action is executed when box: /BusinessLine/Tendering/ViewEnvelopeHistorySupport/Index is being loaded.</remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? envelopeId,int? envelopeIndex,int? phaseIndex)
        {
            // The arguments go into fields first, because ProcessIndexBoundArguments reads the
            // fields, not the action parameters.
            _indexEnvelopeId = envelopeId;
            _indexEnvelopeIndex = envelopeIndex;
            _indexPhaseIndex = phaseIndex;
            // Binding runs only when model storage is enabled and a model exists. Otherwise the
            // stored arguments are never copied into the model.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessIndexBoundArguments();
                // Runs only in the binding branch, after the three arguments are in the model.
                UpdateCurrentContextUrl();
            }
            // A null model closes the modal before any credit check, so neither the meta actions
            // nor crediting run.
            if (Model == null)
            {
                return CloseModal();
            }            
            // EmptyResult stays the result for ajax requests that fail the credit check or the
            // before-action meta action.
            ActionResult result = new EmptyResult();

            // The credit check uses the key "ViewEnvelopeHistorySupport.Index", which is not
            // prefixed with ScreenCode, unlike the CreditViewAction key below.
            if (HasCreditsToPerformAction("ViewEnvelopeHistorySupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action meta action runs after IndexInternal has built its result
                    // and before crediting.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful()) 
                    {
                        // Credit is recorded only when IsActionSuccesful returns true. The key is
                        // ScreenCode plus ".ViewEnvelopeHistorySupport.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewEnvelopeHistorySupport.Index", CONTROLLER_NAME, "BusinessLine");

                    }
                }
                else
                {
                    // The failure message is added for both ajax and non-ajax requests, and only
                    // non-ajax requests re-render the view.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // This path skips IndexInternal, so the elements are built here to set
                        // ViewData["frmMainForm"] before the view renders. InitializeViewActions
                        // is not called on this path.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, the before and after meta actions are not run, and
                // non-ajax requests re-render the view with a message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
		/// Internal and generated for ViewEnvelopeHistorySupport. Assigns ViewData with model and returns the cshtml where it is defined.
        /// </summary>
        /// <returns>For non ajax calls the view of the page is returned.</returns>
        /// <remarks>This action is executed when box: /BusinessLine/Tendering/ViewEnvelopeHistorySupport/Index is being loaded.</remarks>
	   protected virtual ActionResult IndexInternal()
        {
            // The element tree is built before the view actions are initialized, and both run
            // before the view is rendered.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
	   }
		
		/// <summary>
        /// Binds the controller IndexAction argument values that don't use the DefaultActionValues attribute.
		/// For performance reasons the IndexAction arguments that use the DefaultActionValues attribute are assigned at model loading.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The values are copied as given, so an omitted query argument leaves a null in the
            // matching model value.
            Model.SelectedEnvelopeId.Value = _indexEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = _indexEnvelopeIndex;
            Model.SelectedPhaseIndex.Value = _indexPhaseIndex;
        }

        /// <summary>
        /// CancelAction
        /// </summary>
        /// <returns>For non ajax calls the view of the page is returned.</returns>
        /// <remarks>This action is executed when user presses the button: btnCancel3Gen (/btnCancel3Gen).</remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel follows the same gate as Index but has no arguments, so it does no binding
            // and no UpdateCurrentContextUrl.
            if (Model == null)
            {
                return CloseModal();
            }            
            ActionResult result = new EmptyResult();

            // The key matches the one passed to GetServiceActionConfiguration for the button.
            if (HasCreditsToPerformAction("ViewEnvelopeHistorySupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // On the successful path the result is the CloseModal result from
                    // CancelInternal.
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful()) 
                    {
                        // The credit key is ScreenCode plus ".ViewEnvelopeHistorySupport.Cancel".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ViewEnvelopeHistorySupport.Cancel", CONTROLLER_NAME, "BusinessLine");

                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        // When Cancel's before-action meta action fails on a non-ajax request, the
                        // history view is rendered again instead of closing the modal.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // With insufficient credits on a non-ajax request, the view is re-rendered
                    // rather than closed.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
		/// Internal and generated for ViewEnvelopeHistorySupport. Closes the modal.
        /// </summary>
        /// <returns>The result that closes the modal.</returns>
        /// <remarks>This action is executed when user presses the button: btnCancel3Gen.</remarks>
	   protected virtual ActionResult CancelInternal()
        {
            // Cancel only closes the modal and does not change the model.
            return CloseModal();
	   }

        #endregion Generated Actions

        #region Generated BeforeAction,AfterAction methods
        /// <summary>
        /// Gets the IsSupportController property value.Determines if the controller is support or composite support.
        /// </summary>
        /// <returns>
        /// Returns IsSupportController property value from model.
        /// True - Controller is support or composite support.
        /// False - Controller is main.
        /// </returns>
        public override bool IsSupportController
        {
            get 
            { 
                // This is always true, marking this controller as a support controller.
                return true; 
            }
        }
        #endregion Generated BeforeAction,AfterAction methods

        #region Sub collections identification information for lazy loading
        ///<summary>
        ///Gets the node by view name from repeater/partial that is bound to an collection attribute of the controller model.For collections that are not ValueNodeCollectionBase has the has value condition added.
        ///</summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object result = null;
            // Only the path "Model_AllActionLogs", which is "Model_" followed by the property
            // name, is mapped. Any other path leaves result null.
            switch (modelAttributePath)
            {

                case "Model_AllActionLogs": result = Model.AllActionLogs; break;
            }

            // The node is returned only when the mapped value implements INode, so a null
            // collection also gives null.
            if (result is INode) return result as INode;
            return null;
        }

        #endregion Sub collections identification information for lazy loading
    }
}

using System.Collections.Generic;

using PetaPoco;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DB;
using Fenlalio.CommonLibrary.DB.Attributes;
using Fenlalio.CommonLibrary.DB.EntityDefinition;
using Fenlalio.CommonLibrary.DB.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ApplicationState;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Relationships;
using Fenlalio.CommonLibrary.MvcLib.Models.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views.Common;
using Fenlalio.CommonLibrary.MvcLib.Views.Grids;
using Fenlalio.CommonLibrary.MvcLib.Views.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Classes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Community;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Items;
using Fenlalio.CommonLibrary.MetaModels.Media;
using Fenlalio.CommonLibrary.MetaModels.Settings;
using Fenlalio.CommonLibrary.MetaModels.Tiles;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Core.Services;
using AlneDex.BLTemplate.Util.MetaModels.Reporting;
using AlneDex.BLTemplate.Util.MetaModels.Reporting.Settings;
using AlneDex.BLTemplate.Mvc.Reporting.Models;
using AlneDex.BLTemplate.Util.MetaModels.Ads;
using AlneDex.BLTemplate.Util.MetaModels.VRanker;
using AlneDex.BLTemplate.Util.MetaModels.Community;
using Fenlalio.CommonLibrary.Analytics.Analytics.Mvc.Models;
using Fenlalio.CommonLibrary.ContentManagement.MVC.Extensions;
using Fenlalio.CommonLibrary.Common.MvcModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.GeoMaps.Services;
using Fenlalio.CommonLibrary.GeoMaps.MetaModels.Visualizations;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.FrontOffice.KMSManager.Services.Contracts;
using Fenlalio.FrontOffice.KMSManager.Services.Contracts.Views;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.BusinessLine.AlneDex.Mvc.Models;
using Fenlalio.BusinessLine.AlneDex.Mvc.Models.Administration;
using Fenlalio.BusinessLine.AlneDex.Mvc.Models.Marketplace;
using Fenlalio.BusinessLine.AlneDex.Mvc.Models.Reporting;
using Fenlalio.BusinessLine.AlneDex.Mvc.Models.Reporting.RFPsPerStatus;
using Fenlalio.BusinessLine.AlneDex.Mvc.Models.Reporting.TendersResults;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.ManagerObjects.Data;
using AlneDex.DataSheetManager.Validators;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.MvcBehaviours;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Communication;
using AlneDex.CommonBusiness.Services.Contracts.Filtering;
using AlneDex.CommonBusiness.Services.Contracts.Kpi.GenericEntitities;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.TendersResult;
using AlneDex.BusinessItemLibrary.Services.Contracts.BillOfQuantities;
using AlneDex.BusinessItemLibrary.Services.Contracts.Contract;
using AlneDex.BusinessItemLibrary.Services.Contracts.ItemLib;
using AlneDex.BusinessItemLibrary.Services.Contracts.OrgUnit;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Administration;
using AlneDex.BLTemplate.Services.Contracts.Community.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Reporting;
using AlneDex.BLTemplate.Services.Contracts.Reporting.Dashboard;
using AlneDex.BLTemplate.Services.Contracts.Reporting.Settings;
using AlneDex.BLTemplate.Tendering.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.EntityDefinition.VendorRanker;
using AlneDex.CommonBusiness.Services.Contracts.Connector;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Community.Tenders;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureDocuments.MetaModel.EntityDefinition;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.ProcurementProcedureDocuments.MetaModel.GenericEntities;
using AlneDex.ProcurementProcedureDocuments.MetaModel.OfferBoards;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine.DirectTenderee;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine.PostAwarding;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine.VendorRanker;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Validators;
using AlneDex.ProcurementProcedureDocuments.MetaModel.DataSheets;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.Marketplace.Settings;
using AlneDex.Mvc.Community.Administration.Controllers.Settings;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.LangFiles;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Clarifications.Controllers;
using AlneDex.Mvc.Marketplace.Contracting.Common;
using AlneDex.Mvc.Marketplace.Filters;
using AlneDex.Mvc.Marketplace.Orders.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.StatusTracker;
using AlneDex.Mvc.WikiAdmin;
using AlneDex.Services.Community.Contracts.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.BusinessLogic;
using AlneDex.Services.Marketplace.Contracts.dtos;
using AlneDex.Services.Marketplace.Contracts.Interfaces;
using AlneDex.Services.Marketplace.Contracts.Messeging;
using AlneDex.BLTemplate.MVC;
using AlneDex.BLTemplate.Mvc.Administration.Controllers;
using AlneDex.BLTemplate.Mvc.Administration.Models.Enums;
using AlneDex.BLTemplate.Mvc.Administration.Models.Requirements;
using AlneDex.BLTemplate.Mvc.Administration.Models.Settings;
using AlneDex.BLTemplate.Mvc.CMS.Models;
using AlneDex.BLTemplate.Mvc.Community.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Components;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Filters;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models.BOQ;
using AlneDex.BLTemplate.Mvc.Models.Common;
using AlneDex.BLTemplate.Mvc.Models.Contracts;
using AlneDex.BLTemplate.Mvc.Os.Controllers;
using AlneDex.BLTemplate.Mvc.Oss.Controllers;
using AlneDex.BLTemplate.Mvc.Reporting.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.OfferBoard;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Orders;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Settings;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Steps;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Steps.Pre.PreApprove;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Suppliers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.VendorRanker.Templates.CriteriasList;
using AlneDex.BLTemplate.Util.Extensions;
using AlneDex.BLTemplate.Util.MetaModels.EntityDefinition;
using AlneDex.ProcurementProcedureProfile.Engine.Models.Steps;
using AlneDex.ProcurementProcedureProfile.Engine.Services.AutoGenerated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using DocumentFormat.OpenXml.Office2013.Excel;
using System.Runtime.ConstrainedExecution;
using AlneDex.BusinessItemLibrary.Services.Client.Filters;
using AlneDex.BusinessItemLibrary.Services.Client;
using AlneDex.BusinessItemLibrary.Services.Client.Models;
using AlneDex.BLTemplate.Util.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Dtos.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ReportView;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts.Helpers;
using System.Net.Sockets;
using AlneDex.BLTemplate.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.MVC.Extensions;
using AlneDex.ProcurementProcedureDocuments.MetaModel.PublicTenders;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Tasking;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine.Miscellaneous;
using AlneDex.Mvc.Community.Tendering.Models.Dtos.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.OfferRelevanceCheck;
using AlneDex.BLTemplate.Mvc.Tendering.Models.TenderComment;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.ClarificationView;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Steps.OS.Tenderees;
using AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine.VendorRanker;
using AlneDex.DataSheetManager.Common;
using AssignInitializeModel = Fenlalio.BusinessLine.AlneDex.Mvc.Models.AssignInitializeModel;
using DocumentFormat.OpenXml.Drawing.Diagrams;
using NotificationMessageModel = AlneDex.ProcurementProcedureDocuments.MetaModel.TenderingBusinessLine.VendorRanker.NotificationMessageModel;
using AlneDex.BLTemplate.Mvc.Tendering.Services.Contracts;
using AlneDex.CommonBusiness.MetaModels.M2M;
using AlneDex.BLTemplate.Mvc.Tendering.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel.G_NorleDor;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Steps.TenderingIndexOp;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BusinessLine;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Helpers;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Reporting.Models;
using Fenlalio.ReferenceData.Mvc.Parsers.Contracts;
using Fenlalio.ReferenceData.Mvc.Parsers.Enums;
using AlneDex.BusinessItemLibrary.Client;
using AlneDex.ReferenceData.Mvc.Client.Common.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Community;
using AlneDex.ProcurementProcedureDocuments.MetaModel.ExpertRanker;
using AlneDex.BLTemplate.Mvc.Tendering.Api;
using AlneDex.BLTemplate.Mvc.Tendering.Models.VendorRanker.Templates.Criterias;
using AlneDex.Mvc.Community.Tendering.Models.TenderingIndexer;
using AlneDex.Mvc.Marketplace.Kpi.Controllers;
using AlneDex.Services.Contracts.WorkflowHandling;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.CreateWinningOffers;
using AlneDex.Services.Marketplace.Contracts.dtos.Generated.Client;
using AlneDex.Services.Marketplace.Contracts.DTOs;
using AlneDex.Services.Marketplace.Contracts.Interfaces.Common;
using AlneDex.Services.Marketplace.Contracts.MetaModels.Administration;
using AlneDex.Services.Marketplace.Contracts.MetaModels.Common;
using AlneDex.Services.Marketplace.Contracts.MetaModels.Requirements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingIndexes;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Suppliers;
using AlneDex.Queue.Util.MetaModels;
using AlneDex.Services.Marketplace.Contracts.Enums;
using ProcedureEditModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.DataSheets;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Dtos;
using System.Web;
using AlneDex.BLTemplate.Util.MetaModels.Configurators;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Fields (generated)

		protected MVCViewTableRow _trCivilLiabilityPercentageRow = null;
		protected MVCViewTableCell _tdCivilLiabilityPercentageRBCell = null;
		protected MVCViewRadioButton _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB = null;
		protected MVCViewTableCell _tdCivilLiabilityPercentageFieldCell = null;
		protected MvcViewNumericBox _nbxCivilLiabilityPercentageField = null;

		#endregion

		#region Initialize


        /// <summary>
        /// Builds the radio option for a percentage-based civil liability guarantee once per
        /// controller instance. Repeated calls reuse the existing element, so it stays registered
        /// only once.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageRBCellCivilLiabilityPercentageRBElement()
        {
            // The null check makes initialization idempotent. Assigning the field to null forces
            // the element to be rebuilt on the next call.
            if (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB == null)
            {
                // One wrapper instance is shared by the help text, the title and the visible text,
                // so all three always show the same label.
                var title = new StringValueWrapper("% value of the offer");

                // IsEnabled parses as (check enabled && expiry known) ? !expired : false. The
                // option is editable only when the check node is enabled and the expiry flag has a
                // value that is false. An unknown expiry (no value) locks it, just like an expired
                // one. This expression dereferences CurrentRequest and FinancialSettings directly,
                // so both must hold values before this method runs.
                _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB")
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB",
                    Name = "CivilLiabilityPercentageRB",
                    ValueNode = delegate
                    {
                        // The delegate is evaluated when the value is read, not here. It therefore
                        // always reflects the model's current CivilLiabilityPercentageCheck, even
                        // after a postback has replaced the request model.
                        return ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck;
                    },
                    IsEnabled = ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdCivilLiabilityPercentageRBCell,
                    HelpText = title,
                    Title = title,
                    Text = title,
                    Value = new StringValueWrapper("true"),
                };

                // Only formatted texts carry placeholder values for client-side rendering. A plain
                // string text skips this block and gets no data-sentencevalues attribute.
                if (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text is StringFormatValueWrapper)
                {
                    // Each placeholder becomes a { key, value } pair with an empty key. Keys are
                    // positional, so order matches the format's Values order.
                    var sentenceValues = new List<object>();
                    foreach (var sentenceValue in (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text as StringFormatValueWrapper).Values)
                    {
                        // A placeholder without a value is sent as an empty string rather than
                        // null. For example, values ("5", none) serialize as
                        // [{key:"",value:"5"},{key:"",value:""}].
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    // The serializer's HTML-attribute form is used so the JSON can sit inside an
                    // attribute value without breaking the markup.
                    _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click posts back through AJAX to CivilLiabilityPercentageChanged. Because
                // BypassFormSubmit is false, the current form values are sent with it, so the
                // handler sees unsaved edits. BlockForm keeps the user from changing other fields
                // while the request is in flight.
                _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CivilLiabilityPercentageChanged",
                    UseAjax = true,
                    BlockForm = true
                });

                // Unlike the IsEnabled expression above, this step checks each link for a value
                // and null before binding. A disabled check node is left without a node id.
                if (Model.CurrentRequest.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.HasValue && ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck != null && ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.IsEnabled)
                {
                    // Linking the model node to this element lets the model node be related back
                    // to the radio button. The name must equal the element Id set above, or the
                    // two will not match.
                    var exampleModelNodeId = new MVCViewElementNodeIdentifier(((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck);

                    exampleModelNodeId.Name = "tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB";
                    ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.NodeId = exampleModelNodeId;
                }
                // The key combines the controller prefix and the action name used by the postback
                // trigger. Renaming the action without updating this key detaches the element from
                // that action's configuration.
                this.GetServiceActionConfiguration(new List<string>
                {
                    "ProcedureEdit.CivilLiabilityPercentageChanged"
                }, _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB);
                // Registers the element under its logical name so it can be looked up later. The
                // name must stay unique within this controller.
                this.AddViewElementInstance("CivilLiabilityPercentageRBCellCivilLiabilityPercentageRB", _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB);
            }
        }

        /// <summary>
        /// Builds the table cell that holds the numeric percentage field. It runs once per
        /// controller instance, guarded by the null check.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageFieldCellElement()
        {
            if (_tdCivilLiabilityPercentageFieldCell == null)
            {
                _tdCivilLiabilityPercentageFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageFieldCell",
                    ParentElement = _trCivilLiabilityPercentageRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // The child collection must exist before the field is added. A new cell has no
                // collection of its own here.
                _tdCivilLiabilityPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field has to be initialized before it is added. Otherwise its backing field
                // may still be null and a null child would enter the collection.
                InitializeCivilLiabilityPercentageFieldElement();
                _tdCivilLiabilityPercentageFieldCell.ChildElements.Add(_nbxCivilLiabilityPercentageField);
                // This sets the same span of 3 as the initializer. Both assignments must be
                // changed together, or the later one silently wins.
                this._tdCivilLiabilityPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
                // Registration comes last, so lookups by this name always find a cell whose child
                // field is already attached.
                this.AddViewElementInstance("CivilLiabilityPercentageFieldCell", _tdCivilLiabilityPercentageFieldCell);
            }
        }

		#endregion
	}
}

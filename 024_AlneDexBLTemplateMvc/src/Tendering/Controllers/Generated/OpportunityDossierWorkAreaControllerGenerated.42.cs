namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Validation;
    using Fenlalio.CommonLibrary.MetaModels.Definitions.Validations;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using Fenlalio.CommonLibrary.QueryOperations.Integration;
    using Fenlalio.CommonLibrary.QueryOperations.Models;
    using Fenlalio.CommonLibrary.Common.Security.MetaModels;
    
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BusinessItemLibrary.Mvc.Controllers;
    using AlneDex.BusinessItemLibrary.Mvc.Models;
    using AlneDex.BusinessItemLibrary.Mvc.Services;
    using AlneDex.BusinessItemLibrary.Common.QueryOperations.Models;
    using AlneDex.BusinessItemLibrary.Common.QueryOperations.Services;
    using AlneDex.BusinessItemLibrary.Mvc.Views.QuestionaryControl.Models;
    using AlneDex.BusinessItemLibrary.Mvc.QueryOperations.Controllers;
	
    using AlneDex.Archive.Client;
    using AlneDex.Buyer.Repository.Contracts;
    using AlneDex.Buyer.Repository.Repositories;
    using AlneDex.Buyer.Entities;
    using AlneDex.Buyer.Entities.Entities;
    using AlneDex.Buyer.Entities.Enums;
    using AlneDex.Buyer.Entities.Repositories.Tenders;
    using AlneDex.Buyer.Entities.Repositories.Tenders.MetaModels;
    using AlneDex.Buyer.MetaModel;
    using AlneDex.Buyer.MetaModel.Procedures;
    using AlneDex.Buyer.MetaModel.Procedures.MetaModels;
    using AlneDex.Buyer.MetaModel.Procedures.MetaModels.Models;
    using AlneDex.Buyer.MetaModel.Tenders;
    using AlneDex.Buyer.MetaModel.Tenders.MetaModels;
    using AlneDex.Buyer.MetaModel.Tenders.MetaModels.Models;
    using AlneDex.Buyer.MetaModel.Vendors.Purchases;
    using AlneDex.Buyer.MetaModel.Vendors.Purchases.MetaModels;
    using AlneDex.Buyer.MetaModel.Vendors.Purchases.MetaModels.Integration;
    using AlneDex.Buyer.MetaModel.Vendors.Purchases.MetaModels.Models;
    using AlneDex.Buyer.Repository.Repositories.Procedures;
    using AlneDex.Buyer.Repository.Repositories.Procedures.Commands;
    using AlneDex.Buyer.Repository.Repositories.Procedures.Notifications;
    using AlneDex.Buyer.Repository.Repositories.Procedures.Procedures;
    using AlneDex.Buyer.Repository.Repositories.Procedures.Property;
    using AlneDex.Buyer.Repository.Repositories.Tenders.Commands;
    using AlneDex.Buyer.Repository.Repositories.Tenders.Notifications;
    using AlneDex.Buyer.Repository.Repositories.Tenders.PreviewReport;
    using AlneDex.Buyer.Repository.Repositories.Tenders.QuotationForm;
    using AlneDex.Buyer.Repository.Repositories.Tenders.Telemeter;
    using AlneDex.Buyer.Repository.Repositories.Tenders.TenderDocuments;
    using AlneDex.Buyer.Repository.Repositories.Tenders.TenderClarifications;
    using AlneDex.Buyer.Repository.Repositories.Tenders.TenderClarifications.Commands;
    using AlneDex.Buyer.Repository.Repositories.Tenders.TenderClarifications.Models;
    using AlneDex.Buyer.Repository.Repositories.Tenders.TenderClarifications.Views;
    using AlneDex.Buyer.Repository.Services;
    using AlneDex.Buyer.Repository.Services.Generators;
    using AlneDex.Buyer.Repository.Services.MetaModelsUI;
    using AlneDex.Buyer.Services;
    using AlneDex.Buyer.Services.Where;
    using AlneDex.Mvc.Marketplace.Procedures.Analistycs.Controllers;
    using AlneDex.Mvc.Marketplace.Procedures.Analistycs.Models;
    using AlneDex.Mvc.Marketplace.Procedures.Analistycs.Services;
    using AlneDex.Mvc.Marketplace.Procedures.Analistycs.Services.Atributtes;
    using AlneDex.Mvc.Marketplace.Procedures.Analistycs.Views.PreviewReport.Models;
    using AlneDex.Archive.Client.Integration;
    using AlneDex.Archive.Client.Models;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Searchers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Mvc.Marketplace.Services.Searchers;
    using AlneDex.Mvc.Marketplace.Services.Searchers.Attributes;
    using AlneDex.Mvc.Marketplace.Services.Searchers.Controls;
    using AlneDex.Mvc.Marketplace.Services.Views;
    using AlneDex.Mvc.Marketplace.Views.Popups.Models;
    using AlneDex.Mvc.Marketplace.Views.Popups.Services.Attributes;
    using AlneDex.Mvc.Marketplace.Views.Popups.Services.Controls;
    using AlneDex.Mvc.Marketplace.Views.Controls.Models;
    using AlneDex.Mvc.Marketplace.Views.Popups.Download.Models;
    using AlneDex.Mvc.Marketplace.Views.Popups.PreviewDialog.Models;
    using AlneDex.Mvc.Marketplace.Views.Popups.ProcedureDialog.Models;
    using AlneDex.Mvc.Marketplace.Views.Popups.ProcedureMessage.Models;
    using AlneDex.Mvc.Marketplace.Views.Popups.ProcedureMessageReply.Models;
    using AlneDex.Mvc.Marketplace.Views.Search.Models;
    using AlneDex.Mvc.Marketplace.EformsSignature.Models;
    using AlneDex.Mvc.Marketplace.EformsSignature.Services;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Services;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Services;
    using AlneDex.Mvc.Procedures.Controllers;
    using AlneDex.Mvc.Procedures.Models;
    using AlneDex.Mvc.Community.Common.Notifications.Services;
    using AlneDex.Mvc.Community.Common.Notifications.Models;
    using AlneDex.Mvc.Community.Common.Notifications.Controllers;
    using AlneDex.Mvc.Community.Common.Notifications.Views.Controls;
    using AlneDex.Mvc.Community.Common.Notifications.Views.MyNotifications;
    using AlneDex.Mvc.Community.Common.Services.PortalDocuments.Controllers;
    using AlneDex.Mvc.Community.Common.Services.PortalDocuments.Models;
    using AlneDex.Mvc.Community.Common.Services.PortalDocuments.Services;
    using AlneDex.Mvc.Procedures.Services;
    using AlneDex.Mvc.Procedures.Wizzards.Models;
    using AlneDex.Mvc.Procedures.Wizzards.Services;
    using AlneDex.Buyer;
    using AlneDex.Buyer.Controllers;
    using AlneDex.Buyer.Analytics.Controllers;
    using AlneDex.Buyer.Analytics.Models;
    using AlneDex.Buyer.Analytics.Services;
    using AlneDex.Buyer.Analytics.Servicess.Attributtes.NonTendering;
    using AlneDex.Buyer.Analytics.Views.NonTendering.PreviewReport.Models;
    using AlneDex.Buyer.Components.CustomFormFields.Models;
    using AlneDex.Buyer.Components.CustomFormFields.Services;
    using AlneDex.Buyer.Configuration.Models;
    using AlneDex.Buyer.Configuration.Permissions.Models;
    using AlneDex.Buyer.Controllers.Vendors;
    using AlneDex.Buyer.Models;
    using AlneDex.Buyer.Models.Aggregates;
    using AlneDex.Buyer.Models.Repositories;
    using AlneDex.Buyer.Models.Vendors;
    using AlneDex.Buyer.Models.Tenders;
    using AlneDex.Buyer.Models.Tenders.Analytics;
    using AlneDex.Buyer.Models.Tenders.CommandTemplate;
    using AlneDex.Buyer.Models.Tenders.Commands;
    using AlneDex.Buyer.Models.Tenders.Discussion;
    using AlneDex.Buyer.Models.Tenders.DynamicEvaluation;
    using AlneDex.Buyer.Models.Tenders.DynamicEvaluation.SourceQuestions;
    using AlneDex.Buyer.Models.Tenders.MetaModels;
    using AlneDex.Buyer.Models.Tenders.Procedures;
    using AlneDex.Buyer.Models.Tenders.Tenders;
    using AlneDex.Buyer.Models.Tenders.BiddersErpMessages;
    using AlneDex.Buyer.Models.Tenders.Bundles;
    using AlneDex.Buyer.Models.Tenders.BundlesAwardItems;
    using AlneDex.Buyer.Models.Tenders.HandoverMinutes;
    using AlneDex.Buyer.Models.Tenders.QuotationForm;
    using AlneDex.Buyer.Models.Tenders.TendersBulk;
    using AlneDex.Buyer.Models.Tenders.TendersOth;
    using AlneDex.Buyer.Models.Tenders.TendersProcessedImport;
    using AlneDex.Buyer.Models.Tenders.TendersRaw;
    using AlneDex.Buyer.Models.Tenders.TendersRawItems;
    using AlneDex.Buyer.Models.Tenders.TendersRawLotItems;
    using AlneDex.Buyer.Models.Tenders.TendersRawLotItemsExtendedProperties;
    using AlneDex.Buyer.Services;
    using AlneDex.Buyer.Services.Attributtes;
    using AlneDex.Buyer.Services.Attributtes.Configuration.SelectionCriteria;
    using AlneDex.Buyer.Services.Attributtes.Configuration.SelectionCriteriaFavourites;
    using AlneDex.Buyer.Services.Attributtes.Configuration.SelectionCriteriaNonIsolatedRecords;
    using AlneDex.Buyer.Services.Attributtes.Configuration.SelectionCriteriaFavouritesNonIsolatedRecords;
    using AlneDex.Buyer.Services.Attributtes.Configuration.ConfigurationItem;
    using AlneDex.Buyer.Services.Attributtes.Configuration.ConfigurationItemChanges;
    using AlneDex.Buyer.Services.Attributtes.Procedures;
    using AlneDex.Buyer.Services.Attributtes.Procedures.ProceduresList;
    using AlneDex.Buyer.Services.Attributtes.Procedures.ProceduresSubscribed;
    using AlneDex.Buyer.Services.Attributtes.Tenders;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersList;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersAll;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersMonitoring;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersSubscribed;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersPreviousOffers;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersPreviousOffersSignedContracts;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersLotsPreviousOffersSignedContracts;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersBulk;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersOth;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersProcessedImport;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersRaw;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersRawItems;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersRawLotItems;
    using AlneDex.Buyer.Services.Attributtes.Tenders.TendersRawLotItemsExtendedProperties;
    using AlneDex.Buyer.Services.BusinessItemLibraryMvc;
    using AlneDex.Buyer.Services.MetaModels.Procedures;
    using AlneDex.Buyer.Services.MetaModels.Vendors.Purchases;
    using AlneDex.Buyer.Services.Mvs;
    using AlneDex.Buyer.Services.Mvs.MvsPackages;
    using AlneDex.Buyer.Services.QuotationForm.Copier;
    using AlneDex.Buyer.Services.QuotationForm.Data;
    using AlneDex.Buyer.Services.QuotationForm.Parsers;
    using AlneDex.Buyer.Services.QuotationForm.Readers;
    using AlneDex.Buyer.Services.QuotationForm.Validators;
    using AlneDex.Buyer.Services.QuotationForm.Vendors.Data;
    using AlneDex.Buyer.Services.QuotationForm.Vendors.Readers;
    using AlneDex.Buyer.Services.Views.Procedures.Commands;
    using AlneDex.Buyer.Services.Views.Procedures.QuestionaryControls;
    using AlneDex.Buyer.Services.Views.Procedures.QuestionaryLists;
    using AlneDex.Buyer.Services.Views.Tenders.Commands;
    using AlneDex.Buyer.Services.Fenlalio.Mvs;
    using AlneDex.Buyer.Configuration.Procedures.Models;
    using AlneDex.Buyer.Configuration.Procedures.Services;
    using AlneDex.Buyer.Views.Procedures;
    using AlneDex.Buyer.Models.Procedures;
    using AlneDex.Buyer.Configuration.SelectionCriteria.Models;
    using AlneDex.Buyer.Configuration.SelectionCriteria.Services;
    using AlneDex.Buyer.Views.Tenders;
    using AlneDex.Buyer.Configuration.Tenders.Models;
    using AlneDex.Buyer.Configuration.Tenders.Services;
    using AlneDex.Buyer.Services.QuotationForm;
    using AlneDex.Buyer.Analytics.Services.Attributtes;
    using AlneDex.Buyer.Analytics.Views.Procedures.PreviewReport.Models;
    using AlneDex.Buyer.Analytics.Views.Tenders.PreviewReport.Models;
    using AlneDex.Buyer.Configuration.SelectionCriteria.HighLights;
    using AlneDex.Buyer.Services.CriteriaPanel;
    using AlneDex.Buyer.Services.Views.Tenders;
    using AlneDex.Mvc.Marketplace.Communication.Services;
    using AlneDex.Mvc.Marketplace.Communication.Services.OverLogic;
    using Fenlalio.CommonLibrary.BLTemplate.Mvc.Tendering.Models.Services;
    using Fenlalio.CommonLibrary.Common.Search.Models;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.MetaModels.Definitions;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Models.Searchers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Services.FileDownloader;
    using Fenlalio.CommonLibrary.MvcLib.Services.Views.RapydScope;
    using Fenlalio.CommonLibrary.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
    using Fenlalio.CommonLibrary.Services.Mvs;
    using Fenlalio.Translator.Engine.Mvc.Models;
    using Fenlalio.Translator.Services.MetaModels;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Clone;
    using Fenlalio.CommonLibrary.Common.ERP.Integration;
    using Fenlalio.CommonLibrary.Common.ERP.Integration.Applications.AlneDexErpService;
    using Fenlalio.CommonLibrary.DataModel.Entities;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.QueryOperations;
    using Fenlalio.CommonLibrary.QueryOperations.Services;
    using Fenlalio.CommonLibrary.Common.Comparers;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Hierarchy;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.Common.Search;
    using Fenlalio.CommonLibrary.Common.DocumentsRepository;
    using Fenlalio.CommonLibrary.Common.Permissions;
    using Fenlalio.CommonLibrary.Common.Order;
    using Fenlalio.CommonLibrary.Common.Query;
    using Fenlalio.CommonLibrary.Common.Log;
    using Fenlalio.CommonLibrary.Data.MetaModelDefinition;
    using Fenlalio.CommonLibrary.Data.Services.MetaModels;
    using Fenlalio.CommonLibrary.Security.AdfsIntegration.Models;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Translator.SpecificTradanslations;
    using Fenlalio.CommonLibrary.Common.Permissions.CommonConfigurations;
    using Fenlalio.CommonLibrary.Common.Permissions.Tenant;
    using Fenlalio.CommonLibrary.Common.Permissions.Services;
    using Fenlalio.CommonLibrary.Common.Permissions.Enums;
    using Fenlalio.CommonLibrary.Common.Permissions.Searches;
    using Fenlalio.CommonLibrary.Common.Permissions.Models;
    using Fenlalio.CommonLibrary.Common.Search.Services;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Entities;
    using Fenlalio.CommonLibrary.DocumentsManager.Enum;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.CommonLibrary.Managers.Models;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.MetaModels.JsonSerializer;
    using Fenlalio.CommonLibrary.MetaModels.Render;
    using Fenlalio.CommonLibrary.MetaModels.Render.Groups;
    using Fenlalio.CommonLibrary.MetaModels.Validator;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Collections.Templates;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Views.RapydScope;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models.Common;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Linq;
    using Fenlalio.CommonLibrary.Common.FileCompilation;
    using Fenlalio.CommonLibrary.Common.Finance;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Heuristic;
    using Fenlalio.CommonLibrary.Common.Heuristic.DataModel;
    using Fenlalio.CommonLibrary.Common.Heuristic.Estimators;
    using Fenlalio.CommonLibrary.Common.JsonSerializer;
    using Fenlalio.CommonLibrary.Common.Messaging.Templates;
    using Fenlalio.CommonLibrary.Common.Templates;
    using Fenlalio.CommonLibrary.ComplianceManager;
    using Fenlalio.CommonLibrary.ComplianceManager.Builders;
    using Fenlalio.CommonLibrary.DataModel.Enums;
    using Fenlalio.CommonLibrary.DataModel.Exceptions;
    using Fenlalio.CommonLibrary.DataModel.Managers;
    using Fenlalio.CommonLibrary.DataModel.Populator;
    using Fenlalio.CommonLibrary.DataModel.Validator;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MetaModels.Definitions.Elements.DataTypes;
    using Fenlalio.CommonLibrary.MetaModels.Definitions.Structure;
    using Fenlalio.CommonLibrary.BLTemplate.Tendering.MetaModel;
    using Fenlalio.CommonLibrary.BLTemplate.Tendering.MetaModel.Models;
    using Fenlalio.CommonLibrary.BLTemplate.Mvc;
    using Fenlalio.CommonLibrary.Security.AdfsIntegration.Services;
    using Fenlalio.CommonLibrary.BLTemplate.Mvc.Services;
    using Fenlalio.CommonLibrary.Security.AdfsIntegration.Models.Common;
    using Fenlalio.CommonLibrary.MvcLib.Adfs;
    using Fenlalio.CommonLibrary.BI.MvcLib.Controllers.Controls.GraphChart.DataModel.Models;
    using Fenlalio.CommonLibrary.BI.MvcLib.Controllers.Controls.GraphChart.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.ContextMenu.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.ContextMenu.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.DynamicForm.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.EntityAssociation.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.PageMenu.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.PageMenu.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.Stepper.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.Stepper.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.UserTree.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.FileStorages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
    using Fenlalio.CommonLibrary.Services.Translations;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel> {
        public virtual MVCViewTable InitializeWidgetRepliersListCell1RepliersListBiddersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewTable(null);
            element.Controller = this;
            // The Id embeds the widget row index, so two copies of this widget on the same page
            // get different table Ids, for example "trWidgetRepliersList_0_..." and
            // "trWidgetRepliersList_1_...".
            element.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList";
            element.CssClass = "PaddingTable";
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The table's only child is the repeater. The table itself adds no rows; every row
            // comes from the repeater.
            var child = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElement(element, item, rowIdxWidgets);
            element.ChildElements.Add(child);
            return element;
        }
        public virtual MVCViewRepeater InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewRepeater(null);
            element.Controller = this;
            element.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList";
            // ValueNode is a lambda, so the list is read when the repeater asks for it, not when
            // this method runs. The element creator below, by contrast, receives the list as it is
            // at this moment.
            element.ValueNode = () => this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList;
            element.ParentElement = parent;
            var repeaterBlock = element;
            // The creator runs once per item in BiddersRepliesList and gets that item's zero-based
            // index, which then forms part of every element Id inside the row. An empty list
            // yields no rows, only the repeater itself.
            repeaterBlock.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureBiddersRepliesListItemModelValueNode, ProcedureBiddersRepliesListItemModel>(this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, (rowIdxBiddersList, biddersListItem) =>
            {
                // Each repeated entry is a repeater element holding one item, and that item holds
                // the single table row for this reply. The row is built through the item, so the
                // row's parent is the item and not the repeater.
                var child = new MVCViewRepeaterElement(repeaterBlock, rowIdxBiddersList, null);
                child.Controller = this;
                var elementChild = child;
                var elementItem = new MVCViewRepeaterElementItem(elementChild, null);
                elementItem.ParentElement = elementChild;
                child.Items.Add(elementItem);
                // Both indexes are passed down: rowIdxWidgets tells apart copies of this widget,
                // and rowIdxBiddersList tells apart replies within one widget. Together they keep
                // the Ids of child elements unique, for example widget 0, reply 2 gives
                // "..._trRow1_2".
                var repeaterContainerChild = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Element(elementItem, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
                elementItem.Elements.Add(repeaterContainerChild);
                return child;
            });
            //With NodeIdentifier - Support to deleted elements deleted
            if (this.Model.CurrentBiddersRepliesList.HasValue && !Object.ReferenceEquals(this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, null) && this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList);
                // This name must match the repeater's Id string exactly, so the node can be tied
                // back to the rendered repeater; change both together.
                nodeIdentifier.Name = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList";
                this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.NodeId = nodeIdentifier;
            }
            return repeaterBlock;
        }
        public virtual MVCViewTableRow InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var containerRow = new MVCViewTableRow(null);
            containerRow.Controller = this;
            // The reply index goes at the end of the Id, so each reply's row is unique within a
            // widget, for example widget 1, reply 3 ends in "_trRow1_3".
            containerRow.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}";
            containerRow.ParentElement = parent;
            containerRow.Cells = new MVCViewTableCellCollection();
            // Cell 1 holds the reply details and cell 2 follows it; Cells keeps the order in which
            // they are added.
            var containerRowCell1 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1Element(containerRow, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            containerRow.Cells.Add(containerRowCell1);
            var containerRowCell2 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell2Element(containerRow, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            containerRow.Cells.Add(containerRowCell2);
            return containerRow;
        }
        /// <summary>
        /// Builds the first cell of a reply row. Its children are added in a fixed order that is
        /// also the reading order: company name, " (", reply reference, closing part, submission
        /// type with its opening and closing parts, a line break, the submitted label, the arrival
        /// date and time, and a final line break.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var container = new MVCViewTableCell(null);
            container.Controller = this;
            container.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}_tdCell1";
            container.ParentElement = parent;
            container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var containerSpan = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1CompanyNameElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerSpan);
            // The opening part must come straight after the company name and before the reply
            // reference. Moving it would put the bracket in the wrong place in the text.
            var replyRefOpenGen = this.InitializeReplyRefOpenGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(replyRefOpenGen);
            var replyRef = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1ReplyRefElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(replyRef);
            var replyRefClose = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1ReplyRefCloseElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(replyRefClose);
            var submissionTypeOpenGen = this.InitializeSubmissionTypeOpenGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(submissionTypeOpenGen);
            var containerSpan1 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1SubmissionTypeElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerSpan1);
            var submissionTypeClose = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1SubmissionTypeCloseElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(submissionTypeClose);
            // This line break ends the name, reference and type line, so the submitted label and
            // arrival time start on a new line.
            var containerbreakline = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1br0Element(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerbreakline);
            var submitted = this.InitializeSubmittedGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(submitted);
            var arrivalDateTime = this.InitializeArrivalDateTimeGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(arrivalDateTime);
            var containerbreakline1 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1br1Element(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerbreakline1);
            return container;
        }
        /// <summary>
        /// Builds the bold span that shows the bidder's company name.
        /// </summary>
        public virtual MVCViewSpan InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1CompanyNameElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewSpan(null);
            element.Controller = this;
            element.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}_tdCell1_spnCompanyName";
            element.CssClass = "Bold";
            element.ParentElement = parent;
            // The text is null when the row has no value or the company name has no value, so the
            // span shows nothing rather than failing.
            element.Text = biddersListItem.HasValue && biddersListItem.Value.CompanyName.HasValue ? biddersListItem.Value.CompanyName : null;
            // Only a format-style text carries separate values. Each one is written to the
            // data-sentencevalues attribute as an object with an empty name; a value that is
            // missing is written as an empty string. A plain string adds no attribute.
            if (element.Text is StringFormatValueWrapper)
            {
                var attributeValue = new List<object>();
                var sentenceValue = element.Text as StringFormatValueWrapper;
                foreach (var value in sentenceValue.Values)
                {
                    attributeValue.Add(new { name = "", value = value.HasValue ? value.Value : "" });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
            }
            return element;
        }
        /// <summary>
        /// Builds the span that holds the opening text " (" before the reply reference.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyRefOpenGenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The leading space keeps the bracket apart from the company name, giving a result
            // like "Name (Ref".
            var text = new StringValueWrapper(" (");
            // The span is created with a localization key, while the literal " (" is placed in the
            // help text, title and text.
            var element = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnReplyRefOpenGen@@");
            element.Controller = this;
            // This Id takes a shorter form than the others in the row, but it still includes both
            // the widget index and the reply index, for example "spnReplyRefOpenGen_0_2", so it
            // stays unique in every row.
            element.Id = $"spnReplyRefOpenGen_{rowIdxWidgets}_{rowIdxBiddersList}";
            element.ParentElement = parent;
            element.HelpText = text;
            element.Title = text;
            element.Text = text;
            // text is a StringValueWrapper, so this branch applies only if that type is a
            // StringFormatValueWrapper. The check matches the one in the other spans, so the
            // attribute is filled the same way whenever a format text is present.
            if (element.Text is StringFormatValueWrapper)
            {
                var attributeValue = new List<object>();
                var sentenceValue = element.Text as StringFormatValueWrapper;
                foreach (var value in sentenceValue.Values)
                {
                    attributeValue.Add(new { name = "", value = value.HasValue ? value.Value : "" });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
            }
            return element;
        }
    }
}

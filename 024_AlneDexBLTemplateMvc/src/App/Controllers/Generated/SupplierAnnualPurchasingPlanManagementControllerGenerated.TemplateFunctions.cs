/*
 * Builds the display spans for the Description and BeginDate cells of each row in the
 * GridAcquisitionsNeeds grid, as members of an abstract controller whose model is
 * SupplierAnnualPurchasingPlanManagementModel. Each cell gets a pair of spans: Span1 shows the
 * row's field and is visible only while that field exists and has a value, and Span2 shows the
 * placeholder "-" under the opposite test, so both can be rendered and visibility picks one. Every
 * method takes the column element as parent, the row's value node and the row index, and builds
 * the span id as its name plus "_" and the index. Span1 methods also write that id into the field
 * node's NodeId, which links the model node to the element that shows it. All methods are virtual,
 * so a subclass can replace the span of one cell without touching the others.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BootstrapAttributes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Execution;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.TreeView;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ScreenObjects.Windows;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeView;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.DocumentsManager.DataContract;
using Fenlalio.CommonLibrary.MvcLib.CasesManagement.Controls;
using Fenlalio.CommonLibrary.MvcLib.ClientData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entity;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.MVC.Controls;
using Fenlalio.ReferenceData.Services.Contracts.Feature;
using Fenlalio.ReferenceData.Services.Contracts.Texts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions.DragAndDrop;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Combos.Autocomplete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu.ListMenu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Columns;
using Fenlalio.ReferenceData.MVC.Controls.TranslationsWindow;
using Fenlalio.ReferenceData.Services.Contracts.FormManagement;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.App.Models.MyListings;
using AlneDex.Services.Marketplace.Contracts.MyListings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabLine;
using AlneDex.Mvc.Community.App.Models.ComprehensiveView;
using AlneDex.Services.Community.Contracts.ComprehensiveView;
using AlneDex.Mvc.Community.App.Models.SupplyProfile;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Background;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ClientData.ScreenObjects.Controls;
using Fenlalio.CommonLibrary.MvcLib.ClientData.ScreenObjects.Controls.TabLine;
using Fenlalio.CommonLibrary.MvcLib.Markup;
using Fenlalio.CommonLibrary.MvcLib.Markup.MVCTexts;
using Fenlalio.CommonLibrary.MvcLib.Messages.Commands;
using Fenlalio.CommonLibrary.MvcLib.Reasons;
using Fenlalio.CommonLibrary.MvcLib.ScreenObjects;
using Fenlalio.CommonLibrary.MvcLib.ScreenObjects.Windows.TreeSelector;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions.DragAndDrop;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.CallbackPanels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu.MenuElements.ItemWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TagCloud;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Title;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Columns.TemplateColumns;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Bootstrap;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Logs;
using AlneDex.Mvc.Marketplace.App.Models.MyFavourites;
using AlneDex.Mvc.Marketplace.App.Models.MyWatchList;
using AlneDex.Services.Marketplace.Contracts.MyFavourites;
using AlneDex.Services.Marketplace.Contracts.MyWatchList;
using AlneDex.Mvc.Community.App.Models.Companies;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.App.Models.Navigation;
using AlneDex.Services.Community.Contracts.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu.Action;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Combos;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu.MenuElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.InlineEditing;
using Fenlalio.CommonLibrary.Services.Contracts.Entity.Availability.DataContract;
using Fenlalio.CommonLibrary.Services.Contracts.Entity.DataManipulation;
using AlneDex.Mvc.Community.App.Models.PublicOrganizationManagement;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common;
using AlneDex.Services.Community.Contracts.Products;
using Fenlalio.CommonLibrary.Services.Contracts.Entity.ChildItems.DataContract;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Accordion;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Accordion.Templates;
using AlneDex.Mvc.Marketplace.App.Models.ProcurementProcedures;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizard;
using Fenlalio.CommonLibrary.MetaModels.Impl;
using AlneDex.Archive.UserClient.Controller;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.ScreenObjects.Windows.TreeSelector.EntityAssociationsTreeSelector;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tooltip;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Splitter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs.BeforeSelectHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs.SelectHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Elements;
using Fenlalio.ReferenceData.Services.Contracts.ClientData;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.ColumnData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu.Action.Execution;
using Fenlalio.CommonLibrary.MvcLib.UploadTemplateData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu.ListMenu.Elements;
using Fenlalio.CommonLibrary.MvcLib.ScreenObjects.Frame;
using Fenlalio.ReferenceData.Services.Contracts.Frame;
using AlneDex.Mvc.Community.App.Models.Messages;
using AlneDex.Services.Community.Contracts.Messages;
using AlneDex.Mvc.Community.App.Models.BusinessProcesses;
using AlneDex.Services.Community.Contracts.BusinessProcesses;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Grid;
using Fenlalio.CommonLibrary.MvcLib.ScreenObjects.Windows.PopupWindows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Elements.Grids;
using AlneDex.Mvc.Community.App.Models.BusinessProcesses.ProcurementLines;
using AlneDex.Mvc.Community.App.Models.Common;
using AlneDex.Mvc.Marketplace.App.Models.Common;
using AlneDex.Services.Community.Contracts.BusinessProcesses.ProcurementLines;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.BI.MvcLib.Entities;
using Fenlalio.BI.MvcLib.Projection;
using Fenlalio.BI.Services.Contracts.QueryParams;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ClientData;
using Fenlalio.CommonLibrary.MvcBase.Execution.DataLoading;
using Fenlalio.CommonLibrary.MvcBase.Execution.Populate;
using Fenlalio.CommonLibrary.MvcBase.Execution.Action;
using Fenlalio.CommonLibrary.MvcBase.ScreenObjects;
using Fenlalio.CommonLibrary.MvcBase.ScreenObjects.Filtering;
using Fenlalio.CommonLibrary.MvcBase.ScreenObjects.Windows;
using Fenlalio.CommonLibrary.MvcBase.Services.Action;
using Fenlalio.CommonLibrary.MvcBase.Services.Data;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Data;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.TextImport;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Grid;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.List;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Creation;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.VersioningInfo;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Controls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.DateTime;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Files;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.TextImport;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.List;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Menu;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Creation;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Popup;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.DocumentsManager.DataContract.Query.Log;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Grid.Columns;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Grid.Columns.Templates;
using Fenlalio.CommonLibrary.MvcBase.Markup;
using Fenlalio.CommonLibrary.MvcBase.Markup.Docs;
using Fenlalio.CommonLibrary.MvcBase.ScreenObjects.Windows.PopupWindow;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Dialogs;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.DragAndDrop;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.HTML;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Menu;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Responsive;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Definitions.Template;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.AccordionTab;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Action;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Combos.Autocomplete;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.ContextMenu;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.DragAndDrop;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Maps;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Menu.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Menu.ListMenuElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Stepper;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.TabPanels;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.MvcBase.ScreenObjects.Common;
using Fenlalio.CommonLibrary.MvcBase.Transactions.Commit;
using Fenlalio.CommonLibrary.MvcBase.Transactions.Read;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Cube;
using Fenlalio.CommonLibrary.MvcLib.Markup.MVCTexts.MVCAlertMessages;
using Fenlalio.CommonLibrary.MvcLib.Services.Action;
using Fenlalio.CommonLibrary.MvcLib.Transactions.LOV;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Notification;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Validation;
using Fenlalio.CommonLibrary.MvcLib.Transactions.EntityRelation;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Document;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Data;
using Fenlalio.CommonLibrary.MvcLib.Transactions.EntityState;
using Fenlalio.CommonLibrary.MvcLib.Transactions.IndicatorSet;
using Fenlalio.CommonLibrary.MvcLib.Transactions.History;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Log;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Search;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Import;
using Fenlalio.CommonLibrary.MvcLib.Transactions.FeatureExecution;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Page;
using Fenlalio.CommonLibrary.MvcLib.Transactions.Session;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.Ui;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Guided;
using Fenlalio.CommonLibrary.MvcLib.Validators.Guided.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Validators.Guided.Functions;
using Fenlalio.CommonLibrary.MvcLib.Validators.Guided.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions.DragAndDrop.Targets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu.ListMenu.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TimePassed;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Version;
using Fenlalio.CommonLibrary.Services.Contracts.Entity.Description;
using Fenlalio.CommonLibrary.Services.Contracts.Entity.Mapping;
using Fenlalio.ReferenceData.MVC.Controls.TemplateTextsWindow;
using Fenlalio.ReferenceData.MVC.Screens.AccessManagementScreen;
using Fenlalio.ReferenceData.MVC.Screens.STableUserGroupScreen;
using Fenlalio.ReferenceData.AccessManagement;
using Fenlalio.ReferenceData.AccessManagement.ScreenObjects.Controls.AccordionAccessControl;
using Fenlalio.ReferenceData.CoreMvc;
using Fenlalio.ReferenceData.Services.Contracts.AccessManagement.Common;
using Fenlalio.ReferenceData.Services.Contracts.AccessManagement.Common.DataContract;
using Fenlalio.ReferenceData.Services.Contracts.Common.DataContract;
using Fenlalio.ReferenceData.Services.Contracts.Later;
using Fenlalio.ReferenceData.Services.Contracts.System;
using AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlan;
using AlneDex.Services.Community.Contracts.AnnualPurchasingPlan;
using Microsoft.Xrm.Sdk;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Image;
using AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanManagement;
using AlneDex.DataSheetManager.Manager;
using Fenlalio.CommonLibrary.Emails;
using AlneDex.Mvc.Community.App.Models.TechnicalSpecifications;
using AlneDex.Mvc.Marketplace.App.Models.Navigation;
using Fenlalio.CommonLibrary.MetaModels.Impl.TypeProviders.ModelTypeProviders.ExportingPolicies;
using Fenlalio.CommonLibrary.MetaModels.Impl.TypeProviders.ModelTypeProviders.ValuePolicy;
using Fenlalio.CommonLibrary.Services.Contracts.Entity.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.SessionMonitoringService;
using Fenlalio.CommonLibrary.Services.Contracts.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeView.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.Mvc.Community.App.Models.BusinessItems;
using AlneDex.BusinessItemLibrary.MVC.OfferingsCatalog.Controls.OfferingsCatalogSearch;
using AlneDex.Services.Community.Contracts.BusinessItems;
using AlneDex.Services.Community.Contracts.BusinessItems.OfferingsCatalog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Combos.Autocomplete.Wrappers;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Represents the generated class of the business logic controller for the SupplierAnnualPurchasingPlanManagement.
    /// </summary>
    /// <remarks>
    ///     This class should not be modified and is intended to be used as base class of the specific business logic controller.<br />
    ///     Contains the generated MVC template functions related with the SupplierAnnualPurchasingPlanManagement.
    /// </remarks>
    public abstract class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel> 
    {
        #region TemplateFunctions

        #region GridAcquisitionsNeeds

        /// <summary>
        /// Initializes the GridAcquisitionsNeedsDescriptionSpan1Element.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDescriptionSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnDescriptionColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
			// The span is created with a null constructor argument and gets its content from
			// ValueNode and Text instead. The row index in the id keeps ids distinct across rows,
			// so row 4 yields "spnGridAcquisitionsNeedsDescriptionSpan1_4". Controller and
			// ParentElement attach the span to this controller and to the Description column
			// passed in.
			var span = new MVCViewSpan(null) 
            { 
                Controller = this,Id = string.Format("spnGridAcquisitionsNeedsDescriptionSpan1_{0}", rowIdxGridAcquisitionsNeeds),
                ValueNode = (() => 
                {
                    // ValueNode is a delegate, so the Description node is looked up on the row
                    // each time it is called rather than when the span is built; item.Value has to
                    // be cast to the model type to reach the field.
                    return ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description;
                }),IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            // IsVisible wraps a delegate that runs each time the wrapper is read,
                            // so it follows later changes to the node. By contrast, Text is
                            // decided once, here: it is the Description node when both the row and
                            // the node have values, and null otherwise. The visibility test is the
                            // exact negation of the one in the Span2 method, so one span of the
                            // pair is visible for a row at any moment.
                            return
                                                    ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description != null && ((ValueNodeBase<string, INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description).HasValue;
                        }), ParentElement = gridAcquisitionsNeedsColumnDescriptionColumn, Text = (item.HasValue && ((ValueNodeBase<string, INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description).HasValue ? ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description : null)};
            // Only a StringFormatValueWrapper carries a list of format values. For any other kind
            // of text, or a null Text, the test fails and no data-sentencevalues attribute is
            // written.
            if (span.Text is StringFormatValueWrapper)
            {
                // The list is typed dynamic so it can hold the anonymous Key/Value objects built
                // in the loop.
                var attributesCollection = new List<dynamic> {};
                // The as cast cannot yield null here because the is test just above already
                // matched.
                var textWrapper = span.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in textWrapper.Values)
                {
                    // Entries follow the order of the wrapper's values, each with an empty Key. A
                    // value without HasValue becomes an empty string, not null. For example,
                    // values "A" and an unset one give [{Key "", Value "A"}, {Key "", Value ""}].
                    attributesCollection.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // data-sentencevalues, replacing any earlier value under that key.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesCollection);
            }
            // The conditions are joined with &&, so their order matters. ReferenceEquals compares
            // the bare reference, unaffected by any == overload on the node type. It has to pass
            // before the cast to NodeBase reads IsEnabled, because reading it through a null
            // reference would throw. The identifier built inside gets the same name as the span's
            // Id, so for row 2 the node's NodeId is named
            // "spnGridAcquisitionsNeedsDescriptionSpan1_2".
            if (item.HasValue && !ReferenceEquals(((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description, null) && ((NodeBase<INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description).IsEnabled)
            {
                ((NodeBase<INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description).NodeId = new MVCViewElementNodeIdentifier(((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description) { Name = string.Format("spnGridAcquisitionsNeedsDescriptionSpan1_{0}", rowIdxGridAcquisitionsNeeds) };
            }
            // When the row has no value, the node is absent or it is disabled, the node's NodeId
            // is left as it was.
            return span;
        }

        /// <summary>
        /// Initializes the GridAcquisitionsNeedsDescriptionSpan2Element.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDescriptionSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnDescriptionColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // A single StringValueWrapper holding "-" is shared by HelpText, Title and Text.
            // Changing it here changes all three places where the placeholder appears.
            var undefinedValue = new StringValueWrapper("-");
			// Unlike Span1, this span gets a key string in its constructor and no ValueNode. It is
			// therefore not bound to the Description node, and no NodeId is written back for it.
			// Its id follows the same rule, so row 0 yields
			// "spnGridAcquisitionsNeedsDescriptionSpan2_0".
			var span = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsDescriptionSpan2@") 
            { 
                Controller = this,Id = string.Format("spnGridAcquisitionsNeedsDescriptionSpan2_{0}", rowIdxGridAcquisitionsNeeds),IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            // Visible when the Description node is null or has no value. Because
                            // || short-circuits, HasValue is read only when the node exists, so a
                            // null node yields true instead of throwing.
                            return
                                                    ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description == null || !((ValueNodeBase<string, INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).Description).HasValue;
                        }), ParentElement = gridAcquisitionsNeedsColumnDescriptionColumn, HelpText = undefinedValue, Title = undefinedValue, Text = undefinedValue};
            // The same format-value serialization runs for the placeholder, but only if the
            // wrapper assigned to Text above is a StringFormatValueWrapper.
            if (span.Text is StringFormatValueWrapper)
            {
                var attributesCollection = new List<dynamic> {};
                var textWrapper = span.Text as StringFormatValueWrapper;
                // Each value of the wrapper becomes one entry, so the attribute's list length
                // matches the number of format values.
                foreach (var wrapperValue in textWrapper.Values)
                {
                    attributesCollection.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                }
                // The attribute is set on this span only, and Span1 of the same row is not
                // affected.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesCollection);
            }
            // The span is returned without touching the model node, so Span1 stays the only span
            // whose id is stored in the Description node's NodeId.
            return span;
        }

        /// <summary>
        /// Initializes the GridAcquisitionsNeedsBeginDateSpan1Element.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsBeginDateSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnBeginDateColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Runs on every call, that is once per grid row, and before the span is built, so the
            // MonthLOV screen code is registered even for rows whose BeginDate is empty.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
			// The constructor argument is the MonthLOV prefix joined to BeginDate by string
			// concatenation, which uses the node's string form. If BeginDate is a null reference,
			// C# concatenation treats it as empty, and the argument is just
			// "CommonLibrary.Common.MonthLOV.". This runs eagerly for every row, whether or not
			// the span ends up visible.
			var span = new MVCViewSpan("CommonLibrary.Common.MonthLOV." + ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate) 
            { 
                // As for the Description span, the row index keeps the id unique, so row 1 yields
                // "spnGridAcquisitionsNeedsBeginDateSpan1_1".
                Controller = this,Id = string.Format("spnGridAcquisitionsNeedsBeginDateSpan1_{0}", rowIdxGridAcquisitionsNeeds),
                ValueNode = (() => 
                {
                    // Returns the BeginDate node itself, looked up on the row each time the
                    // delegate runs.
                    return ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate;
                }),IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            // BeginDate holds a nullable MonthLOVDataContract, which is why the
                            // cast targets ValueNodeBase<MonthLOVDataContract?, INode>. The span
                            // is visible only while the node exists and HasValue is true. Text is
                            // fixed at construction to the node when both the row and the node
                            // have values, and to null otherwise.
                            return
                                                    ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate != null && ((ValueNodeBase<MonthLOVDataContract?, INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate).HasValue;
                        }), ParentElement = gridAcquisitionsNeedsColumnBeginDateColumn, Text = (item.HasValue && ((ValueNodeBase<MonthLOVDataContract?, INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate).HasValue ? ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate : null)};
            // Whether this block runs depends on the runtime type of the Text assigned above. With
            // a null Text, the is test is false.
            if (span.Text is StringFormatValueWrapper)
            {
                // A fresh list per span, so attributes from one row never carry into another.
                var attributesCollection = new List<dynamic> {};
                var textWrapper = span.Text as StringFormatValueWrapper;
                // Iterates the wrapper's Values in their own order.
                foreach (var wrapperValue in textWrapper.Values)
                {
                    // Unset values map to an empty string, so the attribute never holds a null
                    // Value entry.
                    attributesCollection.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                }
                // Stored as an HTML-attribute-ready JSON string under data-sentencevalues on this
                // span.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesCollection);
            }
            // The same guarded write-back as for Description. The row must have a value, the
            // BeginDate node must be a non-null reference and the node must be enabled. Only then
            // is its NodeId named after this span, for example
            // "spnGridAcquisitionsNeedsBeginDateSpan1_3" for row 3.
            if (item.HasValue && !ReferenceEquals(((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate, null) && ((NodeBase<INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate).IsEnabled)
            {
                ((NodeBase<INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate).NodeId = new MVCViewElementNodeIdentifier(((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate) { Name = string.Format("spnGridAcquisitionsNeedsBeginDateSpan1_{0}", rowIdxGridAcquisitionsNeeds) };
            }
            // A disabled or missing BeginDate node keeps whatever NodeId it already had.
            return span;
        }

        /// <summary>
        /// Initializes the GridAcquisitionsNeedsBeginDateSpan2Element.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsBeginDateSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnBeginDateColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // The "-" wrapper serves as text, title and help text of the placeholder span for an
            // empty BeginDate.
            var undefinedValue = new StringValueWrapper("-");
			// A key string in the constructor and no ValueNode, so this span has no link back to
			// the BeginDate node.
			var span = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsBeginDateSpan2@") 
            { 
                Controller = this,Id = string.Format("spnGridAcquisitionsNeedsBeginDateSpan2_{0}", rowIdxGridAcquisitionsNeeds),IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            // The negation of the Span1 test for BeginDate. A null node
                            // short-circuits to true before the cast and the HasValue read.
                            return
                                                    ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate == null || !((ValueNodeBase<MonthLOVDataContract?, INode>) ((SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated) item.Value).BeginDate).HasValue;
                        }), ParentElement = gridAcquisitionsNeedsColumnBeginDateColumn, HelpText = undefinedValue, Title = undefinedValue, Text = undefinedValue};
            // Serialization happens only if the placeholder wrapper is a StringFormatValueWrapper.
            if (span.Text is StringFormatValueWrapper)
            {
                var attributesCollection = new List<dynamic> {};
                var textWrapper = span.Text as StringFormatValueWrapper;
                // One list entry per format value of the placeholder text.
                foreach (var wrapperValue in textWrapper.Values)
                {
                    attributesCollection.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                }
                // Written on this span's own Attributes collection, under the same attribute name
                // the other spans use.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesCollection);
            }
            // Returned without registering the MonthLOV screen code or setting a NodeId; those
            // steps belong to the Span1 method for BeginDate.
            return span;
        }

        #endregion GridAcquisitionsNeeds

        #endregion TemplateFunctions
    }
}

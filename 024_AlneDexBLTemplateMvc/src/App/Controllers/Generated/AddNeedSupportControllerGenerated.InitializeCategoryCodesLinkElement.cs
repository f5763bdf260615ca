/*
 * Builds, on first request, part of the element tree of an add-need form: a styled link whose
 * click opens a category page in a modal dialog with a callback to a "SelectCategory" action, a
 * hidden input tied to the current plan's Categories, and the table row, cells and label that lay
 * out the description field. Each initializer returns at once when its backing field is already
 * set, so each element is created once per controller instance and passed to
 * AddViewElementInstance only on that first call. Parents are assigned to their fields before
 * their children are built, because each child copies its parent field into ParentElement when it
 * is created. The row initializer calls its three cell initializers in column order, and the cells
 * in turn call the label and description initializers.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.CommonPluginTypes.Plugin;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase.Collections.Paging;
    using Fenlalio.CommonLibrary.EntitiesBase.MetaDataTypes;
    using Fenlalio.CommonLibrary.EntitiesBase.MetaDataTypes.Workflow;
    using Fenlalio.CommonLibrary.EntitiesBase.QueryModels;
    using Fenlalio.CommonLibrary.EntitiesBase.QueryModels.Paging;
    using Fenlalio.CommonLibrary.MetaModels.Entities.Contracts;
    using Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Collections;
    using Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Search;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionParsing.ExpressionProviders.ReferenceDataExpressions;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionParsing.ExpressionProviders.ReferenceDataExpressions.Context;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.HyperLinks;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.MultiThread;
    using Fenlalio.CommonLibrary.MvcLib.Response;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExportData.Outputs.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubGridTotalsOperators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ButtonsAndLinks;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Canvas;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Downloading;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Reporting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcSecurity.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Exceptions;
    using Fenlalio.CommonLibrary.Services.Search;
    using Fenlalio.CommonLibrary.ServicesReporting.Services.Reporting;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Utils.Attributes.PluginTypeInfo;
    using Fenlalio.CommonLibraryClientIntegration.ControllerSupport;
    using Fenlalio.CommonLibraryClientIntegration.ControllerSupport.RegionSupportMvc.Attributes;
    using Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Adapters.MvcLib;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Exceptions;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Managers;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Models;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Elements;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Excel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.HTML;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.HTML.CharActivity;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.HTML.CharActivity.Series;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Interface;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.Pdf;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ExportOutputs.RTF;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.UserGridExtensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Text.BaseControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Text;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DateTime;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Bundles.ClientAccess;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Netting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.GroupHeader;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Coordination;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Coordination.Scheduler;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
    using Fenlalio.CommonLibrary.ReferenceDataServices.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mixed;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.DataQueryExplorer.Ui;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Exporting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Exporting.Excel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.DataTransformations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.Chrono;
    using Fenlalio.CommonLibrary.NodeAdapter.Plugin;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataQueryExplorer.Chrono.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Bundles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.UserGrids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataQueryExplorer;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularData.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserDefinedGrid;
    using Fenlalio.CommonLibrary.MvcLib.Persistance;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExportData;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Core;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Enums.Containers;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Converters.ExportData;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.DataQueryExplorer.DataProvider;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Forms.Builder;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars;
    using Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Base;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Forms.Mapper;
    using Fenlalio.CommonLibraryClientIntegration.UiControlsRendering.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Entities.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ApplicationContainer;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserDefinedGrid.UserGridExtensions.Buttons;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Converters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ViewDefinition;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.TabularData;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Menus.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.FenlalioUserTaskQueueManager.UI;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.FenlalioUserTaskQueueManager.Utils;
    using Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Localization;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Exceptions.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Contracts.PdfResources;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Managers.ViewModelLifeCicle;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Triggers.Conditions.Specific;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Templates.Contracts;
    using Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Utils;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.TextExtractors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.Utils;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.TabularData.Outputs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Exporting.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Filters.Columns;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Subgrids.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Export.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserDefinedGrid.UserGridExtensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Columns;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.Toolbars.Elements.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabularData.Subgrids;
    using AlneDex.BLTemplate.Services.Contracts.Entities;
    using AlneDex.BLTemplate.Mvc.App;
    using Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Authorization.Access;
    using Fenlalio.CommonLibrary.MvcLib.Security.Attributes.Engine;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Attributes;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Services.Contracts.Services;
    using Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Security;
    using Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Concurrency;
    using Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Locking;
    using Fenlalio.CommonLibrary.MvcSecurity.Exceptions.DataPrivacy;
    using Fenlalio.CommonLibrary.MvcSecurity.Exceptions.Reset;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Workflow;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IO;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.Uploaders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Notifications;
    using Fenlalio.CommonLibrary.Common.Xml.Export;
    using Fenlalio.CommonLibrary.EntitiesBase.MetaDataTypes.Messaging;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularData.SubGrids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ProcedureDocument.Tree;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.ProcedureDocuments.Tree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ButtonsAndLinks.Hypertext;
    using Fenlalio.CommonLibrary.MvcLib.MessageBoxes.Factories;
    using Fenlalio.CommonLibrary.MvcLib.MessageBoxes.Messages;
    using Fenlalio.CommonLibrary.MvcLib.MessageBoxes.Messages.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicDetailsGrids.BaseClasses;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicDetailsGrids.Models;
    using Fenlalio.CommonLibraryClientIntegration.ViewElements.DynamicDetailsGrids.BaseClasses;
    using AlneDex.BLTemplate.Mvc.App.Models.Generated;
    using Fenlalio.CommonLibrary.Common.Xml.Export.Binding;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Responsiveness.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Responsiveness.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Utils.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.MultiThread.ViewElements;
    using Fenlalio.CommonLibrary.MetaModels.Entities.Contracts.Base;
    using Fenlalio.CommonLibraryClientIntegration.ViewDefinition.Contracts.UserInterface;
    using AlneDex.BLTemplate.Mvc.App.ViewModels.Generated;
    using Fenlalio.CommonLibrary.Helpers.Content;
    using AlneDex.BLTemplate.Mvc.App.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularData.Adapters;
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {  
        /// <summary>
        /// Creates the link inside the category-link cell. _tdtdCategoryLink must already be set
        /// when this first runs: its value is copied into ParentElement once, and the early return
        /// below means it is never read again.
        /// </summary>
        public virtual void InitializeCategoryCodesLinkElement()
        {
			// A non-null field means an earlier call built the link; returning here keeps a single
			// instance and avoids handing it to AddViewElementInstance a second time.
			if (_lnkCategoryCodesLink != null)
			{
				return;
			}

			// One wrapper instance serves as help text, title and visible text, so all three show
			// the same string "Add Categories".
			IValueWrapper<string> helpTextAndTitle = new StringValueWrapper("Add Categories");
            
			// OpenInNewWindow is a delegate wrapper whose lambda always yields false; the click is
			// handled by the modal dialog trigger added below.
			_lnkCategoryCodesLink = new MVCViewLink("BusinessLine.App.AddNeed.lnkCategoryCodesLink")
			{
				Controller = this,
				Id = "lnkCategoryCodesLink",
				CssClass = "FenlalioBlueButton ActionLink",
				ParentElement = _tdtdCategoryLink,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Text = helpTextAndTitle,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					return false; 
				})
			};
			
			// Only a StringFormatValueWrapper text carries format values to export; for any other
			// wrapper type no data-sentencevalues attribute is added to the link.
			if (_lnkCategoryCodesLink.Text is StringFormatValueWrapper)
			{
				// Entries are collected as anonymous objects so the serializer writes each one
				// with a Comment and a Value property.
				var valuesList = new List<object>();

				var linkKeyWithSentences = _lnkCategoryCodesLink.Text as StringFormatValueWrapper;

				// Each format value becomes one entry with an empty Comment, in the same order as
				// Values; a null entry or one without a value becomes an empty string. For
				// example, values "Q1", null, "Q3" give three entries whose Value fields are "Q1",
				// "", "Q3".
				foreach (var sentence in linkKeyWithSentences.Values)
				{
					valuesList.Add(
						new 
						{
							Comment = string.Empty,
							Value = sentence != null && sentence.HasValue ? sentence.Value : string.Empty,
						});
				};
				
				// The list is turned into a JSON string by JsonHelper.SerializeToHtmlAttribute and
				// stored on the link under data-sentencevalues.
				_lnkCategoryCodesLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}

			// The trigger targets the Index action of the CategoryTreeView controller in the
			// Categories area. It uses a modal with id "CategoryCodesAcquisitionModal" and a width
			// of 747. EscClose is false and ModalClose is true, the title is shown, and ScrollBar
			// is off while IframeScrollBar is on.
			_lnkCategoryCodesLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()			
				{
					ModalDialogId = "CategoryCodesAcquisitionModal",
					DialogWidth = 747,
					ScrollBar = false,
					EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Categories",
					ControllerName = "CategoryTreeView",
					ActionName = "Index",
					Arguments = 
					{
						new MVCViewArgument()
						{
							// Four arguments go to the page. The model's CategorizationCode is
							// passed twice, as categTypeCode and as extraCallBackArgument, and the
							// fixed strings "1" and "True" go as categSelectionRule and
							// hasMultiSelection. The callback URL combines the current model key
							// with this controller's AREA_NAME and CONTROLLER_NAME and the
							// "SelectCategory" action.
							Name = "categTypeCode",
							Value = Model.CategorizationCode,
						}
						,
						new MVCViewArgument()
						{
							Name = "categSelectionRule",
                               Value = new StringValueWrapper("1"),
						}
						,
						new MVCViewArgument()
						{
							Name = "extraCallBackArgument",
							Value = Model.CategorizationCode,
						}
						,
						new MVCViewArgument()
						{
							Name = "hasMultiSelection",
                               Value = new StringValueWrapper("True"),
						}
						,
					},
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "SelectCategory"),
				});

			// The link is paired with the action name "CategoryTreeView.Index", which is the same
			// controller and action that the click trigger opens.
			GetServiceActionConfiguration(
				new [] { "CategoryTreeView.Index" }, 
				_lnkCategoryCodesLink);
			
			// The link is handed over under the key "CategoryCodesLink"; because of the guard at
			// the top, this happens only on the first call.
			AddViewElementInstance("CategoryCodesLink", _lnkCategoryCodesLink);
		}

		/// <summary>
		/// Creates the hidden input named "hdnHiddenCategory" in the same category-link cell as the
		/// link, bound to the current plan's Categories.
		/// </summary>
		public virtual void InitializeHiddenCategoryElement()
		{			
			// Returns when the field is already built, so a second call neither replaces the
			// element nor registers it again.
			if (_hdnHiddenCategory != null)
			{
				return;
			}
			
			// ValueNode is a lambda, so it reads Categories each time it is invoked, while Value
			// holds the Categories object read once at construction.
			_hdnHiddenCategory = new MVCViewHidden
			{
				Controller = this,
				Id = "hdnHiddenCategory",
				Name = "hdnHiddenCategory",
				ValueNode = () => Model.CurrentAnnualPurchasingPlanN.Value.Categories,
				ParentElement = _tdtdCategoryLink,
				Value = Model.CurrentAnnualPurchasingPlanN.Value.Categories
			};

			// The node identifier is attached only when the plan has a value, its Categories is
			// not null and Categories reports IsEnabled. In every other case the hidden element is
			// still created and registered, just without setting NodeId.
			if(Model.CurrentAnnualPurchasingPlanN.HasValue
				&& Model.CurrentAnnualPurchasingPlanN.Value.Categories != null
				&& Model.CurrentAnnualPurchasingPlanN.Value.Categories.IsEnabled)
			{
				// The identifier wraps the Categories node and is given the hidden input's name,
				// so the NodeId assigned to Categories carries the same name as the input.
				var hdnEntityIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanN.Value.Categories);
				hdnEntityIdentifier.Name = "hdnHiddenCategory";
				Model.CurrentAnnualPurchasingPlanN.Value.Categories.NodeId = hdnEntityIdentifier;
			}

			// Registered under "HiddenCategory" whether or not the node identifier was attached
			// above.
			AddViewElementInstance("HiddenCategory", _hdnHiddenCategory);
		}

		/// <summary>
		/// Creates the third cell of row 0, styled "Validation" at 15 percent width, with no child
		/// elements of its own. _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0 must be set
		/// before the first call, or ParentElement stays null.
		/// </summary>
		public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Cell3Element()
		{
			if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 != null)
			{
				return;
			}
				
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 = new MVCViewTableCell
			{
				Controller = this,
				Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell3",
				CssClass = "Validation",
				Width = new Unit("15%"),
				ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0
			};
					
			// As with the other elements, this registration is skipped on every later call because
			// of the early return.
			AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow0Cell3", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3);
		}

        /// <summary>
        /// Builds row 1 of the general table together with its three cells; the row's visibility
        /// follows the Description field of the current plan.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Element()
		{			
			if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1 != null)
			{
				return;
			}
            
			// IsVisible wraps a lambda, so Description.IsVisible is read each time the wrapper is
			// evaluated and is not fixed when the row is created.
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1 = new MVCViewTableRow
			{
				Controller = this,
				Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow1",
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				Model.CurrentAnnualPurchasingPlanN.Value.Description.IsVisible
				), 
				ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTable,
			};
			{
				// The row field is assigned above before this block runs. This matters because
				// each cell initializer copies that field into its ParentElement. A fresh cell
				// collection is created here and filled in column order.
				_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells = new MVCViewTableCellCollection();
        		
				// If cell 1 was already built by a direct call, the guard returns the cached cell,
				// and that same instance is added here.
				InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell1Element();
				_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1);

				// The order of these three initialize-and-add pairs fixes the column order of the
				// row: the label cell first, then the field cell, then cell 3.
				InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell2Element();
				_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2);
        		
				InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell3Element();
				_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3);
			}
						
			// The row is registered under "NeedsGeneralInfoFieldSetGeneralTableRow1" after its
			// cells are built. As a result, cells 1 and 2 and their children are handed to
			// AddViewElementInstance before the row that contains them.
			AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow1", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1);
		}

        /// <summary>
        /// Creates the first cell of row 1, styled "Label", and places the description label inside
        /// it.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell1Element()
		{
			if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 != null)
			{
				return;
			}
				
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell1",
				CssClass = "Label",
				ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1
			};
			// The child collection has to exist before the label is added; it is created fresh
			// here, and only on the first build.
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The cell field is already set at this point, so the label picks it up as its
			// ParentElement.
			InitializeDescriptionLabelElement();
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ChildElements.Add(_lblDescriptionLabel);
					
			AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow1Cell1", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1);
		}

		/// <summary>
		/// Creates the "Description:" label for row 1, cell 1. Its ParentElement is taken from the
		/// cell field at creation. Calling this before
		/// InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell1Element leaves the label with a
		/// null parent, and the guard never revisits it.
		/// </summary>
		public virtual void InitializeDescriptionLabelElement()
		{			
			if (_lblDescriptionLabel != null)
			{
				return;
			}
            
			// As with the category link, a single wrapper is shared by help text, title and text.
			IValueWrapper<string> helpTextAndTitle = new StringValueWrapper("Description:");
            
			_lblDescriptionLabel = new MVCViewLabel("BusinessLine.App.AddNeed.lblDescriptionLabel")
			{
				Controller = this,
				Id = "lblDescriptionLabel",
				ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Text = helpTextAndTitle	
			};

			// The same export as for the category link: format values are written in order, with
			// null or valueless entries as empty strings, into data-sentencevalues. With any other
			// text wrapper the attribute is left out.
			if (_lblDescriptionLabel.Text is StringFormatValueWrapper)
			{
				var valuesList = new List<object>();

				var labelKeyWithSentences = _lblDescriptionLabel.Text as StringFormatValueWrapper;

				foreach (var sentence in labelKeyWithSentences.Values)
				{
					valuesList.Add(
						new 
						{
							Comment = string.Empty,
							Value = sentence != null && sentence.HasValue ? sentence.Value : string.Empty,
						});
				};
				
				_lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
			
			// Registered under "DescriptionLabel"; later calls return before reaching this line.
			AddViewElementInstance("DescriptionLabel", _lblDescriptionLabel);
		}

		/// <summary>
		/// Creates the second cell of row 1, styled "Field". The cell field is set before
		/// InitializeDescriptionElement runs, and the _txaDescription field is then added as the
		/// cell's only child element.
		/// </summary>
		public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Cell2Element()
		{
			if (_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 != null)
			{
				return;
			}
				
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 = new MVCViewTableCell
			{
				Controller = this,
				Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell2",
				CssClass = "Field",
				ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1
			};
			// As in cell 1, the child collection is created before the child is added, and only on
			// the first build.
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			InitializeDescriptionElement();
			_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements.Add(_txaDescription);
					
			// Registered under "NeedsGeneralInfoFieldSetGeneralTableRow1Cell2" after its child,
			// and before the row registers itself.
			AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableRow1Cell2", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2);
		}
	}
}

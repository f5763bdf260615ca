/*
 * Builds the view-element tree for the request-settings step of the procedure edit form, once per
 * controller instance. Each Initialize method creates its element only while its field is still
 * null. It sets the Controller, Id and ParentElement, stores the element in its field, then calls
 * the initializers of its children and adds each child right after. Last, it registers itself
 * through AddViewElementInstance. Because a parent is stored in its field before its children are
 * built, each child's ParentElement reads an already-assigned parent when the chain starts from
 * the wrapper div.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.Linq.Expressions;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.EntitiesBase;
	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Events;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validators;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
	using Fenlalio.CommonLibrary.MvcLib.Wizards;
	
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.Services.Marketplace.Contracts.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Services;
	using AlneDex.Services.Marketplace.Contracts.Queries;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.BLTemplate.Utils;
	using AlneDex.Mvc.Marketplace.Utils;
	using AlneDex.CommonBusiness.Mvc.Utils;
	using AlneDex.Services.Community.Contracts.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Storage;
	using Fenlalio.CommonLibrary.MvcLib.Menu;
	
	using AlneDex.Mvc.Community;
	using Fenlalio.CommonLibrary.Common.Collections;
	using System.Web.UI;
	using AlneDex.Archive.Client;
	using System.Web.Hosting;
	using System.Web.Caching;
	using System.Web;
	using System.Configuration.Provider;
	using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
	using Fenlalio.ReferenceData.Mvc.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.ReferenceData.Mvc.Utils;
	
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
	
		/// <summary>
		/// Read, not assigned, in this code: the wrapper div copies whatever this field holds at
		/// the moment it is built as its ParentElement, so a later assignment does not reach the
		/// wrapper.
		/// </summary>
		protected MVCViewStep _stpRequestSettings;
		protected MVCViewTable _tblRequestProcessInformationTable;
		protected MVCViewTableRow _trProcessInformationRow;
		protected MVCViewTableCell _tdProcessInformationCell;
		protected MVCViewDiv _tdProcessInformationCellDivIdentifiersSummaryWidgetContainer;
		/// <summary>
		/// Each fieldset field is filled by its own Initialize method, and the wrapper adds the
		/// field immediately after that call, so the field must be set by then or the wrapper
		/// receives whatever value it still holds.
		/// </summary>
		protected MVCViewFieldSet _fdsExternalReferences;
		protected MVCViewFieldSet _fdsIdentification;
		protected MVCViewFieldSet _fdsSpecialProceduralInstruments;
		protected MVCViewFieldSet _fdsExternalIntegrationRegion;
		protected MVCViewFieldSet _fdsNationalAnnouncementInformation;
		protected MVCViewFieldSet _fdsFrameworkAgreement;
		protected MVCViewFieldSet _fdsAnnouncement;
		protected MVCViewFieldSet _fdsInternationalAnnouncement;
		protected MVCViewFieldSet _fdsDocumentsType;
		protected MVCViewFieldSet _fdsSentenceT302;
		protected MVCViewFieldSet _fdsMipyme;
		protected MVCViewFieldSet _fdsLotsList;
		protected MVCViewFieldSet _fdsVisits;
		protected MVCViewFieldSet _fdsNegotiationAndAuctions;
		
		/// <summary>
		/// The order of the calls below is the order in which the children enter the wrapper's
		/// ChildElements collection. Moving a pair of lines moves that section within the
		/// collection.
		/// </summary>
		public virtual void InitializeRequestSettingsWrapperElement()
		{
			// The null guard makes repeated calls do nothing, so the subtree is neither rebuilt
			// nor registered a second time under the same key.
			if (_divRequestSettingsWrapper == null)
			{
				var item = new MVCViewDiv(null);
				item.Controller = this;
				item.Id = "divRequestSettingsWrapper";
				item.ParentElement = _stpRequestSettings;
				// The field is assigned before any child initializer runs, because those
				// initializers read this field to set their own ParentElement.
				_divRequestSettingsWrapper = item;
				// The collection has to exist before the first Add below. Each Initialize/Add pair
				// relies on the initializer having filled its field.
				_divRequestSettingsWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRequestProcessInformationTableElement();
				_divRequestSettingsWrapper.ChildElements.Add(_tblRequestProcessInformationTable);
				InitializeExternalReferencesElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsExternalReferences);
				InitializeIdentificationElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsIdentification);
				InitializeSpecialProceduralInstrumentsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsSpecialProceduralInstruments);
				InitializeExternalIntegrationRegionElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsExternalIntegrationRegion);
				InitializeNationalAnnouncementInformationElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsNationalAnnouncementInformation);
				InitializeFrameworkAgreementElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsFrameworkAgreement);
				InitializeAnnouncementElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsAnnouncement);
				InitializeInternationalAnnouncementElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsInternationalAnnouncement);
				InitializeDocumentsTypeElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsDocumentsType);
				InitializeDecree248Element();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsDecree248);
				InitializeSentenceT302Element();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsSentenceT302);
				InitializeSchedulingElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsScheduling);
				InitializeMipymeElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsMipyme);
				InitializeLotsListElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsLotsList);
				InitializeFinancialSettingsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsFinancialSettings);
				InitializeDeliveryLocationElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsDeliveryLocation);
				InitializeFinantialInformationElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsFinantialInformation);
				InitializeVisitsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsVisits);
				InitializePriceBoundariesElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsPriceBoundaries);
				InitializeBudgetSettingsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsBudgetSettings);
				InitializeNegotiationAndAuctionsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsNegotiationAndAuctions);
				InitializeAuctionDetailsFieldSetElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsAuctionDetailsFieldSet);
				InitializeAdvancedSettingsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsAdvancedSettings);
				InitializeRequestConfigurationsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsRequestConfigurations);
				InitializeCommunicationSettingsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsCommunicationSettings);
				InitializeBiddingRulesElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsBiddingRules);
				InitializeAuctionSettingsElement();
				_divRequestSettingsWrapper.ChildElements.Add(_fdsAuctionSettings);
				// Registration comes only after the whole subtree is attached, so the registered
				// element already holds all of its children. The key drops the "div" prefix that
				// the Id carries.
				base.AddViewElementInstance("RequestSettingsWrapper", _divRequestSettingsWrapper);
			}
		}
		
		/// <summary>
		/// When called from the wrapper initializer this table becomes its first child. Called
		/// directly first, it takes whatever _divRequestSettingsWrapper holds at that time as its
		/// parent.
		/// </summary>
		public virtual void InitializeRequestProcessInformationTableElement()
		{
			if (_tblRequestProcessInformationTable == null)
			{
				var item = new MVCViewTable(null);
				item.Controller = this;
				item.Id = "tblRequestProcessInformationTable";
				item.CssClass = "FormContainer";
				// The lambda reads base.Model each time visibility is evaluated, not once here, so
				// the table shows only while CurrentRequest has a value at render time, e.g.
				// hidden for a model whose CurrentRequest is null.
				item.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentRequest.HasValue);
				item.ParentElement = _divRequestSettingsWrapper;
				_tblRequestProcessInformationTable = item;
				_tblRequestProcessInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeProcessInformationRowElement();
				_tblRequestProcessInformationTable.ChildElements.Add(_trProcessInformationRow);
				base.AddViewElementInstance("RequestProcessInformationTable", _tblRequestProcessInformationTable);
			}
		}
		
		/// <summary>
		/// This row is the only row added to the table here, and it in turn holds a single cell.
		/// </summary>
		public virtual void InitializeProcessInformationRowElement()
		{
			if (_trProcessInformationRow == null)
			{
				var item = new MVCViewTableRow(null);
				item.Controller = this;
				item.Id = "trProcessInformationRow";
				item.ParentElement = _tblRequestProcessInformationTable;
				_trProcessInformationRow = item;
				// Rows keep their children in a Cells collection rather than ChildElements, so the
				// cell is added through Cells.
				_trProcessInformationRow.Cells = new MVCViewTableCellCollection();
				InitializeProcessInformationCellElement();
				_trProcessInformationRow.Cells.Add(_tdProcessInformationCell);
				base.AddViewElementInstance("ProcessInformationRow", _trProcessInformationRow);
			}
		}
		
		public virtual void InitializeProcessInformationCellElement()
		{
			if (_tdProcessInformationCell == null)
			{
				var item = new MVCViewTableCell(null);
				item.Controller = this;
				item.Id = "tdProcessInformationCell";
				item.ParentElement = _trProcessInformationRow;
				// The span of 3 lets this single cell stretch across three columns of the
				// FormContainer table.
				item.ColumnSpan = new IntValueWrapper(3);
				_tdProcessInformationCell = item;
				_tdProcessInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeProcessInformationCellIdentifiersSummaryWidgetContainerElement();
				_tdProcessInformationCell.ChildElements.Add(_tdProcessInformationCellDivIdentifiersSummaryWidgetContainer);
				// ColumnSpan is assigned again with the same value 3, replacing the wrapper set
				// above. Changing the span means changing both lines, since this later assignment
				// is the one that remains.
				_tdProcessInformationCell.ColumnSpan = new IntValueWrapper(3);
				base.AddViewElementInstance("ProcessInformationCell", _tdProcessInformationCell);
			}
		}
		
		public virtual void InitializeProcessInformationCellIdentifiersSummaryWidgetContainerElement()
		{
			if (_tdProcessInformationCellDivIdentifiersSummaryWidgetContainer == null)
			{
				var item = new MVCViewDiv(null);
				item.Controller = this;
				// The Id joins the parent cell's Id and the div name with an underscore, while the
				// registration key below uses a different, prefix-free name.
				item.Id = "tdProcessInformationCell_divIdentifiersSummaryWidgetContainer";
				item.ParentElement = _tdProcessInformationCell;
				_tdProcessInformationCellDivIdentifiersSummaryWidgetContainer = item;
				_tdProcessInformationCellDivIdentifiersSummaryWidgetContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeIdentifiersSummaryWidgetElement();
				_tdProcessInformationCellDivIdentifiersSummaryWidgetContainer.ChildElements.Add(_incIdentifiersSummaryWidget);
				base.AddViewElementInstance("ProcessInformationCellIdentifiersSummaryWidgetContainer", _tdProcessInformationCellDivIdentifiersSummaryWidgetContainer);
			}
		}
		
		/// <summary>
		/// This is the leaf of the chain: table, row, cell, container div, then this include. It
		/// has no children of its own.
		/// </summary>
		public virtual void InitializeIdentifiersSummaryWidgetElement()
		{
			if (_incIdentifiersSummaryWidget == null)
			{
				// The include is typed by the widget's controller, the widget's model and this
				// controller's ProcedureEditModel, and it is constructed with an empty string
				// argument.
				var item = new MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureEditModel>("");
				item.Controller = this;
				item.Id = "incIdentifiersSummaryWidget";
				item.Name = "incIdentifiersSummaryWidget";
				item.ParentElement = _tdProcessInformationCellDivIdentifiersSummaryWidgetContainer;
				// RenderElementId names the element of the included widget to render, here
				// "Container".
				item.RenderElementId = "Container";
				_incIdentifiersSummaryWidget = item;
				// Unlike the visibility lambda, base.Model is evaluated now and handed to the
				// creator, so the creator holds the model reference current when this method first
				// runs.
				_incIdentifiersSummaryWidget.ModelCreator = new ProcedureEditIdentifiersSummaryWidgetModelCreator(base.Model);
				base.AddViewElementInstance("IdentifiersSummaryWidget", _incIdentifiersSummaryWidget);
			}
		}
	}
}

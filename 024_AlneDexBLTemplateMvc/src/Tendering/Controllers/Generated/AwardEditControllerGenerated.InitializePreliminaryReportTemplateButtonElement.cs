/*
 * Builds and caches the view elements for part of the award edit screen: a modal-opening button
 * beside the preliminary report template lookup, a per-row autocomplete span, a table cell holding
 * a create-from-template button, and an attachment row with its first cell. Every initializer
 * except the autocomplete one checks its backing field first, so repeated calls reuse the existing
 * element instead of adding triggers or registrations again. Container initializers create their
 * child collection, call each child's initializer and then add the child from its field, so
 * parents exist before children read them. Each cached element is registered by a short name
 * through AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;
using Fenlalio.CommonLibrary.MetaModels.Enum;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Actions.Results;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.RequestModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ServicesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		#region Public Methods

		#region Binding Methods
		#endregion Binding Methods

		#region Element Methods

		/// <summary>
		/// Creates the button beside the preliminary report template lookup; clicking it opens a
		/// modal that loads the SelectPRTLookupSupport controller's Index action in this
		/// controller's area.
		/// </summary>
		public virtual void InitializePreliminaryReportTemplateButtonElement()
		{
			#region Setup Lazy Loading of Children Elements Configuration
			#endregion Setup Lazy Loading of Children Elements Configuration

			#region Element Configuration
			// The null check keeps the method idempotent, so a second call leaves the existing
			// button, its single OnClick trigger and its registration unchanged.
			if (this._btnPreliminaryReportTemplateButton == null)
			{
				AwardEditControllerGenerated additionalSupportViewInstance = this;

				// Text is not assigned in this method, so the format check below sees only
				// whatever the constructor leaves in Text.
				MVCViewButton viewElementInstance = new MVCViewButton(null);
				viewElementInstance.Controller = this; 
				viewElementInstance.Id = @"btnPreliminaryReportTemplateButton"; 
				// The parent is read from _lkpPreliminaryReportTemplate as it is at this moment;
				// if that lookup has not been created yet, the button's parent is null.
				viewElementInstance.ParentElement = _lkpPreliminaryReportTemplate; 
				// The field is set before the sentence-value and trigger steps because both read
				// the button back through _btnPreliminaryReportTemplateButton.
				additionalSupportViewInstance._btnPreliminaryReportTemplateButton = viewElementInstance; 
				
				// When the text is a format string, each placeholder value becomes an object with
				// an empty decimalSeparator and the value, or an empty string when that wrapper
				// has no value. For example, the values "A" and an empty wrapper give
				// [{decimalSeparator:"",value:"A"},{decimalSeparator:"",value:""}], and this is
				// serialized into the data-sentencevalues attribute.
				if (_btnPreliminaryReportTemplateButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesList = new List<object>(); 
					StringFormatValueWrapper stringFormatSentence = _btnPreliminaryReportTemplateButton.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> sentenceValue in stringFormatSentence.Values)
					{
						sentenceValuesList.Add(new { @decimalSeparator = string.Empty, @value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty }); 
					}
					
					_btnPreliminaryReportTemplateButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList); 
				}
					
				// Initialize triggers
				MVCViewElementTriggerCollection viewElementTriggersCollection = _btnPreliminaryReportTemplateButton.OnClick; 
				// Call OpenModal trigger
				MVCViewElementOpenNewModalSupportViewTrigger openModalTrigger = new MVCViewElementOpenNewModalSupportViewTrigger(); 
				openModalTrigger.ModalDialogId = @"PreliminaryReportTemplateModal"; 

				// The modal has no scroll bar of its own and cannot be closed with Esc, but it
				// allows modal close, shows a title and lets its inner iframe scroll.
				openModalTrigger.ScrollBar = false; 
				openModalTrigger.EscClose = false; 
				openModalTrigger.ModalClose = true; 
				openModalTrigger.ShowTitle = true; 
				openModalTrigger.IframeScrollBar = true; 
				// Configure Controller Action to be Executed
				openModalTrigger.AreaName = AREA_NAME; 
				openModalTrigger.ControllerName = @"SelectPRTLookupSupport"; 
				openModalTrigger.ActionName = @"Index"; 
				
				// The trigger goes into the OnClick collection fetched above, and it is added only
				// once because the whole block runs only while the field is null.
				viewElementTriggersCollection.Add(openModalTrigger); 
				
				this.AddViewElementInstance("PreliminaryReportTemplateButton", this._btnPreliminaryReportTemplateButton); 
			}
			#endregion Element Configuration
		}
		/// <summary>
		/// Builds the span that shows one autocomplete suggestion's Description. It has no cached
		/// field, so every call creates and returns a new span, which the caller then attaches.
		/// </summary>
		public virtual MVCViewSpan InitializePreliminaryReportTemplateAutoCompleteItemPreliminaryReportTemplateNameElement(MVCViewElement parent, PDocPrintTemplateModelValueNode item, int rowIdxAutoComplete)
		{
			#region Element Configuration
			MVCViewSpan viewElementInstance_1 = new MVCViewSpan(null);
			viewElementInstance_1.Controller = this; 
			// The Id ends with the row index, so row 3 gives the suffix "_3" and each row's id
			// stays distinct. The same string is reused below as the node identifier name.
			viewElementInstance_1.Id = string.Format("lkpPreliminaryReportTemplate_acplAutoComplete_spnItemPreliminaryReportTemplateName_{0}", rowIdxAutoComplete); 
			// ValueNode is a delegate, so it reads the item's Description each time it is
			// evaluated rather than once at creation.
			viewElementInstance_1.ValueNode = (() => { return ((PDocPrintTemplateModelGenerated)item.Value).Description; }); 
			viewElementInstance_1.ParentElement = parent; 
			MVCViewSpan generatedElementResultReference = viewElementInstance_1; 
			// Text is null when the item has no value or when Description has no value. The cast
			// on the right of && only runs after item.HasValue is true, because && short-circuits.
			generatedElementResultReference.Text = item.HasValue && ((PDocPrintTemplateModelGenerated)item.Value).Description.HasValue ? ((PDocPrintTemplateModelGenerated)item.Value).Description : null; 
			
			if (generatedElementResultReference.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValuesList = new List<object>(); 
				StringFormatValueWrapper stringFormatSentence = generatedElementResultReference.Text as StringFormatValueWrapper; 
				foreach (IValueWrapper<string> sentenceValue in stringFormatSentence.Values)
				{
					sentenceValuesList.Add(new { @decimalSeparator = string.Empty, @value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty }); 
				}
				
				generatedElementResultReference.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList); 
			}
			#endregion Element Configuration

			#region Register nodes
			// The identifier is attached only when the item has a value, Description is not null
			// and Description is enabled. Otherwise Description keeps its current NodeId.
			if (item.HasValue && !object.ReferenceEquals(((PDocPrintTemplateModelGenerated)item.Value).Description, null) && ((PDocPrintTemplateModelGenerated)item.Value).Description.IsEnabled)
			{
				// The identifier is named with the same row-specific string as the span Id and is
				// stored back on the Description wrapper.
				MVCViewElementNodeIdentifier identifier_0 = new MVCViewElementNodeIdentifier(((PDocPrintTemplateModelGenerated)item.Value).Description);
				identifier_0.Name = string.Format("lkpPreliminaryReportTemplate_acplAutoComplete_spnItemPreliminaryReportTemplateName_{0}", rowIdxAutoComplete); 
				((PDocPrintTemplateModelGenerated)item.Value).Description.NodeId = identifier_0; 
			}
			#endregion Register nodes

			return generatedElementResultReference;
		}

		/// <summary>
		/// Lazily builds the third cell of row 1 in the preliminary report table, with the CSS
		/// class "Validation"; it holds only the create-from-template button.
		/// </summary>
		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow1Cell3Element()
		{
			#region Setup Lazy Loading of Children Elements Configuration
			#endregion Setup Lazy Loading of Children Elements Configuration

			#region Element Configuration
			if (this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3 == null)
			{
				AwardEditControllerGenerated additionalSupportViewInstance_3 = this;

				MVCViewTableCell viewElementInstance_1 = new MVCViewTableCell(null);
				viewElementInstance_1.Controller = this; 
				viewElementInstance_1.Id = @"fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow1_tdCell3"; 
				viewElementInstance_1.CssClass = @"Validation"; 
				// The parent row is taken from its field as it stands now; if the row has not been
				// initialized, the parent is null.
				viewElementInstance_1.ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1; 
				additionalSupportViewInstance_3._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3 = viewElementInstance_1; 
				
				// The collection is created and the cell is already stored in its field before the
				// child initializer runs, because the child button reads this cell from that field
				// as its parent.
				this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();  
				this.InitializePreliminaryReportCreateFromTemplateElement(); 
				this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3.ChildElements.Add(this._btnPreliminaryReportCreateFromTemplate); 
				
				this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow1Cell3", this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3); 
			}
			#endregion Element Configuration
		}
		/// <summary>
		/// Lazily creates the create-from-template button; a single wrapper holding "Create from
		/// Template" serves as its help text, title and text.
		/// </summary>
		public virtual void InitializePreliminaryReportCreateFromTemplateElement()
		{
			#region Element Configuration
			if (this._btnPreliminaryReportCreateFromTemplate == null)
			{
				StringValueWrapper sentenceValueWrapper_1 = new StringValueWrapper(@"Create from Template"); 
				AwardEditControllerGenerated additionalSupportViewInstance_5 = this;

				MVCViewButton viewElementInstance_3 = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnPreliminaryReportCreateFromTemplate");
				viewElementInstance_3.Controller = this; 
				viewElementInstance_3.Id = @"btnPreliminaryReportCreateFromTemplate"; 
				// Visibility is re-evaluated on each read. The button shows only when the current
				// preliminary report's PreliminarReportGeneratedFromTemplate flag has a value
				// equal to true, and a missing flag hides it.
				viewElementInstance_3.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.HasValue && object.Equals(Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value.Value, true); }); 
				// Enabled is computed once, here, from the award's BaseState and is false when the
				// state is Approved or Canceled. Because the element is cached, later state
				// changes in the same controller instance do not recompute it.
				viewElementInstance_3.IsEnabled = !object.Equals(Model.CurrentAward.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Approved) && !object.Equals(Model.CurrentAward.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Canceled); 
				viewElementInstance_3.ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3; 
				viewElementInstance_3.HelpText = sentenceValueWrapper_1; 
				viewElementInstance_3.Title = sentenceValueWrapper_1; 
				viewElementInstance_3.Text = sentenceValueWrapper_1; 
				additionalSupportViewInstance_5._btnPreliminaryReportCreateFromTemplate = viewElementInstance_3; 
				
				if (_btnPreliminaryReportCreateFromTemplate.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesList = new List<object>(); 
					StringFormatValueWrapper stringFormatSentence = _btnPreliminaryReportCreateFromTemplate.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> sentenceValue in stringFormatSentence.Values)
					{
						sentenceValuesList.Add(new { @decimalSeparator = string.Empty, @value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty }); 
					}
					
					_btnPreliminaryReportCreateFromTemplate.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList); 
				}
					
				// Initialize triggers
				_btnPreliminaryReportCreateFromTemplate.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "VerifyScoreAndShowModal", UseAjax = true, BlockForm = true });
				// This runs after the trigger is added and passes the same action name, qualified
				// as "AwardEdit.VerifyScoreAndShowModal", together with the button.
				GetServiceActionConfiguration(new []{ "AwardEdit.VerifyScoreAndShowModal" }, _btnPreliminaryReportCreateFromTemplate);
				this.AddViewElementInstance("PreliminaryReportCreateFromTemplate", this._btnPreliminaryReportCreateFromTemplate); 
			}
			#endregion Element Configuration
		}

		/// <summary>
		/// Lazily builds the attachment row inside the preliminary report table, with two cells.
		/// </summary>
		public virtual void InitializeAttachRowElement()
		{
			#region Setup Lazy Loading of Children Elements Configuration
			#endregion Setup Lazy Loading of Children Elements Configuration

			#region Element Configuration
			if (this._trAttachRow == null)
			{
				AwardEditControllerGenerated additionalSupportViewInstance_14 = this;

				MVCViewTableRow viewElementInstance_11 = new MVCViewTableRow(null);
				viewElementInstance_11.Controller = this; 
				viewElementInstance_11.Id = @"trAttachRow"; 
				// Visibility is re-evaluated on each read and needs all of the following: a
				// perspective other than ViewAward, a template flag that has a value equal to
				// false, final documents that are absent or have zero child nodes, and an award
				// BaseState equal to the enum default. For example, an award in edit perspective
				// with flag false and no documents shows the row, and one attached final document
				// hides it.
				viewElementInstance_11.IsVisible = new DelegateValueWrapper<bool?>(() => { return !object.Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward) && Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.HasValue && object.Equals(Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value.Value, false) && (!Model.PreliminaryReportFinalDocuments.HasValue || (Model.PreliminaryReportFinalDocuments.HasValue && object.Equals(Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount, 0))) && object.Equals(Model.CurrentAward.Value.BaseState.Value, default(AwardStateDataContract)); }); 
				viewElementInstance_11.ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTable; 
				additionalSupportViewInstance_14._trAttachRow = viewElementInstance_11; 
				
				// The cells are initialized and added in order, so cell 1 always comes before cell
				// 2 in the collection.
				this._trAttachRow.Cells = new MVCViewTableCellCollection();  
				this.InitializeAttachRowCell1Element(); 
				this._trAttachRow.Cells.Add(this._trAttachRowTdCell1); 
				this.InitializeAttachRowCell2Element(); 
				this._trAttachRow.Cells.Add(this._trAttachRowTdCell2); 
				
				this.AddViewElementInstance("AttachRow", this._trAttachRow); 
			}
			#endregion Element Configuration
		}

		/// <summary>
		/// Lazily builds the row's first cell, with the CSS class "Label", holding the attachments
		/// label span.
		/// </summary>
		public virtual void InitializeAttachRowCell1Element()
		{
			#region Setup Lazy Loading of Children Elements Configuration
			#endregion Setup Lazy Loading of Children Elements Configuration

			#region Element Configuration
			if (this._trAttachRowTdCell1 == null)
			{
				AwardEditControllerGenerated additionalSupportViewInstance_16 = this;

				MVCViewTableCell viewElementInstance_13 = new MVCViewTableCell(null);
				viewElementInstance_13.Controller = this; 
				viewElementInstance_13.Id = @"trAttachRow_tdCell1"; 
				viewElementInstance_13.CssClass = @"Label"; 
				// The parent comes from _trAttachRow, which InitializeAttachRowElement sets before
				// calling this method; calling this method first leaves the parent null.
				viewElementInstance_13.ParentElement = _trAttachRow; 
				additionalSupportViewInstance_16._trAttachRowTdCell1 = viewElementInstance_13; 
				
				// The child collection exists before the label is initialized and is then filled
				// from the _spnAttachmentsCMLabel field that the initializer sets.
				this._trAttachRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();  
				this.InitializeAttachmentsCMLabelElement(); 
				this._trAttachRowTdCell1.ChildElements.Add(this._spnAttachmentsCMLabel); 
				
				// Registered under "AttachRowCell1", while the element's Id is
				// "trAttachRow_tdCell1".
				this.AddViewElementInstance("AttachRowCell1", this._trAttachRowTdCell1); 
			}
			#endregion Element Configuration
		}
		#endregion Element Methods
		#endregion Public Methods
	}
}

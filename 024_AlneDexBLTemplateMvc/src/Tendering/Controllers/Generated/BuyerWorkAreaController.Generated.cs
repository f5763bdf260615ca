/*
 * Builds, on first request, the server-side element tree of a confirmation dialog for finishing a
 * request. The tree is a modal box with cancel and confirm buttons and a one-cell table whose
 * scrollable div holds two disclaimer spans. Each Initialize method checks its own field for null,
 * creates its element, stores it in that field and then builds and appends its children, so a
 * parent is stored before a child reads it as ParentElement. Every element is registered through
 * AddViewElementInstance, and the dialog also goes into ViewData. Which disclaimer is visible
 * depends on the current dossier's OnlyPublicity value.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
    
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
	
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	
	public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
	{
		/// <summary>
		/// Entry point for the whole dialog tree. Once built, a second call does nothing because of
		/// the null guard, so later changes must be made through the stored fields.
		/// </summary>
		public virtual void InitializeFinishRequestDialogElement()
		{
			if(_mdboxFinishRequestDialog == null)
			{
				// One wrapper is shared by HelpText and Title, so both point to the same
				// empty-string object.
				StringValueWrapper sharedStringValueWrapperInstance = new StringValueWrapper("");
			 				
				MVCViewModalDialog mdboxFinishRequestDialogViewElement = new MVCViewModalDialog("BusinessLine.Tendering.BuyerWorkArea.mdboxFinishRequestDialog");
				mdboxFinishRequestDialogViewElement.Controller = this;
				mdboxFinishRequestDialogViewElement.Id = "mdboxFinishRequestDialog";
				mdboxFinishRequestDialogViewElement.CssClass = "bModal FenlalioModalDialogBox";
				mdboxFinishRequestDialogViewElement.HelpText = sharedStringValueWrapperInstance;
				mdboxFinishRequestDialogViewElement.Title = sharedStringValueWrapperInstance;
				// The header text comes from DialogTitle, while Title holds the shared empty
				// wrapper.
				mdboxFinishRequestDialogViewElement.DialogTitle = new StringValueWrapper ("Alert Message");
				mdboxFinishRequestDialogViewElement.AddTitle = BooleanValueWrapper.TRUE;
				mdboxFinishRequestDialogViewElement.AddTitleCloseButton = BooleanValueWrapper.TRUE;
				mdboxFinishRequestDialogViewElement.AddActionsArea = BooleanValueWrapper.TRUE;
				// The actions area is added without its built-in close button, so its contents
				// come from the buttons appended below.
				mdboxFinishRequestDialogViewElement.AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
				// With AutoOpen false and the inline display:none set further down, the dialog is
				// built hidden and has to be opened elsewhere.
				mdboxFinishRequestDialogViewElement.AutoOpen = BooleanValueWrapper.FALSE;
				mdboxFinishRequestDialogViewElement.ScrollBar = BooleanValueWrapper.FALSE;
				mdboxFinishRequestDialogViewElement.EscClose = BooleanValueWrapper.TRUE;
				mdboxFinishRequestDialogViewElement.ModalClose = BooleanValueWrapper.TRUE;
				mdboxFinishRequestDialogViewElement.DialogHeight = new IntValueWrapper(250);
				mdboxFinishRequestDialogViewElement.DialogWidth = new IntValueWrapper(500);
				// The dialog is stored before any child is built because the content table's
				// initializer reads _mdboxFinishRequestDialog for its ParentElement. Moving this
				// after the child calls would leave that parent null.
				this._mdboxFinishRequestDialog = mdboxFinishRequestDialogViewElement;
			
				// The order of the Add calls sets the order in the collection: cancel first, then
				// confirm. Each Initialize call fills the field that the following Add reads.
				this._mdboxFinishRequestDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFinishRequestCancelDialogModalElement();
				this._mdboxFinishRequestDialog.ActionsAreaElements.Add(this._btnFinishRequestCancelDialogModal);
				this.InitializeFinishRequestConfirmDialogModalElement();
				this._mdboxFinishRequestDialog.ActionsAreaElements.Add(this._btnFinishRequestConfirmDialogModal);
				
				// The single child is the content table, which in turn builds the row, cell, div
				// and span chain.
				this._mdboxFinishRequestDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFinishRequestDialogmodalContentTableElement();
				this._mdboxFinishRequestDialog.ChildElements.Add(this._mdboxFinishRequestDialogTblmodalContentTable);
			
				// Here Attributes takes a plain string key, unlike AddAttributes on the warning
				// div, which is keyed by a StringValueWrapper.
				_mdboxFinishRequestDialog.Attributes["Style"] = "display:none";
				// ViewData holds the dialog under its Id, while AddViewElementInstance registers
				// it under the shorter name without the mdbox prefix.
				ViewData["mdboxFinishRequestDialog"] = _mdboxFinishRequestDialog;
				AddViewElementInstance("FinishRequestDialog", _mdboxFinishRequestDialog);
			}
		}
		
		/// <summary>
		/// Builds the table for the dialog body. Its parent link is read from
		/// _mdboxFinishRequestDialog at creation time, so it must be reached through
		/// InitializeFinishRequestDialogElement. Called first on its own, it keeps a null
		/// ParentElement, and the dialog's later call will not rebuild it because this field is
		/// already set.
		/// </summary>
		public virtual void InitializeFinishRequestDialogmodalContentTableElement()
		{
			if(_mdboxFinishRequestDialogTblmodalContentTable == null)
			{
				// The table, row, cell and div receive null in the constructor, whereas the dialog
				// and spans receive a dotted name.
				MVCViewTable mdboxFinishRequestDialogTblmodalContentTableViewElement = new MVCViewTable(null);
				mdboxFinishRequestDialogTblmodalContentTableViewElement.Controller = this;
				// A nested Id is the parent's Id, an underscore and the child's short id; for
				// example, mdboxFinishRequestDialog plus tblmodalContentTable gives this value.
				mdboxFinishRequestDialogTblmodalContentTableViewElement.Id = "mdboxFinishRequestDialog_tblmodalContentTable";
				mdboxFinishRequestDialogTblmodalContentTableViewElement.ParentElement = _mdboxFinishRequestDialog;
				this._mdboxFinishRequestDialogTblmodalContentTable = mdboxFinishRequestDialogTblmodalContentTableViewElement;
			
				this._mdboxFinishRequestDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFinishRequestDialogmodalContentTablerow1Element();
				this._mdboxFinishRequestDialogTblmodalContentTable.ChildElements.Add(this._mdboxFinishRequestDialogTblmodalContentTableTrrow1);
			
				AddViewElementInstance("FinishRequestDialogmodalContentTable", _mdboxFinishRequestDialogTblmodalContentTable);
			}
		}
		
		/// <summary>
		/// The table's one row follows the same pattern: store the element, build its single cell,
		/// then register the row.
		/// </summary>
		public virtual void InitializeFinishRequestDialogmodalContentTablerow1Element()
		{
			if(_mdboxFinishRequestDialogTblmodalContentTableTrrow1 == null)
			{
				MVCViewTableRow mdboxFinishRequestDialogTblmodalContentTableTrrow1ViewElement = new MVCViewTableRow(null);
				mdboxFinishRequestDialogTblmodalContentTableTrrow1ViewElement.Controller = this;
				mdboxFinishRequestDialogTblmodalContentTableTrrow1ViewElement.Id = "mdboxFinishRequestDialog_tblmodalContentTable_trrow1";
				mdboxFinishRequestDialogTblmodalContentTableTrrow1ViewElement.ParentElement = _mdboxFinishRequestDialogTblmodalContentTable;
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1 = mdboxFinishRequestDialogTblmodalContentTableTrrow1ViewElement;
			
				// A row keeps its children in Cells, a MVCViewTableCellCollection, instead of in
				// ChildElements like the other containers here.
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
				this.InitializeFinishRequestDialogmodalContentTablerow1cell1Element();
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1.Cells.Add(this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1);
			
				AddViewElementInstance("FinishRequestDialogmodalContentTablerow1", _mdboxFinishRequestDialogTblmodalContentTableTrrow1);
			}
		}
		
		/// <summary>
		/// The only cell holds two divs, appended as Warning1 and then Warning2, and it reads the
		/// stored row as its parent.
		/// </summary>
		public virtual void InitializeFinishRequestDialogmodalContentTablerow1cell1Element()
		{
			if(_mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1 == null)
			{
				MVCViewTableCell mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1ViewElement = new MVCViewTableCell(null);
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1ViewElement.Controller = this;
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1ViewElement.Id = "mdboxFinishRequestDialog_tblmodalContentTable_trrow1_tdcell1";
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1ViewElement.CssClass = "bWarning";
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1ViewElement.ParentElement = _mdboxFinishRequestDialogTblmodalContentTableTrrow1;
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1 = mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1ViewElement;
			
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFinishRequestDialogmodalContentTablerow1cell1Warning1Element();
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
				this.InitializeFinishRequestDialogmodalContentTablerow1cell1Warning2Element();
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);
			
				AddViewElementInstance("FinishRequestDialogmodalContentTablerow1cell1", _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1);
			}
		}
		
		/// <summary>
		/// A scrollable wrapper for the two disclaimer spans. Its parent is the stored cell, so the
		/// cell must be assigned before this runs.
		/// </summary>
		public virtual void InitializeFinishRequestDialogmodalContentTablerow1cell1Warning1Element()
		{
			if(_mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
			{
				MVCViewDiv mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1ViewElement = new MVCViewDiv(null);
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1ViewElement.Controller = this;
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1ViewElement.Id = "mdboxFinishRequestDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1";
				mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1ViewElement.ParentElement = _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1;
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1ViewElement;
			
				// The fixed 75px height with overflow:auto makes long disclaimer text scroll
				// inside this box instead of stretching the 250-high dialog.
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");
			
				// Both spans are added as children whenever this div is built, and their IsVisible
				// delegates decide which one is visible.
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFinishDisclaimerSpanElement();
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(this._spnFinishDisclaimerSpan);
				this.InitializeFinishDisclaimerOnlyPublicityElement();
				this._mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(this._spnFinishDisclaimerOnlyPublicity);
			
				AddViewElementInstance("FinishRequestDialogmodalContentTablerow1cell1Warning1", _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
			}
		}
		
		/// <summary>
		/// Disclaimer for a dossier whose OnlyPublicity is set to false.
		/// </summary>
		public virtual void InitializeFinishDisclaimerSpanElement()
		{
			if(_spnFinishDisclaimerSpan == null)
			{
				// The same text object serves as HelpText, Title and Text, so all three carry the
				// full disclaimer.
				StringValueWrapper sharedStringValueWrapperInstance = new StringValueWrapper("Please, before pressing the 'Finish' button make sure that you selected the question 'Only give publicity' as 'No' because the system will enable the creation of the electronic contract.");
			 				
				MVCViewSpan spnFinishDisclaimerSpanViewElement = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnFinishDisclaimerSpan");
				spnFinishDisclaimerSpanViewElement.Controller = this;
				spnFinishDisclaimerSpanViewElement.Id = "spnFinishDisclaimerSpan";
				spnFinishDisclaimerSpanViewElement.CssClass = "bMessage";
				// The lambda is stored rather than run here, so the dossier is read only when the
				// delegate is evaluated. If OnlyPublicity is false the result is true, and if it
				// is true the result is false. If OnlyPublicity has no value the result is false,
				// because the HasValue test short-circuits before .Value.Value is read.
				spnFinishDisclaimerSpanViewElement.IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.CurrentDossier.Value.OnlyPublicity.HasValue && !this.Model.CurrentDossier.Value.OnlyPublicity.Value.Value);
				spnFinishDisclaimerSpanViewElement.ParentElement = _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
				spnFinishDisclaimerSpanViewElement.HelpText = sharedStringValueWrapperInstance;
				spnFinishDisclaimerSpanViewElement.Title = sharedStringValueWrapperInstance;
				spnFinishDisclaimerSpanViewElement.Text = sharedStringValueWrapperInstance;
				this._spnFinishDisclaimerSpan = spnFinishDisclaimerSpanViewElement;
				
				// Placeholder values are written out only when Text holds a
				// StringFormatValueWrapper; otherwise no data-sentencevalues attribute is set.
				if(this._spnFinishDisclaimerSpan.Text is StringFormatValueWrapper)
				{
					List<object> _spnFinishDisclaimerSpanDataSentenceValues = new List<object>();
					StringFormatValueWrapper sentence = this._spnFinishDisclaimerSpan.Text as StringFormatValueWrapper;
						
									// Each value becomes a pair with an empty key, and a wrapper
									// without a value gives an empty string. For example, values
									// "A" and an unset one produce [("", "A"), ("", "")], in that
									// order.
									foreach (IValueWrapper<string> variable in sentence.Values)
									{
										_spnFinishDisclaimerSpanDataSentenceValues.Add(new KeyValuePair<string, string>(string.Empty,  variable.HasValue? variable.Value : string.Empty));
									}
								
					// JsonHelper turns the pair list into a form meant for an HTML attribute,
					// which is then stored on the span.
					this._spnFinishDisclaimerSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnFinishDisclaimerSpanDataSentenceValues);
				}
				// The span is registered whether or not the attribute was written.
				AddViewElementInstance("FinishDisclaimerSpan", _spnFinishDisclaimerSpan);
			}
		}
		
		/// <summary>
		/// Same construction as InitializeFinishDisclaimerSpanElement, differing only in Id, name,
		/// text and the IsVisible condition.
		/// </summary>
		public virtual void InitializeFinishDisclaimerOnlyPublicityElement()
		{
			if(_spnFinishDisclaimerOnlyPublicity == null)
			{
				StringValueWrapper sharedStringValueWrapperInstance = new StringValueWrapper("Please, before pressing the 'Finish' button make sure that you selected the question 'Only give publicity' as 'Yes' because the system will not enable the creation of the electronic contract.");
			 				
				MVCViewSpan spnFinishDisclaimerOnlyPublicityViewElement = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnFinishDisclaimerOnlyPublicity");
				spnFinishDisclaimerOnlyPublicityViewElement.Controller = this;
				spnFinishDisclaimerOnlyPublicityViewElement.Id = "spnFinishDisclaimerOnlyPublicity";
				spnFinishDisclaimerOnlyPublicityViewElement.CssClass = "bMessage";
				// This span is visible only when OnlyPublicity has a value and that value is true.
				// Once a value is set, exactly one of the two spans is visible. With no value,
				// both stay hidden.
				spnFinishDisclaimerOnlyPublicityViewElement.IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.CurrentDossier.Value.OnlyPublicity.HasValue && this.Model.CurrentDossier.Value.OnlyPublicity.Value.Value);
				spnFinishDisclaimerOnlyPublicityViewElement.ParentElement = _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
				spnFinishDisclaimerOnlyPublicityViewElement.HelpText = sharedStringValueWrapperInstance;
				spnFinishDisclaimerOnlyPublicityViewElement.Title = sharedStringValueWrapperInstance;
				spnFinishDisclaimerOnlyPublicityViewElement.Text = sharedStringValueWrapperInstance;
				this._spnFinishDisclaimerOnlyPublicity = spnFinishDisclaimerOnlyPublicityViewElement;
				
				if(this._spnFinishDisclaimerOnlyPublicity.Text is StringFormatValueWrapper)
				{
					List<object> _spnFinishDisclaimerOnlyPublicityDataSentenceValues = new List<object>();
					StringFormatValueWrapper sentence = this._spnFinishDisclaimerOnlyPublicity.Text as StringFormatValueWrapper;
						
									foreach (IValueWrapper<string> variable in sentence.Values)
									{
										_spnFinishDisclaimerOnlyPublicityDataSentenceValues.Add(new KeyValuePair<string, string>(string.Empty,  variable.HasValue? variable.Value : string.Empty));
									}
								
					// Builds the same kind of pair list and attribute as the other span, but on
					// this span's own Attributes.
					this._spnFinishDisclaimerOnlyPublicity.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnFinishDisclaimerOnlyPublicityDataSentenceValues);
				}
				AddViewElementInstance("FinishDisclaimerOnlyPublicity", _spnFinishDisclaimerOnlyPublicity);
			}
		}
		
	}
}

/*
 * Lazily builds the view-element tree for a fieldset that lists inbox non-compliances and notes.
 * The fieldset holds a table, a break and a notes repeater, and the table holds a header row and a
 * non-compliance repeater. Each Initialize method returns at once if its backing field is already
 * set; otherwise it creates the element, points ParentElement at the parent's field and runs each
 * child's initializer before adding that child's field to its own collection. Because a child
 * copies the parent field when it is created, parents must be assigned before their children's
 * initializers run, and the methods here follow that order.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.DataSheetManager.MVC;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Web.UI.WebControls;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.DataSheetManager.MVC;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Archive.Models;
using System;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class containing initialization methods for the AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated base support controller
    /// </summary>     
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
		/// <summary>
		/// Initialization method of element [fdsAssessmentItems]
		/// </summary>
		public virtual void InitializeAssessmentItemsElement()
        {
			// The null check makes the method idempotent: a second call leaves the existing
			// fieldset and its children untouched and adds nothing again.
			if (_fdsAssessmentItems == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same label.
				var lblAssessmentItemsWrapper = new StringValueWrapper("Assessment Non Compliances and Notes"); ;

				// The string argument and SentenceCode appear to be keys for looking up translated
				// text, with the wrapper's literal as the value shown by default.
				_fdsAssessmentItems = new MVCViewFieldSet("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsAssessmentItems")
				{
					Controller = this,
					Id = "fdsAssessmentItems",
					IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => Model.AllInboxNonCompliances.HasValue && Model.AllInboxNonCompliances.Value.ChildNodesCount > 0 || Model.AllInboxNotes.HasValue && Model.AllInboxNotes.Value.ChildNodesCount > 0),
					ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
					HelpText = lblAssessmentItemsWrapper,
					Title = lblAssessmentItemsWrapper,
					Legend = lblAssessmentItemsWrapper,
					SentenceCode = "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsAssessmentItems.ScreenElementHelpText",
				};
				
				// The collection must exist before the Add calls below, and the order of those
				// calls sets the order of the children in it.
				_fdsAssessmentItems.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	            
				// Each initializer runs before its field is added, because Add takes the field's
				// current value, which would still be null if the initializer had not run.
				InitializeAllInboxNonCompliancesElement();
				this._fdsAssessmentItems.ChildElements.Add(this._tblAllInboxNonCompliances);
				InitializeInboxBreakElement();
				this._fdsAssessmentItems.ChildElements.Add(this._brkInboxBreak);
				InitializeInboxNotesRepeaterElement();
				this._fdsAssessmentItems.ChildElements.Add(this._rptInboxNotesRepeater);
			}
		}
        
		/// <summary>
		/// Initialization method of element [tblAllInboxNonCompliances]
		/// </summary>
		public virtual void InitializeAllInboxNonCompliancesElement()
        {
			// The cast to object forces a reference comparison, so any == operator overloaded on
			// MVCViewTable is bypassed.
			if ((object)this._tblAllInboxNonCompliances == null)
			{
				// ParentElement copies _fdsAssessmentItems as it stands now. If this method is
				// called before the fieldset exists, the table keeps a null parent, and a later
				// fieldset initialization does not correct it because this guard then skips
				// creation.
				this._tblAllInboxNonCompliances = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblAllInboxNonCompliances",
					CssClass = "ListTable",
					ParentElement = this._fdsAssessmentItems,
				};
				
				// AddAttributes is keyed by wrapper objects; this entry gives the table an inline
				// style that stretches it to the full width of its container.
				this._tblAllInboxNonCompliances.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%;");

				// Its children are the header row followed by the non-compliance repeater, so the
				// header is placed first.
				this._tblAllInboxNonCompliances.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	            
				InitializeAllInboxNonCompliancesInboxHeaderElement();
				this._tblAllInboxNonCompliances.ChildElements.Add(this._tblAllInboxNonCompliancesTrInboxHeader);
				InitializeInboxNonComplianceRepeaterElement();
				this._tblAllInboxNonCompliances.ChildElements.Add(this._rptInboxNonComplianceRepeater);
			}
		}
        
		/// <summary>
		/// Initialization method of element [tblAllInboxNonCompliances_trInboxHeader]
		/// </summary>
		public virtual void InitializeAllInboxNonCompliancesInboxHeaderElement()
        {
			if ((object)this._tblAllInboxNonCompliancesTrInboxHeader == null)
			{
				// A table row keeps its children in Cells rather than ChildElements, so the four
				// header cells go into a separate cell collection.
				this._tblAllInboxNonCompliancesTrInboxHeader = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblAllInboxNonCompliances_trInboxHeader",
					CssClass = "ListTableHeader",
					ParentElement = this._tblAllInboxNonCompliances,
				};
				
				this._tblAllInboxNonCompliancesTrInboxHeader.Cells = new MVCViewTableCellCollection();
	
				// The header cells are added in column order: description, justification, who
				// added, and remove.
				InitializeAllInboxNonCompliancesInboxHeaderInboxDescriptionElement();
				this._tblAllInboxNonCompliancesTrInboxHeader.Cells.Add(this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription);
				InitializeAllInboxNonCompliancesInboxHeaderInboxNotesElement();
				this._tblAllInboxNonCompliancesTrInboxHeader.Cells.Add(this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes);
				InitializeAllInboxNonCompliancesInboxHeaderInboxUserColElement();
				this._tblAllInboxNonCompliancesTrInboxHeader.Cells.Add(this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol);
				InitializeAllInboxNonCompliancesInboxHeaderInboxRemoveColElement();
				this._tblAllInboxNonCompliancesTrInboxHeader.Cells.Add(this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol);
			}
		}
        
		/// <summary>
		/// Initialization method of element [tblAllInboxNonCompliances_trInboxHeader_tdInboxDescription]
		/// </summary>
		public virtual void InitializeAllInboxNonCompliancesInboxHeaderInboxDescriptionElement()
        {
			// The cell holds a single span with the column heading, built by
			// InitializeInboxDescriptionGenElement.
			if ((object)this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription == null)
			{
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblAllInboxNonCompliances_trInboxHeader_tdInboxDescription",
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeader,
				};
				
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
				InitializeInboxDescriptionGenElement();
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription.ChildElements.Add(this._spnInboxDescriptionGen);
			}
		}
        
		/// <summary>
		/// Initialization method of element [spnInboxDescriptionGen]
		/// </summary>
		public virtual void InitializeInboxDescriptionGenElement()
        {
			if ((object)this._spnInboxDescriptionGen == null)
			{
				// Both locals start as null and are only given values inside the branch below,
				// which is the only place they are used.
				var _listKeyValuePairs = default(List<object>); 
				var _stringFormatValue = default(StringFormatValueWrapper);
				// The same wrapper supplies the span's help text, title and visible text.
				var lblSpnInboxDescriptionGenWrapper = new StringValueWrapper("Description"); ;

				this._spnInboxDescriptionGen = new MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnInboxDescriptionGen")
				{
					Controller = this,
					Id = "spnInboxDescriptionGen",
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription,
					HelpText = lblSpnInboxDescriptionGenWrapper,
					Title = lblSpnInboxDescriptionGenWrapper,
					Text = lblSpnInboxDescriptionGenWrapper,
				};

				// The branch runs only when Text holds a StringFormatValueWrapper. It turns each
				// format value into an entry with an empty Content and its FormatValue, using an
				// empty string when the value is absent. For example, values "A" and none become
				// [{Content:"",FormatValue:"A"},{Content:"",FormatValue:""}].
				if (this._spnInboxDescriptionGen.Text is StringFormatValueWrapper)
				{
					_listKeyValuePairs = new List<object>();
					_stringFormatValue = this._spnInboxDescriptionGen.Text as StringFormatValueWrapper;
				    
					foreach (var _formatValue in _stringFormatValue.Values)
					{
						_listKeyValuePairs.Add(new {Content = string.Empty, FormatValue = _formatValue.HasValue ? _formatValue.Value : string.Empty});
					}
				    
					// The list is serialized into the data-sentencevalues attribute through the
					// helper's HTML-attribute serializer, so the values travel with the rendered
					// span.
					this._spnInboxDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_listKeyValuePairs);
				}
			}
		}
        
		/// <summary>
		/// Initialization method of element [tblAllInboxNonCompliances_trInboxHeader_tdInboxNotes]
		/// </summary>
		public virtual void InitializeAllInboxNonCompliancesInboxHeaderInboxNotesElement()
        {
			// The column is set up as a notes column, but its heading span reads "Justification".
			if ((object)this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes == null)
			{
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblAllInboxNonCompliances_trInboxHeader_tdInboxNotes",
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeader,
				};
				
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
				InitializeInboxJustificationGenElement();
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes.ChildElements.Add(this._spnInboxJustificationGen);
			}
		}
        
		/// <summary>
		/// Initialization method of element [spnInboxJustificationGen]
		/// </summary>
		public virtual void InitializeInboxJustificationGenElement()
        {
			// This follows the same pattern as the description span, with "Justification" as its
			// text, the notes header cell as its parent and the same format-value handling.
			if ((object)this._spnInboxJustificationGen == null)
			{
				var _listKeyValuePairs = default(List<object>); 
				var _stringFormatValue = default(StringFormatValueWrapper);
				var lblSpnInboxJustificationGenWrapper = new StringValueWrapper("Justification"); ;

				this._spnInboxJustificationGen = new MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnInboxJustificationGen")
				{
					Controller = this,
					Id = "spnInboxJustificationGen",
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes,
					HelpText = lblSpnInboxJustificationGenWrapper,
					Title = lblSpnInboxJustificationGenWrapper,
					Text = lblSpnInboxJustificationGenWrapper,
				};

				// The same conversion as in the description span: an absent format value becomes
				// an empty string in the serialized list.
				if (this._spnInboxJustificationGen.Text is StringFormatValueWrapper)
				{
					_listKeyValuePairs = new List<object>();
					_stringFormatValue = this._spnInboxJustificationGen.Text as StringFormatValueWrapper;
				    
					foreach (var _formatValue in _stringFormatValue.Values)
					{
						_listKeyValuePairs.Add(new {Content = string.Empty, FormatValue = _formatValue.HasValue ? _formatValue.Value : string.Empty});
					}
				    
					this._spnInboxJustificationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_listKeyValuePairs);
				}
			}
		}
        
		/// <summary>
		/// Initialization method of element [tblAllInboxNonCompliances_trInboxHeader_tdInboxUserCol]
		/// </summary>
		public virtual void InitializeAllInboxNonCompliancesInboxHeaderInboxUserColElement()
        {
			// This is the only header cell in the file with a fixed width apart from the remove
			// column. It takes 40% of the full-width table, while the description and notes
			// columns share whatever space remains.
			if ((object)this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol == null)
			{
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblAllInboxNonCompliances_trInboxHeader_tdInboxUserCol",
					Width = new Unit("40%"),
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeader,
				};
				
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
				InitializeInboxWhoAddedGenElement();
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol.ChildElements.Add(this._spnInboxWhoAddedGen);
			}
		}
        
		/// <summary>
		/// Initialization method of element [spnInboxWhoAddedGen]
		/// </summary>
		public virtual void InitializeInboxWhoAddedGenElement()
        {
			// This is the third heading span, labelled "Who added", built the same way as the
			// other two.
			if ((object)this._spnInboxWhoAddedGen == null)
			{
				var _listKeyValuePairs = default(List<object>); 
				var _stringFormatValue = default(StringFormatValueWrapper);
				var lblSpnInboxWhoAddedGenWrapper = new StringValueWrapper("Who added"); ;

				this._spnInboxWhoAddedGen = new MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnInboxWhoAddedGen")
				{
					Controller = this,
					Id = "spnInboxWhoAddedGen",
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol,
					HelpText = lblSpnInboxWhoAddedGenWrapper,
					Title = lblSpnInboxWhoAddedGenWrapper,
					Text = lblSpnInboxWhoAddedGenWrapper,
				};

				// The format values are serialized into data-sentencevalues only if Text is a
				// StringFormatValueWrapper, exactly as in the other spans.
				if (this._spnInboxWhoAddedGen.Text is StringFormatValueWrapper)
				{
					_listKeyValuePairs = new List<object>();
					_stringFormatValue = this._spnInboxWhoAddedGen.Text as StringFormatValueWrapper;
				    
					foreach (var _formatValue in _stringFormatValue.Values)
					{
						_listKeyValuePairs.Add(new {Content = string.Empty, FormatValue = _formatValue.HasValue ? _formatValue.Value : string.Empty});
					}
				    
					this._spnInboxWhoAddedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_listKeyValuePairs);
				}
			}
		}
        
		/// <summary>
		/// Initialization method of element [tblAllInboxNonCompliances_trInboxHeader_tdInboxRemoveCol]
		/// </summary>
		public virtual void InitializeAllInboxNonCompliancesInboxHeaderInboxRemoveColElement()
        {
			// The remove column is fixed at 10% of the table width. Together with the user column,
			// that leaves 50% for the description and notes columns.
			if ((object)this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol == null)
			{
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblAllInboxNonCompliances_trInboxHeader_tdInboxRemoveCol",
					Width = new Unit("10%"),
					ParentElement = this._tblAllInboxNonCompliancesTrInboxHeader,
				};
				
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The span for this cell is initialized before it is added, so the cell never
				// receives a null child.
				InitializeAllInboxNonCompliancesInboxHeaderInboxRemoveColInboxRemoveElement();
				this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol.ChildElements.Add(this._tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove);
			}
		}
	}
}

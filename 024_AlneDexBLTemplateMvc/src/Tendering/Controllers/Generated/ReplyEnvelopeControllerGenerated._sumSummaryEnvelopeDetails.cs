/*
 * Builds the view elements for the extra-attachments part of a reply envelope summary, plus two
 * per-row factories for the signed and encrypted document icons. The Initialize*Element methods
 * each create their element only while its field is still null. Each sets Controller, Id and
 * ParentElement, then runs the initializers of its children and adds those fields to its own
 * collection, so one call to the table initializer builds the whole subtree once. Each parent
 * field is assigned before its children are initialized, because the children read it as their
 * ParentElement. Visibility is held as delegates, so conditions are checked against the current
 * item or Model whenever they are read, not when the element is built.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Classification;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Workflows;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
		
		/// <summary>
		/// Parent of the ad hoc documents table. It is read but never assigned in this code, so it
		/// must be set before the table initializer runs, or the table is built with a null parent.
		/// </summary>
		protected MVCViewSummaryWidget _sumSummaryEnvelopeDetails;
		
		/// <summary>
		/// A null value means the table has not been built yet; the initializer relies on this to
		/// build it only once.
		/// </summary>
		protected MVCViewTable _sumSummaryEnvelopeDetailsTblTableDocumentAdHocs;
		
		protected MVCViewTableRow _trAdHocDocumentsRow;
		
		protected MVCViewTableCell _tdAdHocDocumentsCell1;
		
		protected MVCViewSpan _spnAdHocAttachmentsLabel;
		
		protected MVCViewContextMenu _cmAdHocContextMenu;
		
		protected MVCViewBreakline _tdAdHocDocumentsCell1BrkAdHocBreakline;
		
		protected MVCViewSpan _spnAdHocAttachmentsDescriptionLabel;
		
		protected MVCViewTableCell _tdCantAddAdHocDocuments;
		
		protected MVCViewSpan _spnCantAddAdHocDocumentsSpan;
        
        /// <summary>
        /// Builds a new image on every call instead of caching it in a field, so each repeater row
        /// gets its own element. The row index makes the Id unique: for example, row 3 gives
        /// "trReplyEnvelopeDocumentRow_3_tdCellIcons_divIconsDiv_imgImgIsSigned".
        /// </summary>
        public virtual MVCViewImage InitializeReplyEnvelopeDocumentRowCellIconsIconsDivImgIsSignedElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
			var returnElement = new MVCViewImage();
			returnElement.Controller = this;
			returnElement.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellIcons_divIconsDiv_imgImgIsSigned", rowIdxDocumentsQuestionnaireItemRepeater);
			returnElement.IsVisible = new DelegateValueWrapper<bool?>(
				() =>
				{
					// Shown only when the document has an id, is not encrypted (IsEncrypted null
					// or false), and IsSigned is exactly true; a null IsSigned hides the icon. For
					// example, with DocumentId 5, IsEncrypted null and IsSigned true the icon is
					// shown; set IsEncrypted to true and it is hidden. That keeps this icon and
					// the encrypted icon from ever appearing together for the same item.
					return item.Value.DocumentId.Value.HasValue &&
						  (!item.Value.IsEncrypted.HasValue ||
					item.Value.IsEncrypted.Value != true) &&
					item.Value.IsSigned.Value == true;
				});
			returnElement.ParentElement = parent;
			returnElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\digital_signature.png"));
			returnElement.Title = new StringValueWrapper(@"Document Signed");
			
			return returnElement;
        }
        
        /// <summary>
        /// Per-row factory like the signed icon, but its Id uses a different pattern: for example,
        /// row 3 gives "imgImgIsEncrypted2_3". One title wrapper serves as both HelpText and Title.
        /// </summary>
        public virtual MVCViewImage InitializeImgIsEncrypted2Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
			var helperString_Title = new StringValueWrapper(@"Document Signed and Encrypted");
			
			var returnElement = new MVCViewImage("BusinessLine.Tendering.ReplyEnvelope.imgImgIsEncrypted2@Alt");
			returnElement.Controller = this;
			returnElement.Id = string.Format("imgImgIsEncrypted2_{0}", rowIdxDocumentsQuestionnaireItemRepeater);
			returnElement.IsVisible = new DelegateValueWrapper<bool?>(
				() =>
				{
					// Needs a document id and IsEncrypted exactly true. IsSigned is not checked,
					// so an encrypted document shows this icon whatever its signed state.
					return item.Value.DocumentId.Value.HasValue &&
						item.Value.IsEncrypted.HasValue &&
						item.Value.IsEncrypted.Value == true;
				});
			returnElement.Alt = new StringValueWrapper(@"Document Signed and Encrypted");
			returnElement.ParentElement = parent;
			returnElement.HelpText = helperString_Title;
			returnElement.Title = helperString_Title;
			returnElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\lock.png"));
			
			return returnElement;
        }
        
        /// <summary>
        /// Entry point for the ad hoc documents subtree: table, one row, two cells and their
        /// contents.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentAdHocsElement() 
        {
			if (_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs == null)
			{
				_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs = new MVCViewTable();
				_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs.Controller = this;
				_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs.Id = "sumSummaryEnvelopeDetails_tblTableDocumentAdHocs";
				_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs.ParentElement = _sumSummaryEnvelopeDetails;
				_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row field must be filled before it is added; otherwise a null would go into
				// ChildElements.
				InitializeAdHocDocumentsRowElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentAdHocs.ChildElements.Add(this._trAdHocDocumentsRow);
			}
        }
        
        public virtual void InitializeAdHocDocumentsRowElement() 
        {
			if (_trAdHocDocumentsRow == null)
			{
				_trAdHocDocumentsRow = new MVCViewTableRow();
				_trAdHocDocumentsRow.Controller = this;
				_trAdHocDocumentsRow.Id = "trAdHocDocumentsRow";
				// Evaluated on each read of IsVisible, so the row follows later changes to Model.
				_trAdHocDocumentsRow.IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// The row shows only when there is no sales contract parent key and the
						// perspective is not View. For example, a null key with any other
						// perspective shows the row, while a key with any value hides it.
						return !Model.SalesContractParentModelKey.HasValue && Model.CurrentPerspective != ReplyEnvelopePerspectiveEnum.View;
					});
				_trAdHocDocumentsRow.ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentAdHocs;
				_trAdHocDocumentsRow.Cells = new MVCViewTableCellCollection();
				// The cells are added in this order, so the cell with the label and menu comes
				// before the cell with the grey span.
				InitializeAdHocDocumentsCell1Element();
                this._trAdHocDocumentsRow.Cells.Add(_tdAdHocDocumentsCell1);
				InitializeCantAddAdHocDocumentsElement();
                this._trAdHocDocumentsRow.Cells.Add(_tdCantAddAdHocDocuments);
			}
        }
        
        public virtual void InitializeAdHocDocumentsCell1Element() 
        {
			if (_tdAdHocDocumentsCell1 == null)
			{
				_tdAdHocDocumentsCell1 = new MVCViewTableCell();
				_tdAdHocDocumentsCell1.Controller = this;
				_tdAdHocDocumentsCell1.Id = "tdAdHocDocumentsCell1";
				_tdAdHocDocumentsCell1.ParentElement = _trAdHocDocumentsRow;
				// Spans 14 columns; the second cell of the row sets no span.
				_tdAdHocDocumentsCell1.ColumnSpan = new IntValueWrapper(14);
				_tdAdHocDocumentsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The children are added in order: label, context menu, line break, then
				// description. Each is initialized just before it is added, so its field is not
				// null.
				InitializeAdHocAttachmentsLabelElement();
                this._tdAdHocDocumentsCell1.ChildElements.Add(this._spnAdHocAttachmentsLabel);
				InitializeAdHocContextMenuElement();
                this._tdAdHocDocumentsCell1.ChildElements.Add(this._cmAdHocContextMenu);
				InitializeAdHocDocumentsCell1AdHocBreaklineElement();
                this._tdAdHocDocumentsCell1.ChildElements.Add(this._tdAdHocDocumentsCell1BrkAdHocBreakline);
				InitializeAdHocAttachmentsDescriptionLabelElement();
                this._tdAdHocDocumentsCell1.ChildElements.Add(this._spnAdHocAttachmentsDescriptionLabel);
				_tdAdHocDocumentsCell1.ColumnSpan = new IntValueWrapper(14);
			}
        }
        
        public virtual void InitializeAdHocAttachmentsLabelElement() 
        {
			if (_spnAdHocAttachmentsLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var helperString_Text = new StringValueWrapper(@"Other Attachments: ");
				
				_spnAdHocAttachmentsLabel = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnAdHocAttachmentsLabel");
				_spnAdHocAttachmentsLabel.Controller = this;
				_spnAdHocAttachmentsLabel.Id = "spnAdHocAttachmentsLabel";
				_spnAdHocAttachmentsLabel.ParentElement = _tdAdHocDocumentsCell1;
				_spnAdHocAttachmentsLabel.HelpText = helperString_Text;
				_spnAdHocAttachmentsLabel.Title = helperString_Text;
				_spnAdHocAttachmentsLabel.Text = helperString_Text;
				// Only a format wrapper gets the data-sentencevalues attribute. Each format value
				// becomes an entry with an empty OriginalText and its CurrentText, and a value
				// without content becomes an empty string. For example, values "A" and an empty
				// one give two entries with CurrentText "A" and "".
				if (_spnAdHocAttachmentsLabel.Text is StringFormatValueWrapper)
				{
					var parameterObjects = new List<object>();
					var formatWrapper = _spnAdHocAttachmentsLabel.Text as StringFormatValueWrapper;
					foreach(var param in formatWrapper.Values)
					{
						parameterObjects.Add(new { OriginalText = "", CurrentText = param.HasValue ? param.Value : string.Empty });
					}
					// The list is serialized with the helper meant for HTML attributes rather than
					// written as raw JSON.
					_spnAdHocAttachmentsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterObjects);
				}
			}
        }
        
        public virtual void InitializeAdHocContextMenuElement() 
        {
			if (_cmAdHocContextMenu == null)
			{
				// Gets only a CSS class and a parent here; no menu items are added in this code.
				_cmAdHocContextMenu = new MVCViewContextMenu();
				_cmAdHocContextMenu.Controller = this;
				_cmAdHocContextMenu.Id = "cmAdHocContextMenu";
				_cmAdHocContextMenu.CssClass = "ContextMenu4";
				_cmAdHocContextMenu.ParentElement = _tdAdHocDocumentsCell1;
			}
        }
        
        public virtual void InitializeAdHocDocumentsCell1AdHocBreaklineElement() 
        {
			if (_tdAdHocDocumentsCell1BrkAdHocBreakline == null)
			{
				// Line break that puts the description on its own line below the label and menu.
				_tdAdHocDocumentsCell1BrkAdHocBreakline = new MVCViewBreakline();
				_tdAdHocDocumentsCell1BrkAdHocBreakline.Controller = this;
				_tdAdHocDocumentsCell1BrkAdHocBreakline.Id = "tdAdHocDocumentsCell1_brkAdHocBreakline";
				_tdAdHocDocumentsCell1BrkAdHocBreakline.ParentElement = _tdAdHocDocumentsCell1;
			}
        }
        
        public virtual void InitializeAdHocAttachmentsDescriptionLabelElement() 
        {
			if (_spnAdHocAttachmentsDescriptionLabel == null)
			{
				// Like the label above, this shared wrapper sets the text, title and help text
				// together.
				var helperString_Text = new StringValueWrapper(@"You may add other documents which weren't requested by the contracting entity");
				
				_spnAdHocAttachmentsDescriptionLabel = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnAdHocAttachmentsDescriptionLabel");
				_spnAdHocAttachmentsDescriptionLabel.Controller = this;
				_spnAdHocAttachmentsDescriptionLabel.Id = "spnAdHocAttachmentsDescriptionLabel";
				_spnAdHocAttachmentsDescriptionLabel.CssClass = "Grey_6";
				_spnAdHocAttachmentsDescriptionLabel.ParentElement = _tdAdHocDocumentsCell1;
				_spnAdHocAttachmentsDescriptionLabel.HelpText = helperString_Text;
				_spnAdHocAttachmentsDescriptionLabel.Title = helperString_Text;
				_spnAdHocAttachmentsDescriptionLabel.Text = helperString_Text;
				if (_spnAdHocAttachmentsDescriptionLabel.Text is StringFormatValueWrapper)
				{
					var parameterObjects = new List<object>();
					var formatWrapper = _spnAdHocAttachmentsDescriptionLabel.Text as StringFormatValueWrapper;
					foreach(var param in formatWrapper.Values)
					{
						parameterObjects.Add(new { OriginalText = "", CurrentText = param.HasValue ? param.Value : string.Empty });
					}
					_spnAdHocAttachmentsDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterObjects);
				}
			}
        }
        
        /// <summary>
        /// Second cell of the ad hoc row; it holds only the grey span.
        /// </summary>
        public virtual void InitializeCantAddAdHocDocumentsElement() 
        {
			if (_tdCantAddAdHocDocuments == null)
			{
				_tdCantAddAdHocDocuments = new MVCViewTableCell();
				_tdCantAddAdHocDocuments.Controller = this;
				_tdCantAddAdHocDocuments.Id = "tdCantAddAdHocDocuments";
				_tdCantAddAdHocDocuments.ParentElement = _trAdHocDocumentsRow;
				_tdCantAddAdHocDocuments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is initialized before it is added, so the collection never receives a
				// null.
				InitializeCantAddAdHocDocumentsSpanElement();
                this._tdCantAddAdHocDocuments.ChildElements.Add(this._spnCantAddAdHocDocumentsSpan);
			}
        }
        
        public virtual void InitializeCantAddAdHocDocumentsSpanElement() 
        {
			if (_spnCantAddAdHocDocumentsSpan == null)
			{
				// Unlike the other spans, this one is built with no text and no constructor
				// argument. The format check below therefore sees only whatever Text the
				// parameterless constructor leaves.
				_spnCantAddAdHocDocumentsSpan = new MVCViewSpan();
				_spnCantAddAdHocDocumentsSpan.Controller = this;
				_spnCantAddAdHocDocumentsSpan.Id = "spnCantAddAdHocDocumentsSpan";
				_spnCantAddAdHocDocumentsSpan.CssClass = "Grey_6";
				_spnCantAddAdHocDocumentsSpan.ParentElement = _tdCantAddAdHocDocuments;
				if (_spnCantAddAdHocDocumentsSpan.Text is StringFormatValueWrapper)
				{
					var parameterObjects = new List<object>();
					var formatWrapper = _spnCantAddAdHocDocumentsSpan.Text as StringFormatValueWrapper;
					foreach(var param in formatWrapper.Values)
					{
						parameterObjects.Add(new { OriginalText = "", CurrentText = param.HasValue ? param.Value : string.Empty });
					}
					_spnCantAddAdHocDocumentsSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterObjects);
				}
			}
        }
    }
}

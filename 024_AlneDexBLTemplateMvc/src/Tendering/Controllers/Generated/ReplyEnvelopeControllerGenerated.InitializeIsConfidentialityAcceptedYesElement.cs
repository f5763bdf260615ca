/*
 * Builds the view elements for one document row inside one envelope item of the reply envelope: a
 * Yes/No span for the document's confidentiality acceptance, the row's sixth table cell, and the
 * options context menu placed in that cell. Each method takes a parent element, the document node
 * with its row index and the envelope item node with its row index. Element ids are built from
 * both indexes, with the envelope index first. Visibility is given as delegates that read the
 * document node and the controller's Model when they are evaluated, not when the element is built.
 */
#pragma warning disable

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;	
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts.Core;
	
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;	
	
	
	using AlneDex.Mvc.Marketplace.Tendering.Models;

	/// <summary>
	/// Base class for the Controller of <seealso cref="ReplyEnvelopeModel"/>.
	/// Initilizes the MVC-TREE.
	/// </summary>
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		/// <summary>
		/// Initializes the element spnIsConfidentialityAcceptedYes.
		/// </summary>
		public virtual MVCViewSpan InitializeIsConfidentialityAcceptedYesElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// Variable declaration
			MVCViewSpan spnIsConfidentialityAcceptedYes;

			// For envelope row 2 and document row 0 the id is spnIsConfidentialityAcceptedYes_2_0.
			// The span is hidden when the document has no OriginalDocumentId. Otherwise, if the
			// item type is not RequestEnvelope and either the model was called as
			// ProcurementContract or was called by no instance with a contract state other than
			// accepted_confirmed or rejected_confirmed, the span shows only when the state is
			// awarded and ContractAlreadyAcceptedOrRejectedByBuyer is set and true. In every other
			// case it shows. Text is the translated Yes or No, or null when the document or its
			// flag has no value.
			spnIsConfidentialityAcceptedYes = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnIsConfidentialityAcceptedYes_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				ValueNode = () => { return documentsItem.Value.IsConfidentialityAccepted; },
				IsVisible = new DelegateValueWrapper<bool?>(() => { return documentsItem.Value.OriginalDocumentId.HasValue ? (this.Model.CalledByInstanceName.Value == null && this.Model.SalesContractState.HasValue && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.accepted_confirmed) && !object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.rejected_confirmed) || object.Equals(this.Model.CalledByInstanceName.Value, "ProcurementContract")) && !object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.RequestEnvelope) ? this.Model.SalesContractState.HasValue && object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.awarded) && this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.HasValue ? this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value.Value : false : true : false; }),
				ParentElement = parent,

				Text = documentsItem.HasValue && documentsItem.Value.IsConfidentialityAccepted.HasValue ? documentsItem.Value.IsConfidentialityAccepted.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper("No") } : null,
			};


			// This block runs only when Text is a StringFormatValueWrapper. A null Text fails the
			// type test, so the span then gets no data-sentencevalues attribute.
			if (spnIsConfidentialityAcceptedYes.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();			
				// Each format value becomes an object with an empty code and its value, or an
				// empty string when it has none, in the order of Values.
				foreach (var _spnIsConfidentialityAcceptedYes_Text_s in (spnIsConfidentialityAcceptedYes.Text as StringFormatValueWrapper).Values)
				{
					values.Add(new
					{
						code = string.Empty,
						value = _spnIsConfidentialityAcceptedYes_Text_s.HasValue ? _spnIsConfidentialityAcceptedYes_Text_s.Value : string.Empty
					});
				}
				spnIsConfidentialityAcceptedYes.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// The model node is bound to this element only when the document exists and its
			// confidentiality node is present and enabled. Otherwise the node keeps whatever
			// NodeId it already had.
			if (documentsItem.HasValue && documentsItem.Value.IsConfidentialityAccepted != null && documentsItem.Value.IsConfidentialityAccepted.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(documentsItem.Value.IsConfidentialityAccepted);
				// The name uses the same format and indexes as the span's Id, so the node
				// identifier matches this span.
				nodeIdentifier.Name = string.Format("spnIsConfidentialityAcceptedYes_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
				
				documentsItem.Value.IsConfidentialityAccepted.NodeId = nodeIdentifier;
			}

			return spnIsConfidentialityAcceptedYes;
		}

		/// <summary>
		/// Initializes the element trReplyEnvelopeDocumentRow_tdCell6.
		/// </summary>
		public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell6Element(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// Variable declaration
			MVCViewTableCell tdCell6;
			MVCViewContextMenu cmOptionsContextMenu;
			MVCViewButton btnSignQuestionnaireSubmitted;
			MVCViewButton btnAddSignQuestionnaireSubmitted;
			
			// For envelope row 1 and document row 3 the cell id is
			// trReplyEnvelopeDocumentRow_1_3_tdCell6.
			tdCell6 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell6", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "WidgetTableBottomBorder",
				ParentElement = parent
			};

			// The collection must exist before any child is added. The children are appended as
			// context menu, sign button, then add-sign button, and that order is their order in
			// the cell.
			tdCell6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Each child initializer gets the cell as its parent, along with the same row nodes
			// and indexes that this cell received.
			cmOptionsContextMenu = InitializeOptionsContextMenuElement(tdCell6, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			tdCell6.ChildElements.Add(cmOptionsContextMenu);


			btnSignQuestionnaireSubmitted = InitializeSignQuestionnaireElement(tdCell6, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			tdCell6.ChildElements.Add(btnSignQuestionnaireSubmitted);


			btnAddSignQuestionnaireSubmitted = InitializeAddSignQuestionnaireElement(tdCell6, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			tdCell6.ChildElements.Add(btnAddSignQuestionnaireSubmitted);


			return tdCell6;
		}

		/// <summary>
		/// Initializes the element cmOptionsContextMenu.
		/// </summary>
		public virtual MVCViewContextMenu InitializeOptionsContextMenuElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// Variable declaration
			MVCViewContextMenu cmOptionsContextMenu;

			// For example, envelope row 0 and document row 0 give the id cmOptionsContextMenu_0_0.
			// The menu shows only when all of these hold: the document has an OriginalDocumentId
			// or an Id, the model was called by no instance, the current envelope is not marked
			// submitted, the document is not marked encrypted, and the contract state is unset or
			// awarded. A saved, unencrypted document in an unsubmitted envelope with no contract
			// state shows the menu; once the envelope is submitted, it is hidden.
			cmOptionsContextMenu = new MVCViewContextMenu(null)
			{
				Controller = this,
				Id = string.Format("cmOptionsContextMenu_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "ContextMenu4",
				IsVisible = new DelegateValueWrapper<bool?>(() => { return (documentsItem.Value.OriginalDocumentId.HasValue || documentsItem.Value.Id.HasValue) && this.Model.CalledByInstanceName.Value == null && !(this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && object.Equals(this.Model.CurrentEnvelope.Value.IsSubmitted.Value.Value, true)) && !(documentsItem.Value.IsEncrypted.HasValue && object.Equals(documentsItem.Value.IsEncrypted.Value.Value, true)) && (!this.Model.SalesContractState.HasValue || object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.awarded)); }),				ParentElement = parent
			};


			// The menu is returned without child elements, because none are added to it here.
			return cmOptionsContextMenu;
		}		
	}
}

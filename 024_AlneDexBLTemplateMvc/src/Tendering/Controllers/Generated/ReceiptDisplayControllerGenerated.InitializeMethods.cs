/*
 * Builds, on first use, the part of the receipt display view tree that holds the envelope label
 * text box and the "To :" row with its list of receivers. Each Initialize method creates its
 * element only while its backing field is still null, then links it to a parent element read from
 * another field. Container methods call each child's initializer before adding that child's field
 * to their own collection. Parent fields such as the table and the envelope label row are read
 * here, not created, so calling these methods before those exist leaves ParentElement null. Data
 * comes from Model.EnvelopeLabel and Model.Receivers.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the base class for view controllers for MVC MvcLib.BusinessLine.Tendering.ReceiptDisplay view.
	/// </summary>
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		#region Initialize methods

		/// <summary>
		/// Creates the field cell of the envelope label row and fills it with the envelope label
		/// text box; the null check makes repeat calls do nothing, so the cell and its child are
		/// built once per controller instance.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationEnvelopeLabelEnvelopeLabelTextCellElement()
		{
			if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell == null)
			{
				ReceiptDisplayControllerGenerated creator = this;
				// The Id joins the field set, table, row and cell names with underscores,
				// following the nesting path of the element.
				creator._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell = new MVCViewTableCell(null) { Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trEnvelopeLabel_tdEnvelopeLabelTextCell", CssClass="Field", };

				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel;
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer must run before the Add below, or _txtEnvelopeLabelTBGen
				// would still be null when added; its own null check means a text box built
				// earlier is reused rather than replaced.
				this.InitializeEnvelopeLabelTBGenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell.ChildElements.Add(_txtEnvelopeLabelTBGen);
			}
		}


		public virtual void InitializeEnvelopeLabelTBGenElement()
		{
			if (this._txtEnvelopeLabelTBGen == null)
			{
				// One wrapper instance serves as both HelpText and Title, so the two always show
				// the same text.
				StringValueWrapper valueWrapperEnvelopeLabelTBGen = new StringValueWrapper("");
				ReceiptDisplayControllerGenerated creator = this;
				// ValueNode is a lambda that reads Model.EnvelopeLabel each time it is invoked,
				// while Value takes the node the model holds at this moment; if the model's node
				// is replaced later, the two can point at different nodes.
				creator._txtEnvelopeLabelTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtEnvelopeLabelTBGen"){ Controller=this, Id="txtEnvelopeLabelTBGen", Name="EnvelopeLabel", ValueNode= () => this.Model.EnvelopeLabel, CssClass="MVCViewTextBox", HelpText=valueWrapperEnvelopeLabelTBGen, Title=valueWrapperEnvelopeLabelTBGen, Value=this.Model.EnvelopeLabel, };

				// The parent is the text cell built by the envelope label cell initializer; if
				// this method runs first, that field is still null and ParentElement stays null.
				this._txtEnvelopeLabelTBGen.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell;
				
				// create + assign element identifier
				if(this.Model.EnvelopeLabel != null && this.Model.EnvelopeLabel.IsEnabled) {
					// Only a present, enabled node gets an identifier; a null or disabled
					// EnvelopeLabel leaves NodeId as it was. The identifier name matches the text
					// box Id, which ties the model node back to this element.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.EnvelopeLabel);
					identifier.Name = "txtEnvelopeLabelTBGen"; 
					this.Model.EnvelopeLabel.NodeId = identifier;
				}
				
			}

		}

		/// <summary>
		/// Builds the "To :" row and adds the label cell before the text cell, which fixes their
		/// order in Cells.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationToCompanyNameRowElement()
		{
			if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow == null)
			{
				ReceiptDisplayControllerGenerated creator = this;
				// IsVisible wraps a delegate, so visibility follows the receivers current at
				// evaluation time. With two receivers, HasValue is true and Count() is 2, so the
				// row shows; with no value or an empty sequence it is hidden.
				creator._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow = new MVCViewTableRow(null) { Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trToCompanyNameRow", IsVisible= new DelegateValueWrapper<bool?>(() => this.Model.Receivers.HasValue && this.Model.Receivers.Value.Count() > 0), };

				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
				// A fresh cell collection is set before the two Add calls, which would otherwise
				// have no collection to add to.
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow.Cells = new MVCViewTableCellCollection();
				this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationToCompanyNameRowToCompanyNameLabelCellElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell);
				this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationToCompanyNameRowToCompanyNameTextCellElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell);
			}
		}


		/// <summary>
		/// Creates the label cell of the "To :" row, styled "Label", holding the label built by the
		/// next initializer.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationToCompanyNameRowToCompanyNameLabelCellElement()
		{
			if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell == null)
			{
				ReceiptDisplayControllerGenerated creator = this;
				creator._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell = new MVCViewTableCell(null) { Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trToCompanyNameRow_tdToCompanyNameLabelCell", CssClass="Label", };

				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow;
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeToCompanyNameGenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell.ChildElements.Add(_lblToCompanyNameGen);
			}
		}


		public virtual void InitializeToCompanyNameGenElement()
		{
			if (this._lblToCompanyNameGen == null)
			{
				// One wrapper holding "To :" is shared as HelpText, Title and Text, so all three
				// show the same caption.
				StringValueWrapper valueWrapperToCompanyNameGen = new StringValueWrapper("To :");
				ReceiptDisplayControllerGenerated creator = this;
				creator._lblToCompanyNameGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblToCompanyNameGen"){ Controller=this, Id="lblToCompanyNameGen", HelpText=valueWrapperToCompanyNameGen, Title=valueWrapperToCompanyNameGen, Text=valueWrapperToCompanyNameGen, };
				this._lblToCompanyNameGen.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell;
				{
					// When the label text is a format wrapper, each of its values becomes an
					// object with an empty t and a v taken from the wrapper, or an empty string
					// when the wrapper has no value; the list is then written as JSON into the
					// data-sentencevalues attribute.
					if (this._lblToCompanyNameGen.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper sentenceValue = this._lblToCompanyNameGen.Text as StringFormatValueWrapper;
						foreach (var valueWrapper in sentenceValue.Values)
						{
							sentenceValues.Add(new 
							{
								t = string.Empty,
								v = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
							});
						}

						this._lblToCompanyNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
			}

		}

		/// <summary>
		/// Creates the field cell of the "To :" row, styled "Field", and fills it with the receiver
		/// repeater.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationToCompanyNameRowToCompanyNameTextCellElement()
		{
			if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell == null)
			{
				ReceiptDisplayControllerGenerated creator = this;
				creator._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell = new MVCViewTableCell(null) { Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trToCompanyNameRow_tdToCompanyNameTextCell", CssClass="Field", };

				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow;
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The repeater must exist before it is added below, so its initializer runs first.
				this.InitializeDistributionListElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell.ChildElements.Add(_rptDistributionList);
			}
		}


		public virtual void InitializeDistributionListElement()
		{
			if (this._rptDistributionList == null)
			{
				ReceiptDisplayControllerGenerated creator = this;
				// elementCreator holds the per-row factory that the repeater calls with a row
				// index and a receiver item.
				MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptRecipientModelValueNode> elementCreator = null;
				
				// ValueNode reads Model.Receivers lazily, so the repeater sees whatever node the
				// model holds when it is evaluated.
				creator._rptDistributionList = new MVCViewRepeater(null) { Controller=this, Id="rptDistributionList", ValueNode= () => this.Model.Receivers, };

				this._rptDistributionList.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell;

				if (elementCreator == null)
				{
					// For each row the factory wraps the index in a repeater element holding one
					// item container, adds two spans from the row initializers to that container
					// in a fixed order, and returns the row element.
					elementCreator = (rowIdxDistributionList, item) => 
					{
						// Create repeater element that represents the whole row
						MVCViewRepeaterElement repeaterItemElementDistributionList = new MVCViewRepeaterElement(_rptDistributionList, rowIdxDistributionList, null) { Controller = this, };
				
						// Create item (this is a component that holds all elements inside specified repeater item) 
						MVCViewRepeaterElementItem repeaterItemElementItemDistributionList = new MVCViewRepeaterElementItem(repeaterItemElementDistributionList, null) { ParentElement = repeaterItemElementDistributionList, };
						// The item container is attached to the row before the spans are built,
						// and each span initializer receives it as the container for its element.
						repeaterItemElementDistributionList.Items.Add(repeaterItemElementItemDistributionList);

						// Create elements inside current repeater item
						MVCViewSpan repeaterItemElement0 = this.InitializeDistributionListAddressReceiverNameEmptyTBElement(repeaterItemElementItemDistributionList, item, rowIdxDistributionList);
						// The first span added here appears before the second in the container's
						// Elements, so the Add order sets the display order within a row.
						repeaterItemElementItemDistributionList.Elements.Add(repeaterItemElement0);
						MVCViewSpan repeaterItemElement1 = this.InitializeDistributionListAddressReceiverNameElement(repeaterItemElementItemDistributionList, item, rowIdxDistributionList);
						repeaterItemElementItemDistributionList.Elements.Add(repeaterItemElement1);
						return repeaterItemElementDistributionList; 
					};
				}
				// The element creator pairs the Receivers node held at this moment with the
				// factory; a Receivers node swapped in later is not seen by this creator, though
				// ValueNode would read it.
				this._rptDistributionList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptRecipientModelValueNode, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptRecipientModel>(this.Model.Receivers, elementCreator);
				
				// create + assign element identifier
				if(this.Model.Receivers != null && this.Model.Receivers.IsEnabled) {
					// As with the envelope label, only a present, enabled Receivers node gets an
					// identifier, and its name matches the repeater Id.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.Receivers);
					identifier.Name = "rptDistributionList"; 
					this.Model.Receivers.NodeId = identifier;
				}
				
			}

		}

		#endregion
	}
}

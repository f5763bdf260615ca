/*
 * Builds, once each, the view elements of a procedure edit screen: the contract-priority select, a
 * third validation cell on the contract-priority row, and the dossier-reference table row with its
 * label cell and text-box cell. Each Initialize method creates its element only while the backing
 * field is null, wires it to a parent element and registers it under a key with
 * AddViewElementInstance, so repeated calls reuse the same instance.
 * InitializeDossierReferenceRowElement builds its whole subtree top-down through the cell methods,
 * which in turn build the label and text box. The select and text box bind to the current
 * dossier's value nodes and, when a node is enabled, store a node identifier on it.
 */
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Row holding the dossier-reference label and text box; null means not yet built, which is
		/// the test every Initialize method here relies on.
		/// </summary>
		protected MVCViewTableRow _trDossierReferenceRow;
		protected MVCViewTableCell _trDossierReferenceRowTdCell1;
		protected MVCViewLabel _lblDossierReferenceGen;
		protected MVCViewTableCell _trDossierReferenceRowTdCell2;
		protected MVCViewTextBox _txtDossierReference;
		public virtual void InitializeContractPriorityP2GenElement()
		{
			if (this._selContractPriorityP2Gen == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the binding reads the current dossier each time it is
				// used; ParentElement, by contrast, is read now and is null if the
				// contract-priority second cell has not been built yet.
				_selContractPriorityP2Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selContractPriorityP2Gen") { Controller = this, Id = "selContractPriorityP2Gen", Name = "selContractPriorityP2Gen", ValueNode = () => this.Model.CurrentDossier.Value.ContractPriority, ParentElement = this._trContractPriorityRowTdCell2, HelpText = helpText, Title = helpText, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down };
				// Each option gets the enum name as text and its underlying integer as value, so a
				// member with underlying value 2 renders value "2" with screen code
				// "Marketplace.Tendering.ContractPriority." plus its name; it is selected only
				// when the dossier's priority has a value equal to that item.
				_selContractPriorityP2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ContractPriorityValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.ContractPriorityDataContract?>(this.Model.ContractPriorities, itemContractPriority => new MVCViewOption("Marketplace.Tendering.ContractPriority." + (itemContractPriority).Value.ToString()) { Text = new StringValueWrapper((itemContractPriority).Value.ToString()), Value = new StringValueWrapper(((int)(itemContractPriority).Value.Value).ToString()), Selected = ((BuyerDossierModel)this.Model.CurrentDossier.Value).ContractPriority.HasValue && ((BuyerDossierModel)this.Model.CurrentDossier.Value).ContractPriority.Value.Equals((itemContractPriority).Value) });
				// Registers the screen-code prefix used by the option codes above; AddIfNew keeps
				// it from being listed twice.
				base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ContractPriority");
				// The node identifier is set only when the dossier has a value, its
				// ContractPriority node exists and is enabled; otherwise the node's NodeId is left
				// as it was.
				if (this.Model.CurrentDossier.Value.HasValue && !object.ReferenceEquals(((BuyerDossierModel)this.Model.CurrentDossier.Value).ContractPriority, null) && ((BuyerDossierModel)this.Model.CurrentDossier.Value).ContractPriority.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((BuyerDossierModel)this.Model.CurrentDossier.Value).ContractPriority);
					nodeIdentifier.Name = "selContractPriorityP2Gen";
					((BuyerDossierModel)this.Model.CurrentDossier.Value).ContractPriority.NodeId = nodeIdentifier;
				}
				base.AddViewElementInstance("ContractPriorityP2Gen", _selContractPriorityP2Gen);
			}
		}
		public virtual void InitializeContractPriorityRowCell3Element()
		{
			if (this._trContractPriorityRowTdCell3 == null)
			{
				// Cell styled "Validation"; its parent is read from the row field, so the row
				// should exist first.
				_trContractPriorityRowTdCell3 = new MVCViewTableCell(controller: this, id: "trContractPriorityRow_tdCell3", cssClass: "Validation", parentElement: this._trContractPriorityRow);
				base.AddViewElementInstance("ContractPriorityRowCell3", _trContractPriorityRowTdCell3);
			}
		}
		public virtual void InitializeDossierReferenceRowElement()
		{
			if (this._trDossierReferenceRow == null)
			{
				// Visibility is a delegate evaluated at render time against the dossier's
				// Reference node; the cast requires the current dossier to be a BuyerDossierModel.
				_trDossierReferenceRow = new MVCViewTableRow(controller: this, id: "trDossierReferenceRow", isVisible: new DelegateValueWrapper<bool?>(() => ((BuyerDossierModel)this.Model.CurrentDossier.Value).Reference.IsVisible), parentElement: this._tblIdentificationTable);
				_trDossierReferenceRow.Cells = new MVCViewTableCellCollection();
				// The row field is assigned above before this call, so the cell receives a
				// non-null parent; building a cell before its row would leave its parent null.
				InitializeDossierReferenceRowCell1Element();
				// If the cell already existed, the Initialize call returns early and the existing
				// instance is added here.
				_trDossierReferenceRow.Cells.Add(_trDossierReferenceRowTdCell1);
				InitializeDossierReferenceRowCell2Element();
				_trDossierReferenceRow.Cells.Add(_trDossierReferenceRowTdCell2);
				base.AddViewElementInstance("DossierReferenceRow", _trDossierReferenceRow);
			}
		}
		public virtual void InitializeDossierReferenceRowCell1Element()
		{
			if (this._trDossierReferenceRowTdCell1 == null)
			{
				_trDossierReferenceRowTdCell1 = new MVCViewTableCell(controller: this, id: "trDossierReferenceRow_tdCell1", cssClass: "Label", parentElement: _trDossierReferenceRow);
				_trDossierReferenceRowTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeDossierReferenceGenElement();
				_trDossierReferenceRowTdCell1.ChildElements.Add(_lblDossierReferenceGen);
				base.AddViewElementInstance("DossierReferenceRowCell1", _trDossierReferenceRowTdCell1);
			}
		}
		public virtual void InitializeDossierReferenceGenElement()
		{
			if (this._lblDossierReferenceGen == null)
			{
				// One wrapper serves as help text, title and visible text of the label.
				StringValueWrapper labelText = new StringValueWrapper("Dossier Reference");
				_lblDossierReferenceGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDossierReferenceGen") { Controller = this, Id = "lblDossierReferenceGen", ParentElement = this._trDossierReferenceRowTdCell1, HelpText = labelText, Title = labelText, Text = labelText, AssociatedElementId = "txtDossierReference" };
				// Runs only when the label text is a StringFormatValueWrapper; each format value
				// becomes an object with an empty Code and the value, or an empty string when it
				// has none, serialized into the data-sentencevalues attribute.
				if (_lblDossierReferenceGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = _lblDossierReferenceGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Code = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					_lblDossierReferenceGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				base.AddViewElementInstance("DossierReferenceGen", _lblDossierReferenceGen);
			}
		}
		public virtual void InitializeDossierReferenceRowCell2Element()
		{
			if (this._trDossierReferenceRowTdCell2 == null)
			{
				// Cell styled "Field" that holds the text box; like the label cell, it takes its
				// parent from the row field.
				_trDossierReferenceRowTdCell2 = new MVCViewTableCell(controller: this, id: "trDossierReferenceRow_tdCell2", cssClass: "Field", parentElement: _trDossierReferenceRow);
				_trDossierReferenceRowTdCell2.ChildElements = new MVCViewElementCollection();
				InitializeDossierReferenceElement();
				_trDossierReferenceRowTdCell2.ChildElements.Add(_txtDossierReference);
				base.AddViewElementInstance("DossierReferenceRowCell2", _trDossierReferenceRowTdCell2);
			}
		}
		public virtual void InitializeDossierReferenceElement()
		{
			if (this._txtDossierReference == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				// Value is given the Reference node directly while ValueNode reads it lazily;
				// input is capped at 50 characters.
				_txtDossierReference = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtDossierReference") { Controller = this, Id = "txtDossierReference", Name = "txtDossierReference", ValueNode = () => this.Model.CurrentDossier.Value.Reference, ParentElement = this._trDossierReferenceRowTdCell2, HelpText = helpText, Title = helpText, Value = ((BuyerDossierModel)this.Model.CurrentDossier.Value).Reference, MaxLength = 50, ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.ApplyControllerIfNotInRequest };
				// Links back to the label, whose AssociatedElementId names this box's Id; the
				// label is null here if the text box is built before the label cell.
				_txtDossierReference.AssociatedLabel = _lblDossierReferenceGen;
				if (this.Model.CurrentDossier.Value.HasValue && !object.ReferenceEquals(((BuyerDossierModel)this.Model.CurrentDossier.Value).Reference, null) && ((BuyerDossierModel)this.Model.CurrentDossier.Value).Reference.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((BuyerDossierModel)this.Model.CurrentDossier.Value).Reference);
					nodeIdentifier.Name = "txtDossierReference";
					// The identifier carries the same text and sentence code as the label, so
					// anything reporting on this node can name the field the way the screen shows
					// it.
					nodeIdentifier.Label = new StringValueWrapper("Dossier Reference");
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblDossierReferenceGen");
					((BuyerDossierModel)this.Model.CurrentDossier.Value).Reference.NodeId = nodeIdentifier;
				}
				// Registered last, after the node identifier step, so the registered instance is
				// fully configured.
				base.AddViewElementInstance("DossierReference", _txtDossierReference);
			}
		}
	}
}

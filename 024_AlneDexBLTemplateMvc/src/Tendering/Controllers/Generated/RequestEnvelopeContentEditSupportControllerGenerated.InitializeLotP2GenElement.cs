/*
 * Builds, on first demand, part of the view tree for editing an envelope content: the lot select
 * in the lot row, that row's third (validation) cell, and the attestation row with its cells and
 * label. Each Initialize method checks its backing field for null, builds the element, stores it
 * in the field, then runs its children's initializers and adds them, so repeated calls reuse one
 * instance. Parent links read fields set by other initializers, so a parent must already be built
 * or ParentElement ends up null. Visibility and selection are lambdas over base.Model, evaluated
 * when read rather than when built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Resources;

using global::Fenlalio.CommonLibrary.Attributes;
using global::Fenlalio.CommonLibrary.Collections;
using global::Fenlalio.CommonLibrary.Common;
using global::Fenlalio.CommonLibrary.Comparers;
using global::Fenlalio.CommonLibrary.Converters;
using global::Fenlalio.CommonLibrary.DataAccess;
using global::Fenlalio.CommonLibrary.DocumentsManager;
using global::Fenlalio.CommonLibrary.Enumeration;
using global::Fenlalio.CommonLibrary.Exceptions;
using global::Fenlalio.CommonLibrary.Helpers;
using global::Fenlalio.CommonLibrary.Localization;
using global::Fenlalio.CommonLibrary.Logger;
using global::Fenlalio.CommonLibrary.MvcBase.Controllers;
using global::Fenlalio.CommonLibrary.MvcLib;
using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
using global::Fenlalio.CommonLibrary.MvcLib.Localization;
using global::Fenlalio.CommonLibrary.MvcLib.Models;
using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
using global::Fenlalio.CommonLibrary.MvcBase.Resources;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Values;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using global::Fenlalio.CommonLibrary.Reflection;
using global::Fenlalio.CommonLibrary.Services.Contracts;
using global::Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using global::Fenlalio.CommonLibrary.Validation;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using global::AlneDex.Archive.Client;
using global::AlneDex.CommonBusiness.Mvc;
using global::AlneDex.Mvc.Community.Controllers;
using global::AlneDex.Mvc.Community.Reporting;
using global::AlneDex.Mvc.Community.Services;
using global::AlneDex.Mvc.Marketplace.Controllers;
using global::AlneDex.Mvc.Marketplace.Tendering.Controllers;
using global::AlneDex.Mvc.Marketplace.Tendering.Models;
using global::AlneDex.Mvc.Marketplace.Tendering.Views;
using global::AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel>
	{
		public virtual void InitializeLotP2GenElement()
		{
			// The null check makes this idempotent: a second call keeps the existing select and
			// skips the node-id wiring below.
			if (_selLotP2Gen == null)
			{
				// The one empty wrapper is shared by HelpText and Title.
				StringValueWrapper helpText = new StringValueWrapper("");
				RequestEnvelopeContentEditSupportControllerGenerated self = this;
				MVCViewSelect _lotP2Gen2 = new MVCViewSelect("BusinessLine.Tendering.RequestEnvelopeContentEdit.selLotP2Gen");
				_lotP2Gen2.Controller = this;
				_lotP2Gen2.Id = "selLotP2Gen";
				_lotP2Gen2.Name = "selLotP2Gen";
				// The lambda binds the select to LotIdentifier and reads the model each time it
				// runs, so it follows later model changes.
				_lotP2Gen2.ValueNode = () => base.Model.ContentInEdition.Value.LotIdentifier;
				_lotP2Gen2.ParentElement = _trRowLotTdCell2;
				_lotP2Gen2.HelpText = helpText;
				_lotP2Gen2.Title = helpText;
				_lotP2Gen2.LoadMSDropdownScript = false;
				_lotP2Gen2.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
				// One option per entry in Model.Lots, with the entry's Value as text and its Key
				// as value; an option is Selected only when LotIdentifier has a value equal to
				// that key's value, e.g. LotIdentifier 7 with keys 5 and 7 selects just the
				// second.
				_lotP2Gen2.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode,KeyValuePairModel>(base.Model.Lots, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode,KeyValuePairModel>((KeyValuePairModelValueNode item) => new MVCViewOption(null){Text = item.Value.Value, Value = item.Value.Key, Selected = base.Model.ContentInEdition.Value.LotIdentifier.HasValue && base.Model.ContentInEdition.Value.LotIdentifier.Value.Equals(item.Value.Key.Value)}));
				// The field is set before the node-id block, so the select exists even when that
				// block is skipped.
				self._selLotP2Gen = _lotP2Gen2;
				// The id is attached only when there is content in edition, its LotIdentifier node
				// is present and enabled; otherwise the node keeps whatever NodeId it had.
				if (base.Model.ContentInEdition.HasValue && !object.ReferenceEquals(base.Model.ContentInEdition.Value.LotIdentifier, null) && base.Model.ContentInEdition.Value.LotIdentifier.IsEnabled)
				{
					// Naming the identifier "selLotP2Gen", like the select's Id and Name, ties the
					// model node to this form field.
					var identifier = new MVCViewElementNodeIdentifier(base.Model.ContentInEdition.Value.LotIdentifier);
					identifier.Name = "selLotP2Gen";
					base.Model.ContentInEdition.Value.LotIdentifier.NodeId = identifier;
				}
			}
		}

		public virtual void InitializeRowLotCell3Element()
		{
			if (_trRowLotTdCell3 == null)
			{
				RequestEnvelopeContentEditSupportControllerGenerated self = this;
				MVCViewTableCell _rowLotTdCell = new MVCViewTableCell(null);
				_rowLotTdCell.Controller = this;
				_rowLotTdCell.Id = "trRowLot_tdCell3";
				// The "Validation" class marks this third cell of the lot row.
				_rowLotTdCell.CssClass = "Validation";
				_rowLotTdCell.ParentElement = _trRowLot;
				self._trRowLotTdCell3 = _rowLotTdCell;
			}
		}

		public virtual void InitializeRowAttestationElement()
		{
			if (_trRowAttestation == null)
			{
				RequestEnvelopeContentEditSupportControllerGenerated self = this;
				MVCViewTableRow _rowAttestation2 = new MVCViewTableRow(null);
				_rowAttestation2.Controller = this;
				_rowAttestation2.Id = "trRowAttestation";
				// The row shows only when Restricted has a value of true and Type has a value
				// equal to RequestSpecial; e.g. Restricted true with Type unset gives false. The
				// DelegateValueWrapper re-evaluates on every read.
				_rowAttestation2.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.ContentInEdition.Value.Restricted.HasValue && object.Equals(base.Model.ContentInEdition.Value.Restricted.Value, true) && base.Model.ContentInEdition.Value.Type.HasValue && object.Equals(base.Model.ContentInEdition.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.RequestSpecial));
				// Needs the envelope table's field already built, or the row gets a null parent.
				_rowAttestation2.ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable;
				// The row is stored before its cells are built because each cell initializer reads
				// _trRowAttestation as its ParentElement.
				self._trRowAttestation = _rowAttestation2;
				_trRowAttestation.Cells = new MVCViewTableCellCollection();
				// Cells are built and added in order 1, 2, 3, which is their order in the row.
				InitializeRowAttestationCell1Element();
				_trRowAttestation.Cells.Add(_trRowAttestationTdCell1);
				InitializeRowAttestationCell2Element();
				_trRowAttestation.Cells.Add(_trRowAttestationTdCell2);
				InitializeRowAttestationCell3Element();
				_trRowAttestation.Cells.Add(_trRowAttestationTdCell3);
			}
		}

		public virtual void InitializeRowAttestationCell1Element()
		{
			if (_trRowAttestationTdCell1 == null)
			{
				RequestEnvelopeContentEditSupportControllerGenerated self = this;
				MVCViewTableCell _rowAttestationTdCell = new MVCViewTableCell(null);
				_rowAttestationTdCell.Controller = this;
				_rowAttestationTdCell.Id = "trRowAttestation_tdCell1";
				_rowAttestationTdCell.CssClass = "Label";
				// Relies on InitializeRowAttestationElement having stored the row first.
				_rowAttestationTdCell.ParentElement = _trRowAttestation;
				self._trRowAttestationTdCell1 = _rowAttestationTdCell;
				// The collection must exist before the label is added to it.
				_trRowAttestationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectAnAttestationDocumentGenElement();
				_trRowAttestationTdCell1.ChildElements.Add(_lblSelectAnAttestationDocumentGen);
			}
		}

		public virtual void InitializeSelectAnAttestationDocumentGenElement()
		{
			if (_lblSelectAnAttestationDocumentGen == null)
			{
				// The same literal wrapper serves as the label's Text, HelpText and Title.
				StringValueWrapper helpText = new StringValueWrapper("Select an attestation document");
				RequestEnvelopeContentEditSupportControllerGenerated self = this;
				MVCViewLabel _selectAnAttestationDocumentGen2 = new MVCViewLabel("BusinessLine.Tendering.RequestEnvelopeContentEdit.lblSelectAnAttestationDocumentGen");
				_selectAnAttestationDocumentGen2.Controller = this;
				_selectAnAttestationDocumentGen2.Id = "lblSelectAnAttestationDocumentGen";
				_selectAnAttestationDocumentGen2.ParentElement = _trRowAttestationTdCell1;
				_selectAnAttestationDocumentGen2.HelpText = helpText;
				_selectAnAttestationDocumentGen2.Title = helpText;
				_selectAnAttestationDocumentGen2.Text = helpText;
				self._lblSelectAnAttestationDocumentGen = _selectAnAttestationDocumentGen2;
				// Only when Text is a format wrapper, each of its values is turned into an entry
				// with an empty sentence and the value, or an empty string when it has none, and
				// the list is serialized into the data-sentencevalues HTML attribute.
				if (_lblSelectAnAttestationDocumentGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblSelectAnAttestationDocumentGen.Text as StringFormatValueWrapper;
					foreach (var item in formatWrapper.Values)
					{
						// A missing value gives an empty string rather than null in the JSON.
						sentenceValues.Add(new {__sentence = string.Empty, __value = item.HasValue ? item.Value : string.Empty});
					}
					_lblSelectAnAttestationDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeRowAttestationCell2Element()
		{
			if (_trRowAttestationTdCell2 == null)
			{
				RequestEnvelopeContentEditSupportControllerGenerated self = this;
				// Unlike the label and validation cells, this middle cell sets no CssClass.
				MVCViewTableCell _rowAttestationTdCell2 = new MVCViewTableCell(null);
				_rowAttestationTdCell2.Controller = this;
				_rowAttestationTdCell2.Id = "trRowAttestation_tdCell2";
				_rowAttestationTdCell2.ParentElement = _trRowAttestation;
				// Stored before the child initializer runs, so the child can read it as its
				// parent.
				self._trRowAttestationTdCell2 = _rowAttestationTdCell2;
				// The collection is created before the child initializer, then the child field is
				// added after it returns.
				_trRowAttestationTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAttestationP2GenElement();
				_trRowAttestationTdCell2.ChildElements.Add(_selAttestationP2Gen);
			}
		}
	}
}

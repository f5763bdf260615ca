/*
 * Builds part of a server-side view element tree for the request envelope content edit form. This
 * part covers the attestation document dropdown, the attestation row's validation cell, and the
 * button row holding Cancel and Confirm. Each Initialize method builds its element only when its
 * backing field is null, stores it in that field, sets its parent, and then calls its children's
 * initializers before adding the children, so the tree grows top-down and repeated calls reuse
 * existing elements. InitializeElements runs the base setup and then InitializeMainFormElement.
 * CleanElements nulls every element field so the next initialization builds fresh elements.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices.ComTypes;
	using System.Drawing.Design;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewStates;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System.Data.SqlClient;
	using System.Transactions;
	using Fenlalio.CommonLibrary.Constants;
	using Fenlalio.CommonLibrary.Enumerations;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.Repository;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Security;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using System.Xml.Serialization;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.ReferenceData.Mvc.Helpers;
	using AlneDex.CommonBusiness.Services.Contracts;

	public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestEnvelopeConfigModel>
	{

		/// <summary>
		/// Builds the attestation document dropdown in the attestation row's second cell and binds
		/// it to the content's DocumentIdentifier. It links the model node back to the element only
		/// when that identifier is usable.
		/// </summary>
		public virtual void InitializeAttestationP2GenElement()
		{
		  
			// The same empty wrapper serves as both help text and title. It is created before the
			// null check, so it is also created on calls that build nothing.
			var valueWrapper53 = new StringValueWrapper("");
			if (_selAttestationP2Gen == null)
			{
				var controller54 = this;
				var control54 = new MVCViewSelect("BusinessLine.Tendering.RequestEnvelopeContentEdit.selAttestationP2Gen");
				control54.Controller = this as MVCControllerBase;
				control54.Id = "selAttestationP2Gen";
				control54.Name = "selAttestationP2Gen";
				// ValueNode is a lambda, so the model is read each time the value is needed rather
				// than once here.
				control54.ValueNode = () => this.Model.ContentInEdition.Value.DocumentIdentifier;
				control54.ParentElement = _trRowAttestationTdCell2;
				control54.HelpText = valueWrapper53;
				control54.Title = valueWrapper53;
				control54.LoadMSDropdownScript = false;
				control54.DropDownOrientation = MVCViewEnumDropDownOrientation.BELOW;
				// Each entry of Model.AttestationDocs becomes an option, with the entry's Value as
				// the visible text and its Key as the submitted value. An option is pre-selected
				// when DocumentIdentifier has a value equal to the key. For example, identifier 7
				// with entries keyed 5 and 7 selects only the second option.
				control54.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
				this.Model.AttestationDocs, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>(delegate(KeyValuePairModelValueNode item) { return new MVCViewOption() { Text = (item.Value.Value), Value = (item.Value.Key), Selected = (this.Model.ContentInEdition.Value.DocumentIdentifier.HasValue &&  this.Model.ContentInEdition.Value.DocumentIdentifier.Value.Equals(item.Value.Key.Value)) }; }));

			   // The field is set before the node id step, so later calls see a non-null field and
			   // return at once.
			   controller54._selAttestationP2Gen = control54;
			   // The node id is attached only when ContentInEdition has a value,
			   // DocumentIdentifier is not null and it is enabled. Otherwise the model node stays
			   // unlinked from the element.
			   if (this.Model.ContentInEdition.HasValue && this.Model.ContentInEdition.Value.DocumentIdentifier != null && this.Model.ContentInEdition.Value.DocumentIdentifier.IsEnabled)
				{
					var nodeId54 = new MVCViewElementNodeIdentifier(this.Model.ContentInEdition.Value.DocumentIdentifier);
					nodeId54.Name = "selAttestationP2Gen";
					this.Model.ContentInEdition.Value.DocumentIdentifier.NodeId = nodeId54;
				}


			}
		}

		/// <summary>
		/// Builds the attestation row's third cell with the "Validation" CSS class. It has no
		/// children.
		/// </summary>
		public virtual void InitializeRowAttestationCell3Element()
		{
		  
			if (_trRowAttestationTdCell3 == null)
			{
				var controller83 = this;
				var control83 = new MVCViewTableCell();
				control83.Controller = this as MVCControllerBase;
				control83.Id = "trRowAttestation_tdCell3";
				control83.CssClass = "Validation";
				control83.ParentElement = _trRowAttestation;
			   controller83._trRowAttestationTdCell3 = control83;

			}
		}

		/// <summary>
		/// Builds the main table's second row, which holds a single cell for the button line.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
		{
		  
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
			{
				var controller205 = this;
				var control205 = new MVCViewTableRow();
				control205.Controller = this as MVCControllerBase;
				control205.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
				control205.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
			   // The field is assigned before the child initializer runs, because the child reads
			   // this field as its ParentElement. Swapping the order would give the cell a null
			   // parent.
			   controller205._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = control205;
				// The Cells collection must exist before the Add below. The child is initialized
				// first so the field being added is no longer null.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
			InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2);
			}
		}

		/// <summary>
		/// Builds the cell that holds the buttons div, following the same order: store the field,
		/// create the collection, initialize the child, then add it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element()
		{
		  
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
			{
				var controller206 = this;
				var control206 = new MVCViewTableCell();
				control206.Controller = this as MVCControllerBase;
				control206.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2";
				control206.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
			   controller206._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = control206;
				control206.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement();
				control206.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
			}
		}

		/// <summary>
		/// Builds the button line div. Cancel is initialized and added before Confirm, which fixes
		/// their order in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement()
		{
		  
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
			{
				var controller207 = this;
				var control207 = new MVCViewDiv();
				control207.Controller = this as MVCControllerBase;
				control207.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons";
				control207.CssClass = "FenlalioButtonLine";
				control207.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;
			   controller207._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = control207;
				control207.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeCancelGenElement();
				control207.ChildElements.Add(_btnCancelGen);
			InitializeConfirmGenElement();
				control207.ChildElements.Add(_btnConfirmGen);
			}
		}
		/// <summary>
		/// Builds the Cancel button with "Cancel" as its text, title and help text. It attaches an
		/// Ajax call to the Cancel action.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
		  
			if (_btnCancelGen == null)
			{
				var valueWrapper216 = new StringValueWrapper("Cancel");
				var controller216 = this;
				var control216 = new MVCViewButton("BusinessLine.Tendering.RequestEnvelopeContentEdit.btnCancelGen");
				control216.Controller = this as MVCControllerBase;
				control216.Id = "btnCancelGen";
				control216.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
				control216.HelpText = valueWrapper216;
				control216.Title = valueWrapper216;
				control216.Text = valueWrapper216;
			   controller216._btnCancelGen = control216;
				// When the button text is a StringFormatValueWrapper, each of its values is
				// written into the data-sentencevalues attribute as JSON. Each entry has an empty
				// Path, and a value without content becomes an empty string. For example, values
				// "A" and an unset value give two entries, with Value "A" and Value "".
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					var sentenceValueContainer216 = new List<object>();
					var valueContainerWrapper216 = _btnCancelGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> container216 in valueContainerWrapper216.Values)
					  sentenceValueContainer216.Add(new {Path = String.Empty, Value = (container216.HasValue ? container216.Value : String.Empty)});

					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueContainer216);
				}


				var onClickActions = control216.OnClick;
				// Cancel uses a call-action trigger sent as an Ajax GET that blocks the form while
				// running. It is addressed by the AREA_NAME and CONTROLLER_NAME constants.
				var onClick216 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
				};
				onClickActions.Add(onClick216);

				// Runs after the trigger is attached, passing the button with its service action
				// key "RequestEnvelopeContentEditSupport.Cancel".
				base.GetServiceActionConfiguration(new[] { "RequestEnvelopeContentEditSupport.Cancel" }, control216);
			}
		}
		/// <summary>
		/// Builds the Confirm button, mirroring Cancel, but posts back to the Confirm action.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
		  
			if (_btnConfirmGen == null)
			{
				var valueWrapper217 = new StringValueWrapper("Confirm");
				var controller217 = this;
				var control217 = new MVCViewButton("BusinessLine.Tendering.RequestEnvelopeContentEdit.btnConfirmGen");
				control217.Controller = this as MVCControllerBase;
				control217.Id = "btnConfirmGen";
				control217.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
				control217.HelpText = valueWrapper217;
				control217.Title = valueWrapper217;
				control217.Text = valueWrapper217;
			   controller217._btnConfirmGen = control217;
				// Same sentence-values serialization as for Cancel, applied to the Confirm text.
				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					var sentenceValueContainer217 = new List<object>();
					var valueContainerWrapper217 = _btnConfirmGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> container217 in valueContainerWrapper217.Values)
					  sentenceValueContainer217.Add(new {Path = String.Empty, Value = (container217.HasValue ? container217.Value : String.Empty)});

					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueContainer217);
				}

				// A postback trigger with BypassFormSubmit false submits the form data via Ajax to
				// Confirm. It uses the AreaName and ControllerName properties, not the constants
				// used by Cancel.
				_btnConfirmGen.OnClick.Add(
				new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Confirm",
					UseAjax = true,
					BlockForm = true
				}

				);
				base.GetServiceActionConfiguration(new[] { "RequestEnvelopeContentEditSupport.Confirm" }, control217);
			}
		}
		/// <summary>
		/// Base initialization runs first. The tree is then built from the main form, and
		/// OnAfterInitializeElements runs only once every element field has been set.
		/// </summary>
		public override void InitializeElements()
		{
		base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Every initializer skips work when its field is already set. Without this reset, a later
		/// InitializeElements would reuse the old elements instead of building new ones.
		/// </summary>
		protected virtual void CleanElements()
		{
		  _frmMainForm = null;
		  _frmMainFormTblContainerTable = null;
		  _frmMainFormTblContainerTableTrRow1 = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1 = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
		  _fdsEnvelopeInEditionRegionP2Gen = null;
		  _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable = null;
		  _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1 = null;
		  _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1 = null;
		  _lblContentTypeGen = null;
		  _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2 = null;
		  _selTypeP2Gen = null;
		  _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell3 = null;
		  _trRowRestricted = null;
		  _trRowRestrictedTdCell1 = null;
		  _lblRestrictContentGen = null;
		  _trRowRestrictedTdCell2 = null;
		  _chkRestrictedP3Gen = null;
		  _trRowRestrictedTdCell3 = null;
		  _trRowDivision = null;
		  _trRowDivisionTdCell1 = null;
		  _lblSelectQuestionnaireSectionGen = null;
		  _trRowDivisionTdCell2 = null;
		  _selDivisionP2Gen = null;
		  _trRowDivisionTdCell3 = null;
		  _trRowLot = null;
		  _trRowLotTdCell1 = null;
		  _lblSelectLotGen = null;
		  _trRowLotTdCell2 = null;
		  _selLotP2Gen = null;
		  _trRowLotTdCell3 = null;
		  _trRowAttestation = null;
		  _trRowAttestationTdCell1 = null;
		  _lblSelectAnAttestationDocumentGen = null;
		  _trRowAttestationTdCell2 = null;
		  _selAttestationP2Gen = null;
		  _trRowAttestationTdCell3 = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
		  _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
		  _btnCancelGen = null;
		  _btnConfirmGen = null;
		}

		/// <summary>
		/// Left empty, so no model defaults are applied here.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
	}
}

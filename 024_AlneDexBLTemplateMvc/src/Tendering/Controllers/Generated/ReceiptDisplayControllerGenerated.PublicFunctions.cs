/*
 * Builds view elements for a receipt display screen, each tied to this controller and a parent
 * element. Two initializers make per-row elements, a signature content zone and a "Not Signed"
 * span, as a fresh object per call, with Ids from the row indexes and visibility left to delegates
 * run later. The rest form a chain for the participants list (row, cell, fieldset, table, row,
 * cell), each built once into a field, then calling the next initializer and adding the child it
 * stored. Each stores its field before calling the next, so the child can use it as parent.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This is a controller base class generated based on the screen Receipt Display (ReceiptDisplay). 
	/// </summary>
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		#region Private Functions
		#endregion Private Functions
		#region Public Functions

		/// <summary>
		/// Initializer method for screen page element MAFileIsSignedP2Gen_MATable_Signatures_{FRQ}_SignatureRepeater_SignatureElementControl_SignatureRow_{FRQ}_SignatureCell_SignatureCommunity
		///   -  Type: ContentZone.
		/// </summary>
		/// <param name="parent">Reference to the parent element</param>
		/// <param name="signaturesItem">The item corresponding to </param>
		/// <param name="rowIdxSignatures">The index on the collection</param>
		/// <param name="item">The item corresponding to </param>
		/// <param name="rowIdxMAG">The index on the collection</param>
		public virtual MVCViewContentZone InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowMASignatureCellSignatureCommunityElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			// Unlike the participant-list elements, nothing is cached here: every call returns a
			// new zone, so repeated calls for the same row indexes produce separate zones.
			MVCViewContentZone ret = new MVCViewContentZone(null);
			ret.Controller = this;
			// The attachment row index fills {0} and the signature index fills {1}. For rowIdxMAG
			// 2 and rowIdxSignatures 0, the Id contains "tblMATableSignatures_2_rptSignatures" and
			// "trMASignatureRow_0", which keeps Ids distinct across the nested repeaters.
			ret.Id = String.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}_rptSignatures_rpteMASignatureElements_trMASignatureRow_{1}_tdMASignatureCell_ctzSignatureCommunity", rowIdxMAG, rowIdxSignatures);
			// The lambda reads Model each time it runs rather than capturing a value now, so
			// visibility follows later model changes. A null InCommunity hides the zone, as does
			// false.
			ret.IsVisible = new DelegateValueWrapper<bool?>(() =>
			{
				return Model.InCommunity.HasValue && Model.InCommunity.Value == (bool?)true;
			});
			ret.ParentElement = parent;
			// In MVC mode the zone names an instance and an action to render from, and the
			// arguments below are passed to them by name.
			ret.Mode = ContentZoneModeEnum.MVC;
			ret.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
			ret.ActionName = "GetSignatureDetailFullForCommunity";
			// Signature, document, buyer and supplier values are read eagerly here, so
			// signaturesItem.Value, item.Value and Model.FenlalioReceipt.Value must be non-null
			// when this runs.
			ret.Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "signatureId", Value = signaturesItem.Value.Id },new MVCViewArgument { Name = "documentId", Value = item.Value.ItemId },new MVCViewArgument { Name = "is4Community", Value = new BooleanValueWrapper(true) },new MVCViewArgument { Name = "processCodeBuyer", Value = Model.FenlalioReceipt.Value.BuyerPPI },new MVCViewArgument { Name = "processCodeSupplier", Value = Model.FenlalioReceipt.Value.SupplierPPI },new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) });
			MVCViewContentZone fnRetVal = ret;
			// fnRetVal is the same object as ret, so the zone returned is the one handed to the
			// base call together with the single service action name.
			base.GetServiceActionConfiguration(new string[] {
							"SignatureDetail.GetSignatureDetailFullForCommunity"
				}, fnRetVal);
			return fnRetVal;
		}
		/// <summary>
		/// Initializer method for screen page element NotSigned_6_Gen_{FRQ}
		///   -  Type: Span.
		/// </summary>
		/// <param name="mAFileIsSignedColumn">Reference to the parent element</param>
		/// <param name="item">The item corresponding to </param>
		/// <param name="rowIdxMAG">The index on the collection</param>
		public virtual MVCViewSpan InitializeNotSigned6GenElement(MVCViewElement mAFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			// One wrapper instance serves as help text, title and visible text, so all three show
			// the same string.
			StringValueWrapper notSigned6Text = new StringValueWrapper("Not Signed");
			MVCViewSpan ret = new MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSigned6Gen@");
			ret.Controller = this;
			// For rowIdxMAG 3 the Id is "spnNotSigned6Gen_3", giving one span per attachment row.
			ret.Id = String.Format("spnNotSigned6Gen_{0}", rowIdxMAG);
			// The closure captures item, so the check reads that row's IsSigned when visibility is
			// evaluated. A null IsSigned or a true value keeps the span hidden, and only an
			// explicit false shows it.
			ret.IsVisible = new DelegateValueWrapper<bool?>(() =>
			{
				return item.Value.IsSigned != null && item.Value.IsSigned.Value == (bool?)false;
			});
			ret.ParentElement = mAFileIsSignedColumn;
			ret.HelpText = notSigned6Text;
			ret.Title = notSigned6Text;
			ret.Text = notSigned6Text;

			// When the text is a format wrapper, each of its values becomes an object with an
			// empty populateId and the value, or an empty string when it has none. The list is
			// serialized into the data-sentencevalues attribute in the same order.
			if (ret.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				var stringFormatWrapper = ret.Text as StringFormatValueWrapper;
				foreach (var oneWrapperValue in stringFormatWrapper.Values)
				{
					values.Add(new { populateId = string.Empty, populateValue = oneWrapperValue.HasValue ? oneWrapperValue.Value : string.Empty });
				}
				ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			return ret;
		}
		/// <summary>
		/// Initializer method for screen page element FieldSetActionAndDocumentInforP2Gen_TableActionAndDocumentInformation_TableActionAndDocumentInformationRow11PL
		///   -  Type: TableRow.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PLElement()
		{
			// The null test makes the method idempotent: once the row field is set, later calls
			// return without rebuilding the row or its cell.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL == null)
			{
				ReceiptDisplayControllerGenerated c = this;
				var ret = new MVCViewTableRow(null);
				ret.Controller = this;
				ret.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11PL";
				ret.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// Both flags must hold values whenever this runs, because .Value.Value is read
					// with no HasValue test. The row shows only when both are true.
					return Model.HasParticipantsList.Value.Value && Model.IsBuyer.Value.Value;
				});
				// The parent is read from the table field at this moment, so the table must be
				// initialized first for the row to get a non-null parent.
				ret.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
				// The field is set before the cell initializer runs, because that initializer
				// reads this field as its ParentElement.
				c._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL = ret;
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL.Cells = new MVCViewTableCellCollection();
				// The cell initializer stores its result in a field rather than returning it, so
				// the Add that follows reads that field.
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PLTableActionAndDocumentInformationRow10Cell1PLElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL);
			}
		}
		/// <summary>
		/// Initializer method for screen page element FieldSetActionAndDocumentInforP2Gen_TableActionAndDocumentInformation_TableActionAndDocumentInformationRow11PL_TableActionAndDocumentInformationRow10Cell1PL
		///   -  Type: TableCell.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PLTableActionAndDocumentInformationRow10Cell1PLElement()
		{
			if (this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL == null)
			{
				ReceiptDisplayControllerGenerated c = this;
				var ret = new MVCViewTableCell(null);
				ret.Controller = this;
				ret.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11PL_tdTableActionAndDocumentInformationRow10Cell1PL";
				ret.CssClass = "Field";
				ret.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL;
				ret.ColumnSpan = new IntValueWrapper(2);
				c._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL = ret;
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This runs after the cell field is assigned, so the fieldset takes this cell as
				// its parent. It also runs before the Add, which reads _fdsPLFSP2Gen.
				InitializePLFSP2GenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL.ChildElements.Add(this._fdsPLFSP2Gen);
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Initializer method for screen page element PLFSP2Gen
		///   -  Type: FieldSet.
		/// </summary>
		public virtual void InitializePLFSP2GenElement()
		{
			// The cast to object makes this a plain reference comparison, so any equality operator
			// defined on the fieldset type is not used.
			if ((object)_fdsPLFSP2Gen == null)
			{
				// One wrapper serves as help text, title and legend, so all three show the same
				// string.
				StringValueWrapper displaytitle = new StringValueWrapper("Participants List");
				ReceiptDisplayControllerGenerated c = this;
				var ret = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsPLFSP2Gen");
				ret.Controller = this;
				ret.Id = "fdsPLFSP2Gen";
				ret.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL;
				ret.HelpText = displaytitle;
				ret.Title = displaytitle;
				ret.Legend = displaytitle;
				// Unlike the other elements here, the fieldset also carries a sentence code for
				// its help text.
				ret.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsPLFSP2Gen.ScreenElementHelpText";
				c._fdsPLFSP2Gen = ret;
				this._fdsPLFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer reads _fdsPLFSP2Gen as its parent, so the field assignment
				// above must come first.
				InitializePLFSP2GenPLFSTElement();
				this._fdsPLFSP2Gen.ChildElements.Add(this._fdsPLFSP2GenTblPLFST);
			}
		}
		/// <summary>
		/// Initializer method for screen page element PLFSP2Gen_PLFST
		///   -  Type: Table.
		/// </summary>
		public virtual void InitializePLFSP2GenPLFSTElement()
		{
			if (this._fdsPLFSP2GenTblPLFST == null)
			{
				ReceiptDisplayControllerGenerated c = this;
				var ret = new MVCViewTable(null);
				ret.Controller = this;
				ret.Id = "fdsPLFSP2Gen_tblPLFST";
				ret.CssClass = "Form";
				ret.ParentElement = _fdsPLFSP2Gen;
				c._fdsPLFSP2GenTblPLFST = ret;
				this._fdsPLFSP2GenTblPLFST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This follows the same pattern one level down: the table field is already set, so
				// the row links to this table and is then added as the table's only child.
				InitializePLFSP2GenPLFSTPLFSTR1Element();
				this._fdsPLFSP2GenTblPLFST.ChildElements.Add(this._fdsPLFSP2GenTblPLFSTTrPLFSTR1);
			}
		}
		/// <summary>
		/// Initializer method for screen page element PLFSP2Gen_PLFST_PLFSTR1
		///   -  Type: TableRow.
		/// </summary>
		public virtual void InitializePLFSP2GenPLFSTPLFSTR1Element()
		{
			if (this._fdsPLFSP2GenTblPLFSTTrPLFSTR1 == null)
			{
				ReceiptDisplayControllerGenerated c = this;
				var ret = new MVCViewTableRow(null);
				ret.Controller = this;
				ret.Id = "fdsPLFSP2Gen_tblPLFST_trPLFSTR1";
				ret.ParentElement = _fdsPLFSP2GenTblPLFST;
				c._fdsPLFSP2GenTblPLFSTTrPLFSTR1 = ret;
				this._fdsPLFSP2GenTblPLFSTTrPLFSTR1.Cells = new MVCViewTableCellCollection();
				// The cell gets this row as its parent because the row field was assigned just
				// before.
				InitializePLFSP2GenPLFSTPLFSTR1PLFSTC1Element();
				this._fdsPLFSP2GenTblPLFSTTrPLFSTR1.Cells.Add(this._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1);
			}
		}
		/// <summary>
		/// Initializer method for screen page element PLFSP2Gen_PLFST_PLFSTR1_PLFSTC1
		///   -  Type: TableCell.
		/// </summary>
		public virtual void InitializePLFSP2GenPLFSTPLFSTR1PLFSTC1Element()
		{
			if (this._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1 == null)
			{
				ReceiptDisplayControllerGenerated c = this;
				var ret = new MVCViewTableCell(null);
				ret.Controller = this;
				ret.Id = "fdsPLFSP2Gen_tblPLFST_trPLFSTR1_tdPLFSTC1";
				ret.CssClass = "Field";
				ret.ParentElement = _fdsPLFSP2GenTblPLFSTTrPLFSTR1;
				ret.ColumnSpan = new IntValueWrapper(2);
				c._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1 = ret;
				this._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid initializer runs after the cell field is set, and the Add then reads
				// _grdPLGP2Gen once that call returns.
				InitializePLGP2GenElement();
				this._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1.ChildElements.Add(this._grdPLGP2Gen);
				this._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		#endregion Public Functions
	}
}

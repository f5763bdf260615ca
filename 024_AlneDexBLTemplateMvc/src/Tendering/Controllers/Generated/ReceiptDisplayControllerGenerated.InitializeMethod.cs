/*
 * Builds view elements for the receipt display screen: a signature-detail content zone for each
 * signature of each attachment row, a "Not Signed" marker span for each attachment row, and a
 * one-time chain of nested elements (table row → cell → fieldset → table → row → cell → grid) for
 * the attachments list. Each chained initializer checks its backing field for null, creates the
 * element, stores it in that field, then calls the next initializer and adds that one's field to
 * its own children. Calling the top initializer therefore builds the whole chain once, and later
 * calls leave it unchanged. Visibility is given as delegates over Model, so it is decided when the
 * wrapper is evaluated, not when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Sentences;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using System.Collections.Generic;


	public abstract partial class ReceiptDisplayControllerGenerated: BusinessLineControllerBase<ReceiptDisplayModel>
	{	
		#region Initialize Method

		public virtual MVCViewContentZone InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellSignatureCommunityElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, Int32 rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, Int32 rowIdxALG)
		{
			MVCViewContentZone result = null;
			result = new MVCViewContentZone(null);
			result.Controller = this;
			// The attachment row index fills {0} and the signature row index fills {1}, which is
			// the reverse of the parameter order; for example rowIdxALG = 2 and rowIdxSignatures =
			// 0 yield
			// "..._tblALTableSignatures_2_rptSignatures_..._trALSignatureRow_0_tdALSignatureCell_ctzSignatureCommunity",
			// keeping ids unique per attachment and signature pair.
			result.Id = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}_rptSignatures_rpteALSignatureElements_trALSignatureRow_{1}_tdALSignatureCell_ctzSignatureCommunity", rowIdxALG, rowIdxSignatures);
			// Hidden when InCommunity has no value; otherwise the inner flag must be true, and
			// this is read from the current Model each time the delegate runs.
			result.IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.InCommunity.HasValue && this.Model.InCommunity.Value.Value == true);
			result.ParentElement = parent;
			result.Mode = ContentZoneModeEnum.Immediate;
			result.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
			result.ActionName = "GetSignatureDetailFullForCommunity";
			// Signature id and attachment item id are read from the nodes now, and language and
			// culture are copied from the current user context now, while the buyer and supplier
			// codes are passed as the model's own value objects.
			result.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() {Name = "signatureId", Value = signaturesItem.Value.Id}, new MVCViewArgument() {Name = "documentId", Value = item.Value.ItemId}, new MVCViewArgument() {Name = "is4Community", Value = new BooleanValueWrapper(true)}, new MVCViewArgument() {Name = "processCodeBuyer", Value = this.Model.FenlalioReceipt.Value.BuyerPPI}, new MVCViewArgument() {Name = "processCodeSupplier", Value = this.Model.FenlalioReceipt.Value.SupplierPPI}, new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});
			// Runs after Id, ActionName and Arguments are set, passing the dotted
			// "SignatureDetail.GetSignatureDetailFullForCommunity" key together with the finished
			// zone.
			GetServiceActionConfiguration(new[] {"SignatureDetail.GetSignatureDetailFullForCommunity"}, result);
			return (result);
		}

		public virtual MVCViewSpan InitializeNotSigned5GenElement(MVCViewElement aLFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, Int32 rowIdxALG)
		{
			MVCViewSpan result = null;
			result = new MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSigned5Gen@");
			result.Controller = this;
			// One span per attachment row, for example rowIdxALG = 3 gives "spnNotSigned5Gen_3".
			result.Id = string.Format("spnNotSigned5Gen_{0}", rowIdxALG);
			// Shown only when IsSigned is present and false; a missing IsSigned keeps the span
			// hidden, just as a true one does.
			result.IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.IsSigned != null && item.Value.IsSigned.Value == false);
			result.ParentElement = aLFileIsSignedColumn;
			// A single wrapper instance backs help text, title and text, so all three show the
			// same string.
			var localSpan_1 = new StringValueWrapper("Not Signed");
			result.HelpText = localSpan_1;
			result.Title = localSpan_1;
			result.Text = localSpan_1;
			// Depends on the runtime type of Text; when it is a format wrapper, its values are
			// exported so client script can fill the sentence.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceWrapper = result.Text as StringFormatValueWrapper;
				foreach (var sentenceValue in sentenceWrapper.Values)
				{
					// Each value becomes a pair with an empty name, and a value without content
					// becomes an empty string, so the list keeps one entry per format value in the
					// original order.
					sentenceValues.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}

				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return (result);
		}

		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11MAElement()
		{
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA == null)
			{
				MVCViewTableRow local_1 = new MVCViewTableRow(null);
				local_1.Controller = this;
				local_1.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11MA";
				// Visibility reads HasMessageAttachments through two Value levels each time it is
				// evaluated, so that property and its inner value must be set on the Model by
				// then.
				local_1.IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.HasMessageAttachments.Value.Value);
				// The parent table field is read as it stands, so it should be initialized before
				// this method or the row's parent will be null.
				local_1.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
				// Stored before the cell initializer runs because that initializer reads this
				// field as its ParentElement.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA = local_1;
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA.Cells = new MVCViewTableCellCollection();
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11MATableActionAndDocumentInformationRow10Cell1MAElement();
				// Adds the field that the call above filled; if it was already set, the existing
				// cell is added.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA);
			}
		}

		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11MATableActionAndDocumentInformationRow10Cell1MAElement()
		{
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA == null)
			{
				MVCViewTableCell local_1 = new MVCViewTableCell(null);
				local_1.Controller = this;
				local_1.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11MA_tdTableActionAndDocumentInformationRow10Cell1MA";
				local_1.CssClass = "Field";
				local_1.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA;
				// Spans two columns, and the same span is applied again after the children are
				// added.
				local_1.ColumnSpan = new IntValueWrapper(2);
				// Assigned before InitializeMAFSP2GenElement so the fieldset finds this cell as
				// its parent.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA = local_1;
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA.ChildElements = new MVCViewElementCollection();
				InitializeMAFSP2GenElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA.ChildElements.Add(_fdsMAFSP2Gen);
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA.ColumnSpan = new IntValueWrapper(2);
			}
		}

		public virtual void InitializeMAFSP2GenElement()
		{
			if (_fdsMAFSP2Gen == null)
			{
				// The "Attachments List" wrapper is shared by help text, title and legend.
				var fieldSetLegend_1 = new StringValueWrapper("Attachments List");
				MVCViewFieldSet local_1 = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsMAFSP2Gen");
				local_1.Controller = this;
				local_1.Id = "fdsMAFSP2Gen";
				local_1.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA;
				local_1.HelpText = fieldSetLegend_1;
				local_1.Title = fieldSetLegend_1;
				local_1.Legend = fieldSetLegend_1;
				// Help text has its own sentence code, separate from the element key passed to the
				// constructor.
				local_1.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsMAFSP2Gen.ScreenElementHelpText";
				// Stored before the table initializer so the table's ParentElement points at this
				// fieldset.
				_fdsMAFSP2Gen = local_1;
				_fdsMAFSP2Gen.ChildElements = new MVCViewElementCollection();
				InitializeMAFSP2GenMAFSTElement();
				_fdsMAFSP2Gen.ChildElements.Add(_fdsMAFSP2GenTblMAFST);
			}
		}

		public virtual void InitializeMAFSP2GenMAFSTElement()
		{
			if (_fdsMAFSP2GenTblMAFST == null)
			{
				MVCViewTable local_1 = new MVCViewTable(null);
				local_1.Controller = this;
				local_1.Id = "fdsMAFSP2Gen_tblMAFST";
				local_1.CssClass = "Form";
				local_1.ParentElement = _fdsMAFSP2Gen;
				// Assigned before the row initializer, which reads this field as its parent.
				_fdsMAFSP2GenTblMAFST = local_1;
				_fdsMAFSP2GenTblMAFST.ChildElements = new MVCViewElementCollection();
				InitializeMAFSP2GenMAFSTMAFSTR1Element();
				_fdsMAFSP2GenTblMAFST.ChildElements.Add(_fdsMAFSP2GenTblMAFSTTrMAFSTR1);
			}
		}

		public virtual void InitializeMAFSP2GenMAFSTMAFSTR1Element()
		{
			if (_fdsMAFSP2GenTblMAFSTTrMAFSTR1 == null)
			{
				MVCViewTableRow local_1 = new MVCViewTableRow(null);
				local_1.Controller = this;
				local_1.Id = "fdsMAFSP2Gen_tblMAFST_trMAFSTR1";
				local_1.ParentElement = _fdsMAFSP2GenTblMAFST;
				// Stored first so the cell initializer can link back to this row.
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1 = local_1;
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1.Cells = new MVCViewTableCellCollection();
				InitializeMAFSP2GenMAFSTMAFSTR1MAFSTC1Element();
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1.Cells.Add(_fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1);
			}
		}

		public virtual void InitializeMAFSP2GenMAFSTMAFSTR1MAFSTC1Element()
		{
			if (_fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1 == null)
			{
				MVCViewTableCell local_1 = new MVCViewTableCell(null);
				local_1.Controller = this;
				local_1.Id = "fdsMAFSP2Gen_tblMAFST_trMAFSTR1_tdMAFSTC1";
				local_1.CssClass = "Field";
				local_1.ParentElement = _fdsMAFSP2GenTblMAFSTTrMAFSTR1;
				local_1.ColumnSpan = new IntValueWrapper(2);
				// Stored before InitializeMAGP2GenElement runs so the grid can take this cell as
				// its parent.
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1 = local_1;
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1.ChildElements = new MVCViewElementCollection();
				InitializeMAGP2GenElement();
				// Relies on InitializeMAGP2GenElement having set _grdMAGP2Gen; the cell's only
				// child is that grid.
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1.ChildElements.Add(_grdMAGP2Gen);
				_fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1.ColumnSpan = new IntValueWrapper(2);
			}
		}

		#endregion
	}
}

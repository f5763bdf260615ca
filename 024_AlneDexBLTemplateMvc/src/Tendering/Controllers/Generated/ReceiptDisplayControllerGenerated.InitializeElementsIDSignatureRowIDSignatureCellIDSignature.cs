using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.IO;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Clients;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated: BusinessLineControllerBase<Tendering.Models.ReceiptDisplayModel>
    {

        /// <summary>
        /// Methods used to initialize the Element with ID "tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzIDSignature"
        ///The element descriptions are therefore : 
        ///ID - tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzIDSignature
        ///Type - ContentZone
        ///Screen Description - Content zone that allows to view signature details of a given attachment, in case attachment is signed. of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual MVCViewContentZone InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellIDSignatureElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG)
		{
		    // This is built fresh on every call for each signature row. Unlike the fieldset
		    // initializers, nothing is cached in a field.
		    MVCViewContentZone result;
			//
			// Initializing Element Tag for the element with the id - "tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzIDSignature". This tag indicates the view element to be used to map the data of the element.
			// MVC Type : ContentZone - Screen description :  Content zone that allows to view signature details of a given attachment, in case attachment is signed. 
            MVCViewContentZone ctzIDSignature = new MVCViewContentZone((string)null);
			ctzIDSignature.Controller = this;
			// The ID embeds both indexes so that every attachment row and signature row gets a
			// distinct element. For example, rowIdxIDG 2 and rowIdxSignatures 0 give
			// "tdIDFileIsSignedP2Gen_tblIDTableSignatures_2_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_0_tdIDSignatureCell_ctzIDSignature".
			ctzIDSignature.Id = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_{1}_tdIDSignatureCell_ctzIDSignature", rowIdxIDG, rowIdxSignatures);
			//
			// Generating Element IsVisible Property Assignment
			// 
			ctzIDSignature.IsVisible = new DelegateValueWrapper<bool?> ( ()=> (!Model.InCommunity.HasValue || object.Equals(Model.InCommunity.Value.Value, false)));
			//
			// Generating Element Parent Property Assignment - The parent element for the element with ID : tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzIDSignature - IDSignatureElement is the element : tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzIDSignature
			// Generating for the parent assignment based on directly defined in the parent elements structure, by the Parent Element Child Path declaration . 
			ctzIDSignature.ParentElement = parent;
			// Always shown except to community users. An InCommunity without a value counts as
			// "not in community", so this zone also covers that case. The test reads the model
			// when the view is rendered, not when the element is built.
			ctzIDSignature.Mode = ContentZoneModeEnum.Form;
			ctzIDSignature.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
			// The action name must match the service action registered below
			// ("SignatureDetail.GetSignatureDetailFull"). Otherwise submits from this zone are not
			// routed to the matching configuration.
			ctzIDSignature.ActionName = "GetSignatureDetailFull";
			// The signature ID comes from the current signature row and the document ID from the
			// current attachment row. The buyer and supplier process codes come from the receipt
			// on the model. Language and culture are wrapped from the current user context when
			// the element is built.
			ctzIDSignature.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument() { Name = "signatureId", Value = signaturesItem.Value.Id},
				new MVCViewArgument() { Name = "documentId", Value = item.Value.ItemId},
				new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.FenlalioReceipt.Value.BuyerPPI},
				new MVCViewArgument() { Name = "processCodeSupplier", Value = Model.FenlalioReceipt.Value.SupplierPPI},
				new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper( UserContext.CurrentUserContext.CurrentLanguage)},
				new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper( UserContext.CurrentUserContext.CultureCode)});
			result = ctzIDSignature;
			//
			// Initializing Service Action Tags for the element with ID : tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzIDSignature. These tags indicate the service actions configurations to be used to handle SUBMITS from the element
			GetServiceActionConfiguration(new List<String>() {"SignatureDetail.GetSignatureDetailFull"}, result);
			// The zone is returned to the caller, which is responsible for attaching it to the
			// parent's child collection.
			return result;
		}

        /// <summary>
        /// Methods used to initialize the Element with ID "tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzSignatureCommunity"
        ///The element descriptions are therefore : 
        ///ID - tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzSignatureCommunity
        ///Type - ContentZone
        ///Screen Description - Content zone that allows to view signature details of a given attachment, in case attachment is signed. of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual MVCViewContentZone InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellSignatureCommunityElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG)
		{
		    MVCViewContentZone result;
			//
			// Initializing Element Tag for the element with the id - "tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzSignatureCommunity". This tag indicates the view element to be used to map the data of the element.
			// MVC Type : ContentZone - Screen description :  Content zone that allows to view signature details of a given attachment, in case attachment is signed. 
            MVCViewContentZone ctzSignatureCommunity = new MVCViewContentZone((string)null);
			ctzSignatureCommunity.Controller = this;
			// This uses the same index pattern as the non-community zone, with a different suffix.
			// Both zones can sit in the same cell without an ID clash.
			ctzSignatureCommunity.Id = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_{1}_tdIDSignatureCell_ctzSignatureCommunity", rowIdxIDG, rowIdxSignatures);
			//
			// Generating Element IsVisible Property Assignment
			// 
			ctzSignatureCommunity.IsVisible = new DelegateValueWrapper<bool?> ( ()=> (Model.InCommunity.HasValue && object.Equals(Model.InCommunity.Value.Value, true)));
			//
			// Generating Element Parent Property Assignment - The parent element for the element with ID : tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzSignatureCommunity - IDSignatureElement is the element : tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzSignatureCommunity
			// Generating for the parent assignment based on directly defined in the parent elements structure, by the Parent Element Child Path declaration . 
			ctzSignatureCommunity.ParentElement = parent;
			// The community zone is opened in View mode, while the non-community zone uses Form
			// mode.
			ctzSignatureCommunity.Mode = ContentZoneModeEnum.View;
			ctzSignatureCommunity.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
			// The community variant calls its own action, and the registered service action below
			// must name the same one.
			ctzSignatureCommunity.ActionName = "GetSignatureDetailFullForCommunity";
			ctzSignatureCommunity.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument() { Name = "signatureId", Value = signaturesItem.Value.Id},
				new MVCViewArgument() { Name = "documentId", Value = item.Value.ItemId},
				new MVCViewArgument() { Name = "is4Community", Value = new BooleanValueWrapper(true)},
				new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.FenlalioReceipt.Value.BuyerPPI},
				new MVCViewArgument() { Name = "processCodeSupplier", Value = Model.FenlalioReceipt.Value.SupplierPPI},
				new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper( UserContext.CurrentUserContext.CurrentLanguage)},
				new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper( UserContext.CurrentUserContext.CultureCode)});
			result = ctzSignatureCommunity;
			//
			// Initializing Service Action Tags for the element with ID : tdIDFileIsSignedP2Gen_tblIDTableSignatures_" + rowIdxIDG + "_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_" + rowIdxSignatures + "_tdIDSignatureCell_ctzSignatureCommunity. These tags indicate the service actions configurations to be used to handle SUBMITS from the element
			GetServiceActionConfiguration(new List<String>() {"SignatureDetail.GetSignatureDetailFullForCommunity"}, result);
			return result;
		}

        /// <summary>
        /// Methods used to initialize the Element with ID "spnNotSigned2Gen_{0}"
        ///The element descriptions are therefore : 
        ///ID - spnNotSigned2Gen_{0}
        ///Type - Span
        ///Screen Description - of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual MVCViewSpan InitializeNotSigned2GenElement(MVCViewElement iDFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG)
		{
			// A single wrapper instance is shared by HelpText, Title and Text, so all three show
			// the same default text.
			var _notSigned2GenHelpString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Not Signed");
		    MVCViewSpan result;
			//
			// Initializing Element Tag for the element with the id - "spnNotSigned2Gen_"+rowIdxIDG+"". This tag indicates the view element to be used to map the data of the element.
            MVCViewSpan spnNotSigned2Gen = new MVCViewSpan("BusinessLine.Tendering.ReceiptDisplay.spnNotSigned2Gen@");
			spnNotSigned2Gen.Controller = this;
			// There is one marker per attachment row. For example, rowIdxIDG 3 gives
			// "spnNotSigned2Gen_3".
			spnNotSigned2Gen.Id = string.Format("spnNotSigned2Gen_{0}", rowIdxIDG);
			//
			// Generating Element IsVisible Property Assignment
			// 
			spnNotSigned2Gen.IsVisible = new DelegateValueWrapper<bool?> ( ()=> (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)item.Value).IsSigned != null && object.Equals(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)item.Value).IsSigned.Value, false)));
			//
			// Generating Element Parent Property Assignment - The parent element for the element with ID : spnNotSigned2Gen_{0} - IDFileIsSignedColumn is the element : iDFileIsSignedColumn
			// Generating for the parent assignment based on the variable given as parent during the initializer execution. 
			spnNotSigned2Gen.ParentElement = iDFileIsSignedColumn;
			spnNotSigned2Gen.HelpText = _notSigned2GenHelpString;
			spnNotSigned2Gen.Title = _notSigned2GenHelpString;
			spnNotSigned2Gen.Text = _notSigned2GenHelpString;
			result = spnNotSigned2Gen;
            // This branch runs only when Text is a format wrapper. It does not run for the plain
            // string wrapper assigned just above.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            { 
                List<object> sentenceValues = new System.Collections.Generic.List<object>(); 
                var sentenceValuesExpression = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
                foreach (var value in sentenceValuesExpression.Values) 
                { 
                    var valueWrapper = value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>; 
                    // Each format value becomes a pair: an empty first entry, and the value's
                    // text, or an empty string when the wrapper has no value.
                    sentenceValues.Add(new Tuple<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty)); 
                } 
                // The pairs are serialized into a data attribute that client-side code can read.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues); 
            }
			return result;
		}

        /// <summary>
        /// Methods used to initialize the Element with ID "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD"
        ///The element descriptions are therefore : 
        ///ID - fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD
        ///Type - TableRow
        ///Screen Description - of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RDElement()
		{
			// This null guard makes the method idempotent. A second call leaves the cached row and
			// its cell collection untouched, so the cell is never added twice.
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD == null)
			{
				//
				// Initializing Element Tag for the element with the id - "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD". This tag indicates the view element to be used to map the data of the element.
                MVCViewTableRow trTableActionAndDocumentInformationRow11RD = new MVCViewTableRow((string)null);
				trTableActionAndDocumentInformationRow11RD.Controller = this;
				trTableActionAndDocumentInformationRow11RD.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD";
				//
				// Generating Element IsVisible Property Assignment
				// 
				trTableActionAndDocumentInformationRow11RD.IsVisible = new DelegateValueWrapper<bool?> ( ()=> (Model.HasReplyDocuments.Value.Value));
				//
				// Generating Element Parent Property Assignment - The parent element for the element with ID : fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD - TableActionAndDocumentInformation is the element : fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation
				// Generating for the parent assignment based on directly defined in the parent elements structure, by the Parent Element Child Path declaration . 
				trTableActionAndDocumentInformationRow11RD.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
				// The row must be stored in the field before the cell initializer runs. The cell
				// takes this field as its ParentElement, so reversing the order would give the
				// cell a null parent.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD = trTableActionAndDocumentInformationRow11RD;
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD.Cells = new MVCViewTableCellCollection();
				//
				// Initializing each one of the children of the element of ID - fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD so that we can add the to the element
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RDTableActionAndDocumentInformationRow10Cell1RDElement();
				//
				// Adding Child Element to Child Collection
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD);
			}
			
		}


        /// <summary>
        /// Methods used to initialize the Element with ID "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD"
        ///The element descriptions are therefore : 
        ///ID - fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD
        ///Type - TableCell
        ///Screen Description - of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RDTableActionAndDocumentInformationRow10Cell1RDElement()
		{
			// Null guard: the cell and its single fieldset child are built only once per
			// controller instance.
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD == null)
			{
				//
				// Initializing Element Tag for the element with the id - "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD". This tag indicates the view element to be used to map the data of the element.
                MVCViewTableCell tdTableActionAndDocumentInformationRow10Cell1RD = new MVCViewTableCell((string)null);
				tdTableActionAndDocumentInformationRow10Cell1RD.Controller = this;
				tdTableActionAndDocumentInformationRow10Cell1RD.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD";
				// The cell spans two columns, so the attachments fieldset takes the full table
				// width.
				tdTableActionAndDocumentInformationRow10Cell1RD.CssClass = "Field";
				//
				// Generating Element Parent Property Assignment - The parent element for the element with ID : fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD - TableActionAndDocumentInformationRow11RD is the element : fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD
				// Generating for the parent assignment based on directly defined in the parent elements structure, by the Parent Element Child Path declaration . 
				tdTableActionAndDocumentInformationRow10Cell1RD.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD;
				//
				// Generating Element ColumnSpan Property Assignment
				// 
				tdTableActionAndDocumentInformationRow10Cell1RD.ColumnSpan = new IntValueWrapper(2);
				// The cell must be stored in the field before InitializeRDFSP2GenElement runs. The
				// fieldset reads this field as its parent.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD = tdTableActionAndDocumentInformationRow10Cell1RD;
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD.ChildElements = new MVCViewElementCollection();
				//
				// Initializing each one of the children of the element of ID - fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD so that we can add the to the element
				InitializeRDFSP2GenElement();
				//
				// Adding Child Element to Child Collection
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD.ChildElements.Add(_fdsRDFSP2Gen);
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD.ColumnSpan = new IntValueWrapper(2);
			}
			
		}


        /// <summary>
        /// Methods used to initialize the Element with ID "fdsRDFSP2Gen"
        ///The element descriptions are therefore : 
        ///ID - fdsRDFSP2Gen
        ///Type - FieldSet
        ///Screen Description - of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual void InitializeRDFSP2GenElement()
		{
			// Null guard: repeat calls keep the existing fieldset and do not add the table a
			// second time.
			if(_fdsRDFSP2Gen == null)
			{
				// One wrapper feeds HelpText, Title and Legend, so the three stay identical unless
				// one is reassigned.
				var _fdsRDFSP2GenHelpString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Attachments List");
				//
				// Initializing Element Tag for the element with the id - "fdsRDFSP2Gen". This tag indicates the view element to be used to map the data of the element.
                MVCViewFieldSet fdsRDFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsRDFSP2Gen");
				fdsRDFSP2Gen.Controller = this;
				fdsRDFSP2Gen.Id = "fdsRDFSP2Gen";
				//
				// Generating Element Parent Property Assignment - The parent element for the element with ID : fdsRDFSP2Gen - TdTableActionAndDocumentInformationRow10Cell1RD is the element : fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11RD_tdTableActionAndDocumentInformationRow10Cell1RD
				// Generating for the parent assignment based on directly defined in the parent elements structure, by the Parent Element Child Path declaration . 
				fdsRDFSP2Gen.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD;
				fdsRDFSP2Gen.HelpText = _fdsRDFSP2GenHelpString;
				fdsRDFSP2Gen.Title = _fdsRDFSP2GenHelpString;
				fdsRDFSP2Gen.Legend = _fdsRDFSP2GenHelpString;
				// This sentence code is distinct from the tag code passed to the constructor and
				// refers specifically to the help text entry.
				fdsRDFSP2Gen.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsRDFSP2Gen.ScreenElementHelpText";
				// The fieldset must be stored in the field before the table initializer runs. The
				// table uses _fdsRDFSP2Gen as its parent.
				_fdsRDFSP2Gen = fdsRDFSP2Gen;
				_fdsRDFSP2Gen.ChildElements = new MVCViewElementCollection();
				//
				// Initializing each one of the children of the element of ID - fdsRDFSP2Gen so that we can add the to the element
				InitializeRDFSP2GenRDFSTElement();
				//
				// Adding Child Element to Child Collection
				_fdsRDFSP2Gen.ChildElements.Add(_fdsRDFSP2GenTblRDFST);
			}
			
		}


        /// <summary>
        /// Methods used to initialize the Element with ID "fdsRDFSP2Gen_tblRDFST"
        ///The element descriptions are therefore : 
        ///ID - fdsRDFSP2Gen_tblRDFST
        ///Type - Table
        ///Screen Description - of the screen ReceiptDisplay with the screen description :  This screen is used as an HIERARCHIC ENTRY SCREEN or must be inherited to ADD ELEMENTS
        /// </summary>
		public virtual void InitializeRDFSP2GenRDFSTElement()
		{
			// Null guard: the table and its one row are created only on the first call.
			if(_fdsRDFSP2GenTblRDFST == null)
			{
				//
				// Initializing Element Tag for the element with the id - "fdsRDFSP2Gen_tblRDFST". This tag indicates the view element to be used to map the data of the element.
				// MVC Type : Table
                MVCViewTable tblRDFST = new MVCViewTable((string)null);
				tblRDFST.Controller = this;
				tblRDFST.Id = "fdsRDFSP2Gen_tblRDFST";
				//
				// Generating Element Description and Default Value for CSS Class Property Assignment
				// 
				tblRDFST.CssClass = "Form";
				//
				// Generating Element Parent Property Assignment - The parent element for the element with ID : fdsRDFSP2Gen_tblRDFST - FdsRDFSP2Gen is the element : fdsRDFSP2Gen
				// Generating for the parent assignment based on directly defined in the parent elements structure, by the Parent Element Child Path declaration . 
				tblRDFST.ParentElement = _fdsRDFSP2Gen;
				// The table must be stored in the field before the row initializer runs, so the
				// row can find its parent here.
				_fdsRDFSP2GenTblRDFST = tblRDFST;
				_fdsRDFSP2GenTblRDFST.ChildElements = new MVCViewElementCollection();
				//
				// Initializing each one of the children of the element of ID - fdsRDFSP2Gen_tblRDFST so that we can add the to the element
				InitializeRDFSP2GenRDFSTRDFSTR1Element();
				//
				// Adding Child Element to Child Collection
				_fdsRDFSP2GenTblRDFST.ChildElements.Add(_fdsRDFSP2GenTblRDFSTTrRDFSTR1);
			}
			
		}


    }
}

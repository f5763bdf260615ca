/*
 * Builds part of the view-element tree for the recognized-certificate display page on demand, plus
 * one factory for a span that shows an issuer value in each row. Each container initializer checks
 * its own backing field and creates the element only if that field is null. It sets Controller to
 * this and ParentElement to the parent's field, then calls each child initializer and adds the
 * child's field to its own collection. Parents assign their field before calling children, so
 * building has to start at the fieldset and go down. Where a model node is enabled, the code links
 * it back to its element by setting a NodeId whose Name equals the element's Id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Common.Expressions;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region Generated partial class

    public abstract partial class RecognizedCertificateDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
    

    
    
    
        #region Generated element

        /// <summary>
        /// Unlike the other initializers, this builds a new span on every call and stores it in no
        /// field, so a repeated call for the same row gives a separate element. The caller supplies
        /// the column element that becomes the span's parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIssuerColP2GenIssuerColValueElement( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement issuerColColumn, AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateIssuersModelValueNode item, int rowIdxIssuers ) 
        {

            // The row index keeps Ids unique per row: rowIdxIssuers 3 gives
            // "tdIssuerColP2Gen_spnIssuerColValue_3". ValueNode is a lambda, so it reads
            // item.Value.Issuer only when it is evaluated, not now.
            var tdIssuerColP2Gen_spnIssuerColValue =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id ="tdIssuerColP2Gen_spnIssuerColValue_" + rowIdxIssuers, ValueNode = () => item.Value.Issuer, ParentElement = issuerColColumn } ; 
            // Text stays null unless both the row item and its Issuer node carry a value.
            tdIssuerColP2Gen_spnIssuerColValue.Text = item.HasValue && item.Value.Issuer.HasValue ? item.Value.Issuer : null;


            // A null Text fails this type test, so the sentence-values attribute is written only
            // when the issuer value is a format wrapper.
            if (tdIssuerColP2Gen_spnIssuerColValue.Text is StringFormatValueWrapper)
            {
                var _stringFormatValueWrapperValues = new List<object>();
                var _stringFormatValueWrapper = tdIssuerColP2Gen_spnIssuerColValue.Text as StringFormatValueWrapper;
                foreach (var prmValue in _stringFormatValueWrapper.Values)
                {
                    // Every entry gets an empty key and keeps its position. A value without
                    // HasValue becomes string.Empty, so the list length always matches Values. For
                    // example, values "x" and "y" give two entries in that order.
                    _stringFormatValueWrapperValues.Add(new { key = string.Empty, value = prmValue.HasValue ? prmValue.Value : string.Empty });
                }

                // The serialized list is exposed to the rendered markup through the
                // data-sentencevalues attribute of this span.
                tdIssuerColP2Gen_spnIssuerColValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_stringFormatValueWrapperValues);
            }

            // The null check on Issuer runs before IsEnabled is read. A disabled or absent issuer
            // node gets no NodeId.
            if (item.HasValue && item.Value.Issuer != null && item.Value.Issuer.IsEnabled)
            {
                var idValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Issuer);
                // The NodeId name repeats the span's Id for the same row, which ties the model
                // node to this exact element.
                idValue.Name ="tdIssuerColP2Gen_spnIssuerColValue_" + rowIdxIssuers;
                item.Value.Issuer.NodeId = idValue;
            }


            return tdIssuerColP2Gen_spnIssuerColValue;
        }
        
        /// <summary>
        /// Entry point of the purpose-certificate branch. Its parent field (the general-information
        /// cell) must already be set, because it is read here as ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetElement()
        {

            // The null guard makes repeated calls no-ops. It also means children are not re-added,
            // so ChildElements never gets duplicates from this method.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet"
                , ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1, SentenceCode="Community.Certificatekb.RecognizedCertificateDisplay.swPurposeCertificate"
                };
                // The fieldset carries both a SentenceCode and this literal legend text.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.Legend = new StringValueWrapper("Purpose of this type of Certificate");
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer reads this fieldset field as its ParentElement, so the
                // field must be assigned before this call.
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableElement();
                // The child is added only after its initializer has filled the field. Adding it
                // before the call would add null.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable);
            }
        }

        /// <summary>
        /// If this were called before the fieldset exists, the table would capture a null
        /// ParentElement. Later calls would keep it that way, because the field would already be
        /// non-null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableElement()
        {

            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet_tblPurposeCertificateTable"
                , ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet, CssClass="Form"
                };
                
                // The collection is created before the row initializer runs, so the row can be
                // added right after it is built.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0);
            }
        }

        /// <summary>
        /// Builds the only row of the outer purpose table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Element()
        {

            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet_tblPurposeCertificateTable_trRow0"
                , ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable
                };
                
                // Table rows hold their children in a Cells collection, not in ChildElements like
                // the other containers.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell that wraps the purpose div and spans three columns.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetPurposeCertificateTableRow0Cell1Element()
        {

            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsPurposeCertificateFieldSet_tblPurposeCertificateTable_trRow0_tdCell1"
                , ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0, ColumnSpan=new IntValueWrapper(3)
                };
                
                // The cell's children are created before the div initializer, which reads this
                // cell field as its parent.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePurposeCertificateDivElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1.ChildElements.Add(_divPurposeCertificateDiv);
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1.ColumnSpan=new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// The div is the first element in this chain with a short, non-path Id
        /// ("divPurposeCertificateDiv"), though its parent is still the deep table cell.
        /// </summary>
        public virtual void InitializePurposeCertificateDivElement()
        {

            if (_divPurposeCertificateDiv == null)
            {
                // ParentElement points at the wrapping cell, so that cell must already be assigned
                // when this runs.
                _divPurposeCertificateDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "divPurposeCertificateDiv"
                , ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1
                };
                
                _divPurposeCertificateDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePurposeCertificateDivPurposeCertificateElement();
                _divPurposeCertificateDiv.ChildElements.Add(_divPurposeCertificateDivTblPurposeCertificate);
            }
        }

        /// <summary>
        /// Builds the inner form table. Its rows are created and appended in sequence.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateElement()
        {

            if (_divPurposeCertificateDivTblPurposeCertificate == null)
            {
                _divPurposeCertificateDivTblPurposeCertificate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate"
                , ParentElement = _divPurposeCertificateDiv, CssClass="Form"
                };
                
                _divPurposeCertificateDivTblPurposeCertificate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs and its row is added before the next one starts, so
                // rows 1 to 4 appear in the collection in call order.
                InitializePurposeCertificateDivPurposeCertificateRow1Element();
                _divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow1);
                InitializePurposeCertificateDivPurposeCertificateRow2Element();
                _divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2);
                InitializePurposeCertificateDivPurposeCertificateRow3Element();
                _divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3);
                InitializePurposeCertificateDivPurposeCertificateRow4Element();
                _divPurposeCertificateDivTblPurposeCertificate.ChildElements.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4);
            }
        }

        /// <summary>
        /// Builds the first inner row with three cells, added in order 1, 2, 3.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Element()
        {

            if (_divPurposeCertificateDivTblPurposeCertificateTrRow1 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1"
                , ParentElement = _divPurposeCertificateDivTblPurposeCertificate
                };
                
                // The Cells collection must exist before the first Add that follows.
                _divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells = new MVCViewTableCellCollection();
                InitializePurposeCertificateDivPurposeCertificateRow1Cell1Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1);
                InitializePurposeCertificateDivPurposeCertificateRow1Cell2Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2);
                InitializePurposeCertificateDivPurposeCertificateRow1Cell3Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3);
            }
        }

        /// <summary>
        /// This cell holds the secure-email checkbox followed by a second element, in that order.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Cell1Element()
        {

            if (_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell1"
                , ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1
                };
                
                // The checkbox is added first and the label element second. Their order in
                // ChildElements follows these Add calls.
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSecureEmailElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1.ChildElements.Add(_chkSecureEmail);
                InitializeSecureEMailGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1.ChildElements.Add(_lblSecureEMailGen);
            }
        }

        /// <summary>
        /// Builds the secure-email checkbox bound to the current recognized certificate in the
        /// model.
        /// </summary>
        public virtual void InitializeSecureEmailElement()
        {

            if (_chkSecureEmail == null)
            {
                 // A single wrapper instance is shared by HelpText and Title.
                 StringValueWrapper _stringValue= new StringValueWrapper("");
                // The constructor receives a sentence code, where the fieldset set SentenceCode as
                // a property. The ValueNode lambda dereferences CurrentRecognizedCertificate.Value
                // only when evaluated, not at construction.
                _chkSecureEmail = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkSecureEmail"){ Controller = this, Id = "chkSecureEmail", Name="chkSecureEmail"
                 , ValueNode=() => base.Model.CurrentRecognizedCertificate.Value.SecureEmail, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1, HelpText= _stringValue, Title= _stringValue
                };
                // The NodeId is set only if the certificate has a value, its SecureEmail node is
                // non-null and that node is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if (base.Model.CurrentRecognizedCertificate.HasValue && base.Model.CurrentRecognizedCertificate.Value.SecureEmail != null && base.Model.CurrentRecognizedCertificate.Value.SecureEmail.IsEnabled)
                {
                    var idValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.SecureEmail);
                    // The identifier name equals the checkbox Id and Name, linking the model node
                    // to this element.
                    idValue.Name ="chkSecureEmail";
                    base.Model.CurrentRecognizedCertificate.Value.SecureEmail.NodeId = idValue;
                }
            
            }
        }
    
        #endregion  GeneratedElement
    }


    #endregion Generated partial class
}

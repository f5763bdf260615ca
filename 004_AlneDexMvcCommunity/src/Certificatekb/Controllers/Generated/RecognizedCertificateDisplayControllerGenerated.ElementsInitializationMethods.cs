/*
 * Builds, on demand, the part of the recognized-certificate display form that lists a
 * certificate's issuers: a table row whose single cell holds a div, which holds a two-row table
 * with an "Issuers:" label above a non-selectable grid of issuers. Each Initialize method creates
 * its element only while its backing field is still null, links it to this controller and to its
 * parent's field, then calls the initializer of each child and adds that child's field to its own
 * Cells or ChildElements collection. Calling the outermost row method therefore builds the whole
 * subtree, parent before child, and later calls leave the existing elements untouched. The grid
 * takes its rows from the CertificateIssuers node of the model's current recognized certificate,
 * and that node is tagged with the grid's name when it is enabled.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #pragma warning disable

    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Linq.Expressions;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Log;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.Translator.Services.Contracts.Dtos;
    

    /// <summary>
    /// This class was automatically generated. Please do not modify this file directly.
    /// You can create a RecognizedCertificateDisplayController class in order to override and extend the generated functionality.
    /// </summary>
    
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        #region Elements fields
        
        // Form element fields
        

        

        

        

        

        

        



        

        



        #endregion Elements Fields

        #region Elements initialization methods
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Element()
        {
            // The null check makes the method idempotent: a second call neither replaces the row
            // nor adds its cell again, because the Add below sits inside the same branch.
            // ParentElement is read from the issuers table field as it stands at the moment of
            // this call.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0 == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0 = new MVCViewTableRow() 
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable_trRow0", 
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable
                };
                
                // Collections are initialized and filled in recursive mode
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0.Cells = new MVCViewTableCellCollection();
                
                // The child initializer must run before the Add so that the cell field is
                // assigned; the cell's own ParentElement reads this row's field, which is already
                // set at this point. If the cell already existed, its initializer does nothing and
                // that same instance is added.
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Cell1Element()
        {
            // Same lazy pattern as the row: the cell, its div and everything below it are created
            // once, and the cell is given a column span of 3 so this single cell covers the width
            // of three columns.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1 == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1 = new MVCViewTableCell() 
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable_trRow0_tdCell1", 
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0, 
                    ColumnSpan = new IntValueWrapper(3)
                };
                
                // Collections are initialized and filled in recursive mode
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The div starts a new Id path, "divCertificateIssuersDiv", instead of extending
                // the long underscore-joined Id used by this cell and row, so its descendants get
                // short Ids such as divCertificateIssuersDiv_tblCertificateIssuersTable.
                InitializeCertificateIssuersDivElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1.ChildElements.Add(this._divCertificateIssuersDiv);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeCertificateIssuersDivElement()
        {
            // The div's only child is the inner issuers table; the table's ParentElement reads
            // this field, which is why it is assigned before the table initializer runs.
            if (this._divCertificateIssuersDiv == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._divCertificateIssuersDiv = new MVCViewDiv() 
                {
                    Controller = this,
                    Id = @"divCertificateIssuersDiv", 
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1
                };
                
                // Collections are initialized and filled in recursive mode
                this._divCertificateIssuersDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCertificateIssuersDivCertificateIssuersTableElement();
                this._divCertificateIssuersDiv.ChildElements.Add(this._divCertificateIssuersDivTblCertificateIssuersTable);
            }
        }
        
        public virtual void InitializeCertificateIssuersDivCertificateIssuersTableElement()
        {
            // The inner table gets the "Form" CSS class and, unlike a table row, keeps its rows in
            // ChildElements rather than in a Cells collection.
            if (this._divCertificateIssuersDivTblCertificateIssuersTable == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._divCertificateIssuersDivTblCertificateIssuersTable = new MVCViewTable() 
                {
                    Controller = this,
                    Id = @"divCertificateIssuersDiv_tblCertificateIssuersTable", 
                    CssClass = @"Form", 
                    ParentElement = this._divCertificateIssuersDiv
                };
                
                // Collections are initialized and filled in recursive mode
                this._divCertificateIssuersDivTblCertificateIssuersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are appended in this order, so the label row (Row2) precedes the grid row
                // (Row3) in ChildElements.
                InitializeCertificateIssuersDivCertificateIssuersTableRow2Element();
                this._divCertificateIssuersDivTblCertificateIssuersTable.ChildElements.Add(this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2);
                
                InitializeCertificateIssuersDivCertificateIssuersTableRow3Element();
                this._divCertificateIssuersDivTblCertificateIssuersTable.ChildElements.Add(this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3);
            }
        }
        
        public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow2Element()
        {
            // Each row below holds exactly one cell, added to its Cells collection after that
            // cell's initializer has run.
            if (this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2 == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2 = new MVCViewTableRow() 
                {
                    Controller = this,
                    Id = @"divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2", 
                    ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTable
                };
                
                // Collections are initialized and filled in recursive mode
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                InitializeCertificateIssuersDivCertificateIssuersTableRow2Cell1Element();
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2.Cells.Add(this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1);
            }
        }

        public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow2Cell1Element()
        {
            // This cell's only child is the "Issuers:" label.
            if (this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1 == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1 = new MVCViewTableCell() 
                {
                    Controller = this,
                    Id = @"divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2_tdCell1", 
                    ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2
                };
                
                // Collections are initialized and filled in recursive mode
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeIssuersGenElement();
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1.ChildElements.Add(this._lblIssuersGen);
            }
        }

        public virtual void InitializeIssuersGenElement()
        {
            // Unlike the table elements, the label has no child collection; it is only created
            // and, in the format case, given an extra attribute.
            if (this._lblIssuersGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Issuers:" string.
                StringValueWrapper helpTextValue1 = new StringValueWrapper(@"Issuers:");
                //Element is initialized and set
                this._lblIssuersGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblIssuersGen")            
                {
                    Controller = this,
                    Id = @"lblIssuersGen",
                    ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1,
                    HelpText = helpTextValue1,
                    Title = helpTextValue1,
                    Text = helpTextValue1
                };
                
                // The block runs only when Text holds a StringFormatValueWrapper; it then exposes
                // the format's values to the page through an HTML attribute.
                if (this._lblIssuersGen.Text is StringFormatValueWrapper)
                { 
                    List<object> sentenceValues = new List<object>(); 
                    StringFormatValueWrapper fmtLblIssuersGen = (StringFormatValueWrapper)this._lblIssuersGen.Text; 
                    // Values are taken in the order the wrapper enumerates them, so positions in
                    // the attribute match positions in the format.
                    foreach (IValueWrapper<string> value in fmtLblIssuersGen.Values)
                    {
                        // An unset value is written as an empty string, keeping one entry per
                        // format value; for values "A" and an unset one the list becomes
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list of anonymous Key/Value objects is serialized by JsonHelper into the
                    // label's data-sentencevalues attribute.
                    this._lblIssuersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow3Element()
        {
            // The second row of the inner table; its single cell hosts the issuers grid.
            if (this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3 == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3 = new MVCViewTableRow() 
                {
                    Controller = this,
                    Id = @"divCertificateIssuersDiv_tblCertificateIssuersTable_trRow3", 
                    ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTable
                };
                
                // Collections are initialized and filled in recursive mode
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3.Cells = new MVCViewTableCellCollection();
                
                InitializeCertificateIssuersDivCertificateIssuersTableRow3Cell1Element();
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3.Cells.Add(this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1);
            }
        }
        
        public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow3Cell1Element()
        {
            // This cell's only child is the grid; the grid's ParentElement reads this cell's
            // field, set just above.
            if (this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1 == null)//If element doesn't exist
            {
                // Element is initialized and set
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1 = new MVCViewTableCell() 
                {
                    Controller = this,
                    Id = @"divCertificateIssuersDiv_tblCertificateIssuersTable_trRow3_tdCell1", 
                    ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3
                };
                
                // Collections are initialized and filled in recursive mode
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeIssuersElement();
                this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1.ChildElements.Add(this._grdIssuers);
            }
        }

        public virtual void InitializeIssuersElement()
        {
            if (this._grdIssuers == null)//If element doesn't exist
            {
                // The grid's HelpText and Title share one empty-string wrapper. ValueNode below is
                // a lambda, so the cast and the CertificateIssuers lookup run each time the grid
                // evaluates it, against the model at that moment; the cast throws if
                // CurrentRecognizedCertificate is not an MVCModelValueNodeBase of
                // RecognizedCertificateModel.
                StringValueWrapper helpTextValue1 = new StringValueWrapper(@"");
                // Element is initialized and set 
                this._grdIssuers = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateDisplay.grdIssuers")            
                {
                    Controller = this,
                    Id = @"grdIssuers",
                    ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<RecognizedCertificateModel>)this.Model.CurrentRecognizedCertificate).Value.CertificateIssuers,
                    ParentElement = this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1,
                    HelpText = helpTextValue1,
                    Title = helpTextValue1,
                    TableCssClass = @"FenlalioGrid",
                    IsSelectable = false
                };
                
                // The header's Id, grdIssuers_thIssuerCol, is repeated as the HeaderId of the cell
                // built for every row below, which is what links each row cell to this single
                // header column.
                MVCViewGridHeaderColumn thIssuerColP0Gen = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdIssuerColP2Gen@") 
                {
                    Id = @"grdIssuers_thIssuerCol",
                    Text = new StringValueWrapper("Issuer"),
                    DisplayOrderBy = false
                };
                this._grdIssuers.HeaderColumns.Add(thIssuerColP0Gen);

                // The row creator is called with a row index and one issuer node and returns a
                // complete grid row holding a single column; it captures this controller, so rows
                // can be built whenever the grid asks for them.
                MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode> gridsRowCreator = new MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode>((rowIdxIssuers, item) => {
                    MVCViewGridRow row = new MVCViewGridRow(_grdIssuers, rowIdxIssuers) { Controller = this };
                    // Each row takes the grid's IsVisible value as it stands when the row is
                    // created.
                    row.IsVisible = this._grdIssuers.IsVisible;
                    MVCViewGridColumn td_thIssuerColP0Gen = new MVCViewGridColumn(row) { Id = @"grdIssuerstd_thIssuerCol", HeaderId = @"grdIssuers_thIssuerCol" };
                    row.Columns.Add(td_thIssuerColP0Gen);
                    // The cell content is a span returned by a helper that receives the column,
                    // the issuer item and the row index, and it is added as the column's only
                    // element.
                    MVCViewSpan tdIssuerColP0GenIssuerColValue = InitializeIssuerColP2GenIssuerColValueElement(td_thIssuerColP0Gen, item, rowIdxIssuers);
                    td_thIssuerColP0Gen.Elements.Add(tdIssuerColP0GenIssuerColValue);
                    return row;
                });
                // Unlike ValueNode, the CertificateIssuers argument here is read immediately, so
                // Model.CurrentRecognizedCertificate must be non-null when the grid is first
                // built; the HasValue check below comes after this line and does not guard it. The
                // rows creator pairs that collection node with the per-row creator above.
                this._grdIssuers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>(this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers, gridsRowCreator);

                // The node is tagged only when the certificate has a value, its CertificateIssuers
                // node exists and that node is enabled; otherwise NodeId is left as it was.
                if (this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers != null && this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.IsEnabled)
                {
                    // The identifier wraps the issuers node itself and is named "grdIssuers",
                    // matching the grid's Id, so the model node can be related back to this grid
                    // element.
                    MVCViewElementNodeIdentifier tempElementNId = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers);
                    tempElementNId.Name = "grdIssuers";
                    this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.NodeId = tempElementNId;
                }
            }
        }
        #endregion Elements Initialization
    }
}
#pragma warning restore

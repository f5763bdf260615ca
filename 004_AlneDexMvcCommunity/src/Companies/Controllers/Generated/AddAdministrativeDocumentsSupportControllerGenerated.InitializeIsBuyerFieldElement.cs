/*
 * Builds, on first request, part of the view-element tree for the add-documents form: the buyer
 * and supplier checkbox rows of the custom-document table, and the administrative-document row
 * with its country-filter table and template grid. Each initializer checks whether its backing
 * field is null and, only then, creates the element, links it to a parent already stored in
 * another field, and for containers creates an empty child collection and fills it by calling the
 * child initializers in display order. Since a parent stores itself in its field before calling
 * its children, each child can read that field for its ParentElement. Checkboxes read their values
 * from Model.CustomDocInEdition through delegates and, when the model node is enabled, tag that
 * node with an identifier matching the checkbox's name and label.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Web;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{
        
        /// <summary>
        /// Creates the buyer checkbox once; a second call returns without touching the element or
        /// the model.
        /// </summary>
        public virtual void InitializeIsBuyerFieldElement()
        {
            if (_chkIsBuyerField == null)
            {
                // One wrapper instance is shared by HelpText and Title.
                StringValueWrapper l_DummyStringWrapper = new StringValueWrapper("");
                this._chkIsBuyerField = new MVCViewCheckBox("Community.Companies.AddAdministrativeDocuments.chkIsBuyerField") {
                        Controller=this, 
                        Id="chkIsBuyerField",
                        Name="chkIsBuyerField",
                        ValueNode=delegate () {
                             return Model.CustomDocInEdition.Value.AvailableToBuyers; 
                        },
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2,
                        HelpText=l_DummyStringWrapper,
                        Title=l_DummyStringWrapper,
                    };
                // The label field is read now, so the label must already be initialized; otherwise
                // AssociatedLabel stays null.
                _chkIsBuyerField.AssociatedLabel = _lblIsBuyerFieldLabel;
                // The short-circuit order matters: HasValue is checked before Value is read, and
                // the null check comes before IsEnabled, so a missing document or a missing node
                // skips the tagging.
                if(this.Model.CustomDocInEdition.HasValue && this.Model.CustomDocInEdition.Value.AvailableToBuyers != null && this.Model.CustomDocInEdition.Value.AvailableToBuyers.IsEnabled)
                {
                    // The identifier links the model node back to this checkbox. Its Name equals
                    // the checkbox Name, and its label and sentence code match the buyer label
                    // element.
                    MVCViewElementNodeIdentifier l_SecondMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomDocInEdition.Value.AvailableToBuyers);
                    l_SecondMVCViewElementNodeIdentifier.Name = "chkIsBuyerField";
                    l_SecondMVCViewElementNodeIdentifier.Label = new StringValueWrapper("Available to Buyers?");
                    l_SecondMVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblIsBuyerFieldLabel");
                    this.Model.CustomDocInEdition.Value.AvailableToBuyers.NodeId = l_SecondMVCViewElementNodeIdentifier;
                }
            }
        }
        
        
        /// <summary>
        /// Validation cell of row 7: styled with the "Validation" class and created without child
        /// elements.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow7Cell3Element()
        {
            if(_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell3 == null)
            {
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell3 = new MVCViewTableCell(null) {
                        Controller=this, 
                        Id="trFormRowDocCustom_tdCell1_tblExtendedTable_trRow7_tdCell3",
                        CssClass="Validation",
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow7,
                    };
            }
        }
        
        
        /// <summary>
        /// Builds row 8 of the extended table. The row is stored in its field before its cells are
        /// built, so each cell's ParentElement reads a non-null row.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow8Element()
        {
            if(_trFormRowDocCustomTdCell1TblExtendedTableTrRow8 == null)
            {
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8 = new MVCViewTableRow(null) {
                        Controller=this, 
                        Id="trFormRowDocCustom_tdCell1_tblExtendedTable_trRow8",
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTable,
                    };
                // The collection must exist before the Add calls below. Cells are added label,
                // field, validation, and that is the order they hold in the row.
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8.Cells = new MVCViewTableCellCollection();
                // Building the label cell before the field cell also means
                // _lblIsSupplierFieldLabel is set by the time the supplier checkbox reads it for
                // AssociatedLabel.
                InitializeFormRowDocCustomCell1ExtendedTableRow8Cell1Element();
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1);
                InitializeFormRowDocCustomCell1ExtendedTableRow8Cell2Element();
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2);
                InitializeFormRowDocCustomCell1ExtendedTableRow8Cell3Element();
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8.Cells.Add(this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell3);
            }
        }
        
        
        /// <summary>
        /// Label cell of row 8; its only child is the supplier label.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow8Cell1Element()
        {
            if(_trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1 == null)
            {
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1 = new MVCViewTableCell(null) {
                        Controller=this, 
                        Id="trFormRowDocCustom_tdCell1_tblExtendedTable_trRow8_tdCell1",
                        CssClass="Label",
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow8,
                    };
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIsSupplierFieldLabelElement();
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1.ChildElements.Add(this._lblIsSupplierFieldLabel);
            }
        }
        
        
        /// <summary>
        /// Creates the supplier label once. HelpText, Title and Text all share the same wrapper
        /// holding the visible caption.
        /// </summary>
        public virtual void InitializeIsSupplierFieldLabelElement()
        {
            if(_lblIsSupplierFieldLabel == null)
            {
                StringValueWrapper l_DummyStringWrapper = new StringValueWrapper("Available to Suppliers?");
                this._lblIsSupplierFieldLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblIsSupplierFieldLabel") {
                        Controller=this, 
                        Id="lblIsSupplierFieldLabel",
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1,
                        HelpText=l_DummyStringWrapper,
                        Title=l_DummyStringWrapper,
                        Text=l_DummyStringWrapper,
                        AssociatedElementId="chkIsSupplierField",
                    };
                // Only a format-style Text gets the data attribute. For a plain wrapper the block
                // is skipped and no data-sentencevalues attribute is written.
                if(this._lblIsSupplierFieldLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceFormatValues = new List<object>();
                    StringFormatValueWrapper sentence = this._lblIsSupplierFieldLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one object with an empty jquerySelector, in the
                    // order the values are listed. A value without HasValue becomes string.Empty.
                    // For values "A" and one unset value, the list is [{jquerySelector:"",
                    // fieldValue:"A"}, {jquerySelector:"", fieldValue:""}].
                    foreach(IValueWrapper<string> sentenceValue in sentence.Values)
                        sentenceFormatValues.Add(new { jquerySelector = "", fieldValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    // The list is serialized through JsonHelper for use inside an HTML attribute
                    // and stored under "data-sentencevalues".
                    this._lblIsSupplierFieldLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
                }
            }
        }
        
        
        /// <summary>
        /// Field cell of row 8; its only child is the supplier checkbox.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow8Cell2Element()
        {
            if(_trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2 == null)
            {
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2 = new MVCViewTableCell(null) {
                        Controller=this, 
                        Id="trFormRowDocCustom_tdCell1_tblExtendedTable_trRow8_tdCell2",
                        CssClass="Field",
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow8,
                    };
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIsSupplierFieldElement();
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2.ChildElements.Add(this._chkIsSupplierField);
            }
        }
        
        
        /// <summary>
        /// Same pattern as the buyer checkbox, but bound to AvailableToSuppliers. Again, nothing
        /// happens if the field is already set.
        /// </summary>
        public virtual void InitializeIsSupplierFieldElement()
        {
            if (_chkIsSupplierField == null)
            {
                StringValueWrapper l_DummyStringWrapper = new StringValueWrapper("");
                this._chkIsSupplierField = new MVCViewCheckBox("Community.Companies.AddAdministrativeDocuments.chkIsSupplierField") {
                        Controller=this, 
                        Id="chkIsSupplierField",
                        Name="chkIsSupplierField",
                        ValueNode=delegate () {
                             return Model.CustomDocInEdition.Value.AvailableToSuppliers; 
                        },
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2,
                        HelpText=l_DummyStringWrapper,
                        Title=l_DummyStringWrapper,
                    };
                // The label is normally present here because the row-8 initializer builds the
                // label cell before this cell.
                _chkIsSupplierField.AssociatedLabel = _lblIsSupplierFieldLabel;
                // Tags the supplier node only when the document exists, the node is non-null and
                // the node is enabled; in every other case the node keeps whatever NodeId it
                // already had.
                if(this.Model.CustomDocInEdition.HasValue && this.Model.CustomDocInEdition.Value.AvailableToSuppliers != null && this.Model.CustomDocInEdition.Value.AvailableToSuppliers.IsEnabled)
                {
                    // The name, label text and sentence code are copied to match the checkbox and
                    // the supplier label, so the node and both elements carry the same identity.
                    MVCViewElementNodeIdentifier l_SecondMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomDocInEdition.Value.AvailableToSuppliers);
                    l_SecondMVCViewElementNodeIdentifier.Name = "chkIsSupplierField";
                    l_SecondMVCViewElementNodeIdentifier.Label = new StringValueWrapper("Available to Suppliers?");
                    l_SecondMVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblIsSupplierFieldLabel");
                    this.Model.CustomDocInEdition.Value.AvailableToSuppliers.NodeId = l_SecondMVCViewElementNodeIdentifier;
                }
            }
        }
        
        
        /// <summary>
        /// Validation cell of row 8; like row 7's, it has a CSS class and no children.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow8Cell3Element()
        {
            if(_trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell3 == null)
            {
                this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell3 = new MVCViewTableCell(null) {
                        Controller=this, 
                        Id="trFormRowDocCustom_tdCell1_tblExtendedTable_trRow8_tdCell3",
                        CssClass="Validation",
                        ParentElement=_trFormRowDocCustomTdCell1TblExtendedTableTrRow8,
                    };
            }
        }
        
        
        /// <summary>
        /// Builds the administrative-document row inside _fdsAdminDocsP2GenTblMainTable2. The row
        /// has one cell, and its visibility depends on the selected document type.
        /// </summary>
        public virtual void InitializeFormRowAdminDocElement()
        {
            if(_trFormRowAdminDoc == null)
            {
                this._trFormRowAdminDoc = new MVCViewTableRow(null) {
                        Controller=this, 
                        Id="trFormRowAdminDoc",
                        IsVisible=new DelegateValueWrapper<System.Boolean?>(delegate () {
                                         // object.Equals returns false, without throwing, when
                                         // either side is null, so a null Value hides the row.
                                         return Model.SelectedDocType2Add.HasValue && object.Equals(Model.SelectedDocType2Add.Value, "ADMINISTRATIVE_DOCUMENT");
                                     }),
                        ParentElement=_fdsAdminDocsP2GenTblMainTable2,
                    };
                // The single cell is built after the row field is set, so the cell's ParentElement
                // is the row.
                this._trFormRowAdminDoc.Cells = new MVCViewTableCellCollection();
                InitializeFormRowAdminDocCell1Element();
                this._trFormRowAdminDoc.Cells.Add(this._trFormRowAdminDocTdCell1);
            }
        }
        
        
        /// <summary>
        /// The cell holds two children: the form table, then the template grid.
        /// </summary>
        public virtual void InitializeFormRowAdminDocCell1Element()
        {
            if(_trFormRowAdminDocTdCell1 == null)
            {
                this._trFormRowAdminDocTdCell1 = new MVCViewTableCell(null) {
                        Controller=this, 
                        Id="trFormRowAdminDoc_tdCell1",
                        ParentElement=_trFormRowAdminDoc,
                    };
                this._trFormRowAdminDocTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is added before the grid, so it comes first in ChildElements. Swapping
                // the pairs changes that order.
                InitializeFormRowAdminDocCell1MainTable3Element();
                this._trFormRowAdminDocTdCell1.ChildElements.Add(this._trFormRowAdminDocTdCell1TblMainTable3);
                InitializeAdministrativeDocumentTemplateGridElement();
                this._trFormRowAdminDocTdCell1.ChildElements.Add(this._grdAdministrativeDocumentTemplateGrid);
            }
        }
        
        
        /// <summary>
        /// Form-styled table inside the administrative-document cell. Its only child is the
        /// filter-by-country row.
        /// </summary>
        public virtual void InitializeFormRowAdminDocCell1MainTable3Element()
        {
            if(_trFormRowAdminDocTdCell1TblMainTable3 == null)
            {
                this._trFormRowAdminDocTdCell1TblMainTable3 = new MVCViewTable(null) {
                        Controller=this, 
                        Id="trFormRowAdminDoc_tdCell1_tblMainTable3",
                        CssClass="Form",
                        ParentElement=_trFormRowAdminDocTdCell1,
                    };
                // The child collection is created before the row initializer runs. The row also
                // reads this table field for its parent, so the field must be set first, as it is
                // here.
                this._trFormRowAdminDocTdCell1TblMainTable3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryElement();
                this._trFormRowAdminDocTdCell1TblMainTable3.ChildElements.Add(this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry);
            }
        }
        
        
        /// <summary>
        /// Filter-by-country row, built once, with three cells.
        /// </summary>
        public virtual void InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryElement()
        {
            if(_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry == null)
            {
                this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry = new MVCViewTableRow(null) {
                        Controller=this, 
                        Id="trFormRowAdminDoc_tdCell1_tblMainTable3_trRowFilterByCountry",
                        ParentElement=_trFormRowAdminDocTdCell1TblMainTable3,
                    };
                // The three cells are built and added in the order cell1, cell2, cell3. Each cell
                // initializer is expected to leave its field set, because the Add call that
                // follows it reads that field.
                this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry.Cells = new MVCViewTableCellCollection();
                InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryCell1Element();
                this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry.Cells.Add(this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1);
                InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryCell2Element();
                this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry.Cells.Add(this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2);
                InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryCell3Element();
                this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry.Cells.Add(this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell3);
            }
        }
	}
}

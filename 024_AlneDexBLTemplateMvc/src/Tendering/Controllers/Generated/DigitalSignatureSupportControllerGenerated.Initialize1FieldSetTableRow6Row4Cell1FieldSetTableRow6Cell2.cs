/*
 * Builds, on first call only, part of a view element tree for this controller: one table cell that
 * shows the certificate information state in a span, and a sibling cell that holds a nested table
 * whose first row has a cell with a download icon. Each Initialize method checks its backing field
 * for null, creates the element with Controller set to this, a fixed Id and ParentElement taken
 * from the parent's field, gives it an empty child collection, then calls each child's initializer
 * and appends that child's field. Call order matters, because every element reads its parent's
 * field when it is created. The parent must therefore be assigned first, or the child keeps a null
 * ParentElement that is never rebuilt. Only the span reads the Model, and it is the only element
 * that changes model state, through NodeId.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives
    using AlneDex.BusinessItemLibrary.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Plugins;
    using Fenlalio.CommonLibrary.MvcBase;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace;
    #endregion Using Directives
    /// <summary>
    /// Service - DigitalSignatureSupportControllerGenerated
    /// </summary>
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        #region Public - _MainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2 Metadata
        /// <summary>
        /// Gets or Initializes the - <see cref="MVCViewTableCell" /> Element.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2Element()
        {
            // The null guard makes repeated calls do nothing, so the cell is built once and its
            // child is never appended twice by this method.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 == null)
            {
                // ParentElement is read from the Row6 row field now. If that row has not been
                // initialized yet, the cell keeps a null parent, because the guard stops it from
                // being rebuilt later.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 = new MVCViewTableCell() { Controller = this, Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell2", CssClass = "InfoValIdField", ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 };
                // The collection must exist before the Add below. A fresh collection means the
                // cell starts with no children.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs after the cell field is assigned, so the span's ParentElement picks up
                // this cell rather than null.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2CertificateInformationStateValueElement();
                // This appends whatever the span field holds after the call. If the span was
                // already built by an earlier direct call, that same instance is added here.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue);
            }
        }

        /// <summary>
        /// Gets or Initializes the Element value.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2CertificateInformationStateValueElement()
        {
            // Same build-once guard. The Text, attribute and NodeId steps below also run only on
            // the first call, so later changes to the Model are not copied into Text.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue == null)
            {
                // ValueNode is a lambda, so it reads Model.CertificateInformationState each time
                // it is invoked. Text, set below, is a snapshot taken at initialization time.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue = new MVCViewSpan() { Controller = this, Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell2_spnCertificateInformationStateValue", ValueNode = () => Model.CertificateInformationState, ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 };

                // When HasValue is false, Text becomes null. The type test below then fails, and
                // no sentence-values attribute is written.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue.Text = Model.CertificateInformationState.HasValue ? Model.CertificateInformationState : null;
                // The attribute is written only when the value is a StringFormatValueWrapper. Any
                // other value type leaves Attributes untouched.
                if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue.Text is StringFormatValueWrapper)
                {
                    // This collects one entry per wrapped format value, in the wrapper's own
                    // order.
                    var values = new List<object>();
                    var stringFormatValue3 = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue3.Values)
                    {
                        // Each entry has an empty text and the value itself, or an empty string
                        // when the value has none. For example, two values where only the first is
                        // set give [{text:"", value:v1}, {text:"", value:""}].
                        values.Add(new
                        {
                            text = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized to JSON in a form meant for an HTML attribute and
                    // stored under data-sentencevalues on the span. If Values is empty, the list
                    // is empty too.
                    _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // NodeId is assigned only for a node that is present and enabled. A disabled or
                // null node gets no identifier from this method.
                if (Model.CertificateInformationState != null && Model.CertificateInformationState.IsEnabled)
                {
                    // The identifier is built from the model node itself, which ties that node to
                    // this view element.
                    var nodeId3 = new MVCViewElementNodeIdentifier(Model.CertificateInformationState);
                    // The name is the same string as the span's Id, so the node identifier and the
                    // element Id match.
                    nodeId3.Name = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell2_spnCertificateInformationStateValue";
                    // This changes the model, not just the view. Every later reader of
                    // CertificateInformationState.NodeId sees this identifier.
                    Model.CertificateInformationState.NodeId = nodeId3;
                }
            }
        }
        #endregion
        #region Public - _MainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3 Metadata
        /// <summary>
        /// Gets or Initializes the - <see cref="MVCViewTableCell" /> Element.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Element()
        {
            // Same build-once pattern for the third cell of Row6, which holds a nested table
            // instead of a value span.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3 == null)
            {
                // Like the second cell, this one takes its parent from the Row6 row field, so that
                // row must already be initialized.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3 = new MVCViewTableCell() { Controller = this, Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3", CssClass = "InfoDownloadField", ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 };
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested table is built after the cell field is set, so the table's
                // ParentElement is this cell.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableElement();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table);
            }
        }

        /// <summary>
        /// Gets or Initializes the - <see cref="MVCViewTable" /> Element.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableElement()
        {
            // This guard protects the nested table and both of its rows from being built or
            // appended more than once.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table == null)
            {
                // The table's ParentElement is the third cell, which must be assigned before this
                // runs. The cell initializer above ensures that when the call goes through it.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table = new MVCViewTable() { Controller = this, Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table", ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3 };
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row1 is initialized and added before Row2, so Row1 comes first in the table's
                // ChildElements.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1);
                // Row2 follows the same pattern and is appended second. Swapping these pairs would
                // swap the row order.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2);
            }
        }

        /// <summary>
        /// Gets or Initializes the - <see cref="MVCViewTableRow" /> Element.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Element()
        {
            // Same build-once guard for the first row of the nested table.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1 == null)
            {
                // The row's ParentElement is the nested table field, set before this call by the
                // table initializer.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow1", ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table };
                // A row keeps its cells in a Cells collection of type MVCViewTableCellCollection,
                // not in ChildElements. That collection must exist before the Add below.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1.Cells = new MVCViewTableCellCollection();
                // The single cell is initialized here, after the row is assigned, so that the
                // cell's ParentElement is this row.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Row4Cell1FieldSetTableRow6Cell1TableRow1Cell1Element();
                // The row gets exactly one cell from this method.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1);
            }
        }

        /// <summary>
        /// Gets or Initializes the - <see cref="MVCViewTableCell" /> Element.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Row4Cell1FieldSetTableRow6Cell1TableRow1Cell1Element()
        {
            // Same build-once guard for the cell that holds the download icon.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1 == null)
            {
                // Unlike the outer cells, this one sets no CssClass. Its parent is Row1 of the
                // nested table.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1 = new MVCViewTableCell() { Controller = this, Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow1_tdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1", ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1 };
                // A fresh child collection is needed before the icon is appended below.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The icon element is initialized after this cell field is assigned, so the icon
                // can use this cell as its parent.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Row4Cell1FieldSetTableRow6Cell1TableRow1Cell1DownloadCertificateIconElement();
                // This appends the image field that the call above fills in. It is the only child
                // of this cell from this method.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon);
            }
        }

        #endregion
    }
}

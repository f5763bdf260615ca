/*
 * Builds, on first use, the part of the receipt display view that shows the model's contract
 * documents: a table cell spanning two columns that holds a non-selectable grid with Name,
 * Description and Signed header columns. The cell builder stores the cell in its field before it
 * calls the grid builder, because the grid reads that field as its parent. No rows are built here.
 * Instead the grid gets a row creator tied to Model.ContractDocuments, and for each row that
 * creator builds three columns. The Name and Description columns are filled by the span builders
 * at the end of the file. Both top-level builders check their field first, so repeated calls reuse
 * the elements already built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Abstraction;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Server;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        public virtual void InitializeCDFSP2GenCDFSTCDFSTR1CDFSTC1Element()
        {
            // Only the first call builds the cell. Later calls leave the existing cell and its
            // children alone, so the grid is never added to it twice.
            if (_fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1 == null)
            {
                #region Element: tdCDFSTC1 ->fdsCDFSP2Gen_tblCDFST_trCDFSTR1_tdCDFSTC1

                // cg_fdset is this, so assigning a field through it is the same as assigning the
                // field directly.
                var cg_fdset = this;

                MVCViewTableCell cg_el = new MVCViewTableCell(null);
                {
                    ((MVCViewElement)cg_el).Controller = this;
                    ((MVCViewElement)cg_el).Id = "fdsCDFSP2Gen_tblCDFST_trCDFSTR1_tdCDFSTC1";
                    ((MVCViewElement)cg_el).CssClass = "Field";
                    ((MVCViewElement)cg_el).ParentElement = _fdsCDFSP2GenTblCDFSTTrCDFSTR1;
                    // The cell is set to span two columns of its enclosing table row, whose field
                    // becomes its ParentElement.
                    cg_el.ColumnSpan = new IntValueWrapper(2);

                    // The field must hold the new cell before the grid is built.
                    // InitializeCDGP2GenElement reads this field as the grid's ParentElement and
                    // would otherwise get null or an older cell.
                    cg_fdset._fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1 = cg_el;
                    ((MVCViewCompositeElement<MVCViewElement>)_fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1).ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The grid is built only if it does not exist yet. The grid field then becomes
                    // the cell's child, in a child collection created just above.
                    InitializeCDGP2GenElement();
                    ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1).ChildElements).Add(_grdCDGP2Gen);

                    _fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1.ColumnSpan = new IntValueWrapper(2);
                }

                #endregion
            }
        }

        /// <summary>
        /// Builds the contract documents grid once. Its parent is whatever the cell field holds at
        /// call time, so calling this before the cell builder leaves the grid with a null
        /// ParentElement.
        /// </summary>
        public virtual void InitializeCDGP2GenElement()
        {
            if (_grdCDGP2Gen == null)
            {
                // A single empty wrapper is shared as both help text and title, so both are empty.
                StringValueWrapper cg_titleValue = new StringValueWrapper("");
                var cg_fdset = this;

                MVCViewGrid cg_el_grid = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdCDGP2Gen");
                {
                    ((MVCViewElement)cg_el_grid).Controller = this;
                    ((MVCViewElement)cg_el_grid).Id = "grdCDGP2Gen";
                    ((MVCViewElement)cg_el_grid).ValueNode = () => Model.ContractDocuments;
                    ((MVCViewElement)cg_el_grid).ParentElement = _fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1;

                    ((MVCViewElement)cg_el_grid).HelpText = cg_titleValue;
                    ((MVCViewElement)cg_el_grid).Title = cg_titleValue;

                    cg_el_grid.TableCssClass = "FenlalioGrid";
                    cg_el_grid.IsSelectable = false;
                    // The field is assigned before the header columns and the row creator are
                    // added, because those later steps go through _grdCDGP2Gen.
                    cg_fdset._grdCDGP2Gen = cg_el_grid;

                    var cg_gridValx = Model.ContractDocuments.Value;

                    #region GridHeaderColumn: tdCDNameCol--->grdCDGP2Gen_thCDNameCol

                    // Each header column gets an Id that the row columns below repeat as their
                    // HeaderId, which ties a row cell to its header. Ordering is turned off for
                    // all three headers.
                    MVCViewGridHeaderColumn cg_el_thCDNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdCDNameColP2Gen@");
                    {
                        ((MVCViewElement)cg_el_thCDNameCol).Id = "grdCDGP2Gen_thCDNameCol";
                        cg_el_thCDNameCol.Text = new StringValueWrapper("Name");
                        cg_el_thCDNameCol.DisplayOrderBy = false;

                        _grdCDGP2Gen.HeaderColumns.Add(cg_el_thCDNameCol);
                    }

                    #endregion


                    #region GridHeaderColumn: tdCDDescriptionCol--->grdCDGP2Gen_thCDDescriptionCol

                    MVCViewGridHeaderColumn cg_el_thCDDescriptionCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdCDDescriptionColP2Gen@");
                    {
                        ((MVCViewElement)cg_el_thCDDescriptionCol).Id = "grdCDGP2Gen_thCDDescriptionCol";
                        cg_el_thCDDescriptionCol.Text = new StringValueWrapper("Description");
                        cg_el_thCDDescriptionCol.DisplayOrderBy = false;

                        _grdCDGP2Gen.HeaderColumns.Add(cg_el_thCDDescriptionCol);
                    }

                    #endregion


                    #region GridHeaderColumn: tdCDFileIsSigned--->grdCDGP2Gen_thCDFileIsSigned

                    MVCViewGridHeaderColumn cg_el_thCDFileIsSigned = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdCDFileIsSignedP2Gen@");
                    {
                        ((MVCViewElement)cg_el_thCDFileIsSigned).Id = "grdCDGP2Gen_thCDFileIsSigned";
                        cg_el_thCDFileIsSigned.Text = new StringValueWrapper("Signed");
                        cg_el_thCDFileIsSigned.DisplayOrderBy = false;

                        _grdCDGP2Gen.HeaderColumns.Add(cg_el_thCDFileIsSigned);
                    }

                    #endregion

                    // The delegate takes a row index and that row's attachment node. It builds a
                    // row owned by the grid and then three columns, each filled by a builder that
                    // gets the column, the item and the index.
                    var cg_rowCreator = new MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode>(delegate (int rowIdxCDG, FenlalioReceiptAttachmentModelValueNode item)
                    {
                        #region row: grdCDF_trCD --->grdCDGP2Gentr

                        MVCViewGridRow cg_grd_tr = new MVCViewGridRow(_grdCDGP2Gen, rowIdxCDG, null);
                        {
                            ((MVCViewElement)cg_grd_tr).Controller = this;
                            ((MVCViewElement)cg_grd_tr).IsVisible = ((MVCViewElement)_grdCDGP2Gen).IsVisible;
                            #region Column: tdCDNameCol--->grdCDGP2Gentd_thCDNameCol

                            MVCViewGridColumn cg_grd_td = new MVCViewGridColumn(cg_grd_tr, null);
                            ((MVCViewElement)cg_grd_td).Id = "grdCDGP2Gentd_thCDNameCol";
                            // This HeaderId matches the Id given to the Name header column above.
                            cg_grd_td.HeaderId = "grdCDGP2Gen_thCDNameCol";
                            cg_grd_tr.Columns.Add(cg_grd_td);

                            MVCViewSpan cg_el;
                            cg_el = InitializeCDNameColP2GenCDNameElement(cg_grd_td, item, rowIdxCDG);
                            ((CustomList<MVCViewElement>)cg_grd_td.Elements).Add(cg_el);

                            #endregion
                            #region Column: tdCDDescriptionCol--->grdCDGP2Gentd_thCDDescriptionCol

                            MVCViewGridColumn cg_grd_td_i27384 = new MVCViewGridColumn(cg_grd_tr, null);
                            ((MVCViewElement)cg_grd_td_i27384).Id = "grdCDGP2Gentd_thCDDescriptionCol";
                            cg_grd_td_i27384.HeaderId = "grdCDGP2Gen_thCDDescriptionCol";
                            cg_grd_tr.Columns.Add(cg_grd_td_i27384);

                            MVCViewSpan cg_el_i28553;
                            // The Description span gets the same index, so its Id carries the same
                            // row suffix as the Name span.
                            cg_el_i28553 = InitializeCDDescriptionColP2GenCDDescriptionElement(cg_grd_td_i27384, item, rowIdxCDG);
                            ((CustomList<MVCViewElement>)cg_grd_td_i27384.Elements).Add(cg_el_i28553);

                            #endregion
                            #region Column: tdCDFileIsSigned--->grdCDGP2Gentd_thCDFileIsSigned

                            MVCViewGridColumn cg_grd_td_i29854 = new MVCViewGridColumn(cg_grd_tr, null);
                            ((MVCViewElement)cg_grd_td_i29854).Id = "grdCDGP2Gentd_thCDFileIsSigned";
                            cg_grd_td_i29854.HeaderId = "grdCDGP2Gen_thCDFileIsSigned";
                            cg_grd_tr.Columns.Add(cg_grd_td_i29854);

                            MVCViewTable cg_el_i31147;
                            // The Signed column holds two elements for every row, first a table
                            // and then a span, added in that order.
                            cg_el_i31147 = InitializeCDFileIsSignedP2GenCDTableSignaturesElement(cg_grd_td_i29854, item, rowIdxCDG);
                            ((CustomList<MVCViewElement>)cg_grd_td_i29854.Elements).Add(cg_el_i31147);

                            MVCViewSpan cg_el_i32303;
                            cg_el_i32303 = InitializeNotSignedGenElement(cg_grd_td_i29854, item, rowIdxCDG);
                            ((CustomList<MVCViewElement>)cg_grd_td_i29854.Elements).Add(cg_el_i32303);

                            #endregion
                        }

                        #endregion

                        return cg_grd_tr;
                    });
                    var cg_rCG = cg_rowCreator;
                    // The rows creator is given Model.ContractDocuments as it stands when this
                    // line runs, together with the row delegate above.
                    _grdCDGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.ContractDocuments, cg_rCG);

                    // A node identifier is attached only when the collection node exists and is
                    // enabled. Its Name equals the grid's Id, grdCDGP2Gen, so the node and the
                    // grid share one name.
                    if (!ReferenceEquals(Model.ContractDocuments, null) && Model.ContractDocuments.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier cg_nodeIdxCDG = new MVCViewElementNodeIdentifier(Model.ContractDocuments);
                        cg_nodeIdxCDG.Name = "grdCDGP2Gen";
                        Model.ContractDocuments.NodeId = cg_nodeIdxCDG;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the span for one row's name. Its Id ends with the row index, so row 3 gives
        /// tdCDNameColP2Gen_spnCDName_3 and each row's span is distinct.
        /// </summary>
        public virtual MVCViewSpan InitializeCDNameColP2GenCDNameElement(MVCViewElement cDNameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            #region Element: CDName  --->tdCDNameColP2GenCDNamePh

            MVCViewSpan cg_el = new MVCViewSpan(null);
            {
                ((MVCViewElement)cg_el).Controller = this;
                ((MVCViewElement)cg_el).Id = String.Format("tdCDNameColP2Gen_spnCDName_{0}", rowIdxCDG);
                ((MVCViewElement)cg_el).ValueNode = () => item.Value.Name;
                ((MVCViewElement)cg_el).ParentElement = cDNameColColumn;

                #region Text

                // Text becomes the Name node when both the item and its name have a value, and
                // null otherwise.
                cg_el.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;

                // Only a formatted wrapper produces the data-sentencevalues attribute. Each of its
                // values becomes an entry with an empty key, and a missing value becomes an empty
                // string. For example, the values "A" and a missing one serialize as two entries,
                // the second empty.
                if (cg_el.Text is StringFormatValueWrapper)
                {
                    List<Object> cg_sentenceValues = new List<Object>();
                    StringFormatValueWrapper cg_strC = cg_el.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> cg_el_i25086 in cg_strC.Values)
                    {
                        cg_sentenceValues.Add(new { sentenceKey = String.Empty, sentenceValue = cg_el_i25086.HasValue ? cg_el_i25086.Value : String.Empty });
                    }
                    ((MVCViewElement)cg_el).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cg_sentenceValues);
                }

                #endregion
                // The name node gets an identifier named exactly like the span's Id, so row 3's
                // node is tdCDNameColP2Gen_spnCDName_3. A null or disabled name gets no
                // identifier.
                if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier cg_nodeIdxCDName = new MVCViewElementNodeIdentifier(item.Value.Name);
                    cg_nodeIdxCDName.Name = String.Format("tdCDNameColP2Gen_spnCDName_{0}", rowIdxCDG);
                    item.Value.Name.NodeId = cg_nodeIdxCDName;
                }
                {
                    return cg_el;
                }
            }

            #endregion
        }

        /// <summary>
        /// Follows the same steps as the name builder, applied to Description. For row 0 the Id is
        /// tdCDDescriptionColP2Gen_spnCDDescription_0.
        /// </summary>
        public virtual MVCViewSpan InitializeCDDescriptionColP2GenCDDescriptionElement(MVCViewElement cDDescriptionColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            #region Element: CDDescription--->tdCDDescriptionColP2GenCDDescriptionPh

            MVCViewSpan cg_el = new MVCViewSpan(null);
            {
                ((MVCViewElement)cg_el).Controller = this;
                ((MVCViewElement)cg_el).Id = String.Format("tdCDDescriptionColP2Gen_spnCDDescription_{0}", rowIdxCDG);
                ((MVCViewElement)cg_el).ValueNode = () => item.Value.Description;
                ((MVCViewElement)cg_el).ParentElement = cDDescriptionColColumn;

                #region Text

                // Text becomes the Description node when both the item and its description have a
                // value, and null otherwise.
                cg_el.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;

                // As with the name, a formatted wrapper's values are written to
                // data-sentencevalues, with empty keys and empty strings for missing values.
                if (cg_el.Text is StringFormatValueWrapper)
                {
                    List<Object> cg_sentenceValues = new List<Object>();
                    StringFormatValueWrapper cg_strC = cg_el.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> cg_el_i26681 in cg_strC.Values)
                    {
                        cg_sentenceValues.Add(new { sentenceKey = String.Empty, sentenceValue = cg_el_i26681.HasValue ? cg_el_i26681.Value : String.Empty });
                    }
                    ((MVCViewElement)cg_el).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cg_sentenceValues);
                }

                #endregion
                // The identifier is attached only when Description exists and is enabled. Its Name
                // matches the span Id for the same row index.
                if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
                {
                    MVCViewElementNodeIdentifier cg_nodeIdxCDDescription = new MVCViewElementNodeIdentifier(item.Value.Description);
                    cg_nodeIdxCDDescription.Name = String.Format("tdCDDescriptionColP2Gen_spnCDDescription_{0}", rowIdxCDG);
                    item.Value.Description.NodeId = cg_nodeIdxCDDescription;
                }
                {
                    return cg_el;
                }
            }

            #endregion
        }


    }
}

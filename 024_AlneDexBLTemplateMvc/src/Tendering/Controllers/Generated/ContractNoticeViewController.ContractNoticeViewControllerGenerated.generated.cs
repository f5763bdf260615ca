/*
 * Lazily builds part of a view-element tree for a contract notice's detail table: a table under
 * the fieldset, its rows in a fixed order, the three cells of row 1, and the label and spans
 * inside those cells. Each Initialize method creates its element only while the backing protected
 * field is still null. It then sets ParentElement from the parent's field, calls the initializers
 * of its children and adds their fields to its own collection. A parent must therefore be assigned
 * before its children are built, because children read the parent field when they are constructed.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Fieldset used as the ParentElement of the detail table, read at the moment the table is
        /// created.
        /// </summary>
        protected MVCViewFieldSet _fdsObjectOfTheContractP2Gen;
        /// <summary>
        /// First row of the detail table, holding a label cell, a value cell and a third cell,
        /// added in that order.
        /// </summary>
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow1;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell1;
        protected MVCViewLabel _lblTypeOfContractGen;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2;
        /// <summary>
        /// Span placed in the value cell of row 1, ahead of the _spnNA2Gen span.
        /// </summary>
        protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract;
        protected MVCViewSpan _spnNA2Gen;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell3;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow3;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow4;
        /// <summary>
        /// Row placed between row 4 and row 5 in the table's child order, despite its non-numeric
        /// name.
        /// </summary>
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow5;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow6;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow7;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow8;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow9;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow10;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow14;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRowLots;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow;
        protected MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRowLotsList;
        /// <summary>
        /// Builds the detail table and appends every row in display order; overriding this method
        /// changes which rows exist and in what order.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailElement()
        {
            // The null guard makes repeated calls do nothing, so rows are never added to the table
            // twice.
            if (_fdsObjectOfTheContractP2GenTblDetail == null)
            {
                // The table is stored in its field before any row initializer runs, because each
                // row takes this field as its ParentElement.
                _fdsObjectOfTheContractP2GenTblDetail = new MVCViewTable {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail",
                    CssClass = "Form",
                    ParentElement = _fdsObjectOfTheContractP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The sequence of Add calls fixes the render order: row 1, row 2, the
                // justification row, rows 3 and 4, the contract end date row, rows 5 to 10, row
                // 14, the lots row, the small-companies-by-lot row and the lots list row.
                InitializeObjectOfTheContractP2GenDetailRow1Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow1);
                InitializeObjectOfTheContractP2GenDetailRow2Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow2);
                InitializeRowJustificationTypeOfContractElement();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_trRowJustificationTypeOfContract);
                InitializeObjectOfTheContractP2GenDetailRow3Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow3);
                InitializeObjectOfTheContractP2GenDetailRow4Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow4);
                InitializeObjectOfTheContractP2GenDetailRowContractEndDateElement();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate);
                InitializeObjectOfTheContractP2GenDetailRow5Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow5);
                InitializeObjectOfTheContractP2GenDetailRow6Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow6);
                InitializeObjectOfTheContractP2GenDetailRow7Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow7);
                InitializeObjectOfTheContractP2GenDetailRow8Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow8);
                InitializeObjectOfTheContractP2GenDetailRow9Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow9);
                InitializeObjectOfTheContractP2GenDetailRow10Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow10);
                InitializeObjectOfTheContractP2GenDetailRow14Element();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow14);
                InitializeObjectOfTheContractP2GenDetailRowLotsElement();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowLots);
                InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowElement();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow);
                InitializeObjectOfTheContractP2GenDetailRowLotsListElement();
                _fdsObjectOfTheContractP2GenTblDetail.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowLotsList);
            }
        }
        /// <summary>
        /// Builds row 1 and fills it with its three cells.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow1 == null)
            {
                _fdsObjectOfTheContractP2GenTblDetailTrRow1 = new MVCViewTableRow {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow1",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => this.Model.CurrentNotice.Value.TypeOfContractName.HasValue),
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetail,
                    Cells = new MVCViewTableCellCollection()
                };
                // Each cell initializer sees the row field already set, so every cell's
                // ParentElement points at this row.
                InitializeObjectOfTheContractP2GenDetailRow1Cell1Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow1.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell1);
                InitializeObjectOfTheContractP2GenDetailRow1Cell2Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow1.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2);
                InitializeObjectOfTheContractP2GenDetailRow1Cell3Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow1.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Builds the first cell of row 1 with the "Label" CSS class and puts the type-of-contract
        /// label inside it.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow1Cell1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell1 == null)
            {
                _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeTypeOfContractGenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell1.ChildElements.Add(_lblTypeOfContractGen);
            }
        }
        /// <summary>
        /// Creates the type-of-contract label once, with its text, title and help text all taken
        /// from one literal.
        /// </summary>
        public virtual void InitializeTypeOfContractGenElement()
        {
            if (_lblTypeOfContractGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same value.
                StringValueWrapper contentValue = new StringValueWrapper("Type of Contract:");
                _lblTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblTypeOfContractGen") {
                    Controller = this,
                    Id = "lblTypeOfContractGen",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell1,
                    HelpText = contentValue,
                    Title = contentValue,
                    Text = contentValue
                };
                // This branch runs only when Text is a StringFormatValueWrapper; for the plain
                // StringValueWrapper assigned above it adds no attribute unless that type derives
                // from StringFormatValueWrapper.
                if (_lblTypeOfContractGen.Text is StringFormatValueWrapper)
                {
                    List<Object> values = new List<Object>();
                    StringFormatValueWrapper format = _lblTypeOfContractGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the same order as format.Values, so
                    // the attribute lists as many entries as there are values.
                    foreach (IValueWrapper<System.String> value in format.Values)
                    {
                        // Every entry has an empty name, and a value without content becomes an
                        // empty string. For example, values "A" and an unset value give two
                        // entries: (empty name, "A") and (empty name, empty string).
                        values.Add(new { name = "", value = value.HasValue ? value.Value : String.Empty });
                    }
                    // The list is serialized by JsonHelper into the label's data-sentencevalues
                    // HTML attribute.
                    _lblTypeOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
                }
            }
        }
        /// <summary>
        /// Builds the second cell of row 1 with the "Field" CSS class and puts two spans in it.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow1Cell2Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2 == null)
            {
                _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The type-of-contract span is added first and _spnNA2Gen second, which is the
                // order they take inside the cell.
                InitializeObjectOfTheContractP2GenDetailRow1Cell2TypeOfContractElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract);
                InitializeNA2GenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2.ChildElements.Add(_spnNA2Gen);
            }
        }
    }
}

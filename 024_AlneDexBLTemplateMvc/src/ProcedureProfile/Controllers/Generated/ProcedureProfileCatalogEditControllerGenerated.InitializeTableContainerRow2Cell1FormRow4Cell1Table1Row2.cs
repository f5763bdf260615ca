/*
 * Builds, on first request, one branch of the edit screen's view-element tree: a table row that is
 * hidden in the ViewCatalog perspective, holding a cell that holds the "Revision Options" field
 * set, whose form table starts with a label, select and validation cell. Each Initialize method
 * works only while its backing field is null: it creates the element, sets Controller, Id and
 * ParentElement, stores it in the field, then calls its children's initializers and adds the
 * resulting fields to its own collection. Calling the row initializer therefore builds the whole
 * subtree in one pass, and later calls change nothing. Children read their parent's field for
 * ParentElement, so a child initialized before its parent gets a null parent.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
    {
  
        /// <summary>
        /// Entry point for this branch; the parent table field must already be set, because it is
        /// read here as this row's ParentElement.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Element()
        {
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 == null)
            {
                var localTableRow = new MVCViewTableRow();
                localTableRow.Controller = this;
                localTableRow.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2";
                // Visibility is passed as a lambda rather than a computed bool, so
                // Model.CurrentPerspective is read when the wrapper is evaluated, not at build
                // time. The static Equals also copes with a null perspective, which compares
                // unequal and leaves the row visible.
                localTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog));
                localTableRow.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                // The row is stored in its field before its cell is built, because the cell
                // initializer reads this field as its ParentElement.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = localTableRow;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells = new MVCViewTableCellCollection();
                // If the cell field is already set, the initializer returns at once and the
                // existing cell is added to this row's new collection.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
            }
        }


        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()
        {
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null)
            {
                var localTableCell = new MVCViewTableCell();
                localTableCell.Controller = this;
                localTableCell.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1";
                localTableCell.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
                // Stored before the field set is built so that the field set finds this cell as
                // its parent.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = localTableCell;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUpdateP2GenElement();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsUpdateP2Gen);
            }
        }
        
        public virtual void InitializeUpdateP2GenElement()
        {
            if (_fdsUpdateP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                var localScreenElementTitle = new StringValueWrapper("Revision Options");
                var localFieldSet = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsUpdateP2Gen");
                localFieldSet.Controller = this;
                localFieldSet.Id = "fdsUpdateP2Gen";
                localFieldSet.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
                localFieldSet.HelpText = localScreenElementTitle;
                localFieldSet.Title = localScreenElementTitle;
                localFieldSet.Legend = localScreenElementTitle;
                localFieldSet.SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsUpdateP2Gen.ScreenElementHelpText";
                // Assigned before the inner table is built, since that table takes this field set
                // as its ParentElement.
                _fdsUpdateP2Gen = localFieldSet;
                _fdsUpdateP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUpdateP2GenUpdateTableElement();
                _fdsUpdateP2Gen.ChildElements.Add(_fdsUpdateP2GenTblUpdateTable);
            }
        }
        
        public virtual void InitializeUpdateP2GenUpdateTableElement()
        {
            if (_fdsUpdateP2GenTblUpdateTable == null)
            {
                var localTable = new MVCViewTable();
                localTable.Controller = this;
                localTable.Id = "fdsUpdateP2Gen_tblUpdateTable";
                // The "Form" table holds rows whose cells use the Label, Field and Validation
                // classes below, giving a label, input and message column layout.
                localTable.CssClass = "Form";
                localTable.ParentElement = _fdsUpdateP2Gen;
                _fdsUpdateP2GenTblUpdateTable = localTable;
                _fdsUpdateP2GenTblUpdateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in call order, so row 1 comes before the row built by
                // InitializeUpdateP2GenUpdateTableRow2Element.
                InitializeUpdateP2GenUpdateTableRow1Element();
                _fdsUpdateP2GenTblUpdateTable.ChildElements.Add(_fdsUpdateP2GenTblUpdateTableTrRow1);
                InitializeUpdateP2GenUpdateTableRow2Element();
                _fdsUpdateP2GenTblUpdateTable.ChildElements.Add(_fdsUpdateP2GenTblUpdateTableTrRow2);
            }
        }
        
        /// <summary>
        /// The three cells are added in a fixed order (label, select, validation), and that order
        /// is their order in the Cells collection.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Element()
        {
            if (_fdsUpdateP2GenTblUpdateTableTrRow1 == null)
            {
                var localTableRow = new MVCViewTableRow();
                localTableRow.Controller = this;
                localTableRow.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1";
                localTableRow.ParentElement = _fdsUpdateP2GenTblUpdateTable;
                // Stored first, because each of the three cell initializers reads this field as
                // its ParentElement.
                _fdsUpdateP2GenTblUpdateTableTrRow1 = localTableRow;
                _fdsUpdateP2GenTblUpdateTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeUpdateP2GenUpdateTableRow1Cell1Element();
                _fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1);
                InitializeUpdateP2GenUpdateTableRow1Cell2Element();
                _fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2);
                InitializeUpdateP2GenUpdateTableRow1Cell3Element();
                _fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell3);
            }
        }
        
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell1Element()
        {
            if (_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 == null)
            {
                var localTableCell = new MVCViewTableCell();
                localTableCell.Controller = this;
                localTableCell.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell1";
                localTableCell.CssClass = "Label";
                localTableCell.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1;
                // Stored before the label is created so the label's ParentElement is this cell.
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 = localTableCell;
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectTheTypeOfRevisionGenElement();
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1.ChildElements.Add(_lblSelectTheTypeOfRevisionGen);
            }
        }
        
        public virtual void InitializeSelectTheTypeOfRevisionGenElement()
        {
            if (_lblSelectTheTypeOfRevisionGen == null)
            {
                var localScreenElementTitle = new StringValueWrapper("Select the type of revision");
                var localLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblSelectTheTypeOfRevisionGen");
                localLabel.Controller = this;
                localLabel.Id = "lblSelectTheTypeOfRevisionGen";
                localLabel.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1;
                localLabel.HelpText = localScreenElementTitle;
                localLabel.Title = localScreenElementTitle;
                localLabel.Text = localScreenElementTitle;
                _lblSelectTheTypeOfRevisionGen = localLabel;
                // Text was just set to the title wrapper, so this branch runs only if that wrapper
                // is a StringFormatValueWrapper. In that case each formatter value becomes an
                // entry with an empty key, and a value with nothing in it is stored as an empty
                // string.
                if (_lblSelectTheTypeOfRevisionGen.Text is StringFormatValueWrapper)
                {
                    var keysListOfTheValues = new List<object>();
                    var localFormatter = _lblSelectTheTypeOfRevisionGen.Text as StringFormatValueWrapper;
                    foreach (var localValueWrapper in localFormatter.Values)
                    {
                        keysListOfTheValues.Add(new
                        {
                            key = string.Empty,
                            value = localValueWrapper.HasValue ? localValueWrapper.Value : string.Empty
                        });
                    }
                    // For formatter values "A" and one without a value, the list holds {key "",
                    // value "A"} and {key "", value ""} before it is serialized into the
                    // data-sentencevalues attribute.
                    _lblSelectTheTypeOfRevisionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(keysListOfTheValues);
                }
            }
        }
        
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell2Element()
        {
            if (_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 == null)
            {
                var localTableCell = new MVCViewTableCell();
                localTableCell.Controller = this;
                localTableCell.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell2";
                localTableCell.CssClass = "Field";
                localTableCell.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1;
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 = localTableCell;
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRevisionTypeP2GenElement();
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2.ChildElements.Add(_selRevisionTypeP2Gen);
            }
        }
        
        public virtual void InitializeRevisionTypeP2GenElement()
        {
            if (_selRevisionTypeP2Gen == null)
            {
                // The select has no visible caption, so HelpText and Title share an empty wrapper.
                var localScreenElementTitle = new StringValueWrapper("");
                var localSelect = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.selRevisionTypeP2Gen");
                localSelect.Controller = this;
                localSelect.Id = "selRevisionTypeP2Gen";
                localSelect.Name = "selRevisionTypeP2Gen";
                // The bound node is read through a lambda, so it reflects whatever
                // Model.RevisionType is when the lambda is invoked.
                localSelect.ValueNode = () => Model.RevisionType;
                localSelect.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2;
                localSelect.HelpText = localScreenElementTitle;
                localSelect.Title = localScreenElementTitle;
                localSelect.LoadMSDropdownScript = false;
                localSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // Model.RevisionTypes is passed as it is when the select is built, while the
                // option lambda runs once for each item. Each option shows item.Value.Value and
                // submits item.Value.Key. Selected is true only when RevisionType has a value
                // equal to the key's Value: with RevisionType holding 2, only the item whose key
                // value is 2 is selected, and with no value no option is selected.
                localSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.RevisionTypes, item => new MVCViewOption
                {
                    Text = item.Value.Value,
                    Value = item.Value.Key,
                    Selected = Model.RevisionType.HasValue && Model.RevisionType.Value.Equals(item.Value.Key.Value),
                });
                _selRevisionTypeP2Gen = localSelect;
                // A node identifier is attached only to a non-null, enabled RevisionType; a
                // disabled or null node keeps whatever NodeId it already had.
                if(!ReferenceEquals(Model.RevisionType, null) && Model.RevisionType.IsEnabled)
                {
                    var localId = new MVCViewElementNodeIdentifier(Model.RevisionType);
                    // The identifier's name is the same as the select's Name,
                    // "selRevisionTypeP2Gen".
                    localId.Name = "selRevisionTypeP2Gen";
                    Model.RevisionType.NodeId = localId;
                }
            }
        }
        
        /// <summary>
        /// The validation cell gets no children, and no ChildElements collection is assigned to it
        /// in this method.
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell3Element()
        {
            if (_fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 == null)
            {
                var localTableCell = new MVCViewTableCell();
                localTableCell.Controller = this;
                localTableCell.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell3";
                localTableCell.CssClass = "Validation";
                localTableCell.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1;
                _fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = localTableCell;
            }
        }
    }
}

/*
 * Builds part of the ImportExport screen's view-element tree on demand, as two fieldsets that are
 * visible only when the portal code equals "Colombia". The first fieldset holds a table with one
 * row of three cells: a label, a yes/no radio group bound to Model.ValidateCUFE, and a validation
 * cell. The second fieldset holds a three-row table whose first row also has three cells. Each
 * initializer builds its element only while its backing field is null, stores it in that field,
 * and then calls its children's initializers and appends them. The fields are the shared state, so
 * a parent must be stored before its children read it.
 */
using System;
using System.IO;
using System.Dynamic;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.StateModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.BusinessObjects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using System.Runtime.Serialization.Json;
using Fenlalio.Translator.Mvc.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// Generated controller base class for the ImportExport model. This class should only be changed by the designer.
    /// </summary>
    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Directory.Models.ImportExportModel>
    {
        /// <summary>
        /// Initializes the CUFEControl FieldSet element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetElement()
        {
            // The whole build runs only while this field is null, so calling again returns without
            // creating a second fieldset or appending its table a second time.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet
                // The fieldset is stored in its field before its table is built, because the
                // table's initializer reads this field for its ParentElement; in the other order
                // the table would get a null parent. ParentElement here takes whatever the Cell1
                // field holds at this moment. IsVisible wraps a delegate, so the portal check runs
                // each time the wrapper is read rather than once here, and object.Equals returns
                // false for a null PortalCode, which hides the fieldset.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsCUFEControlFieldSet",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(CommonSettings.PortalCode,"Colombia"); }),
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
                    SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swCUFEControl",
                };
                // The legend is a fixed text wrapper, kept apart from the SentenceCode set in the
                // initializer above.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet.Legend = new StringValueWrapper("CUFE control");
                // The child collection has to exist before the table is appended to it below. It
                // is created only on the first build.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, and through it the row and its three cells, so the table's
                // field is non-null when it is added on the next line.
                InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableElement();
                // The table is the fieldset's only child, and it is appended only once because
                // this runs inside the null guard.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the CUFEControlTable.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableElement()
        {
            // The same guard applies: once built, the table is not rebuilt and its row is not
            // appended again.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable
                // Each Id is its parent's Id plus its own segment. For example, the fieldset Id
                // with "_tblCUFEControlTable" appended gives this table's Id.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsCUFEControlFieldSet_tblCUFEControlTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet,
                };
                // The collection is created here so the row appended below has somewhere to go.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row must be built first, because its field is read when it is appended on
                // the next line.
                InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the Row0 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Element()
        {
            // The null guard keeps the three cells from being appended twice if this method runs
            // again.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0 == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0
                // The row is stored before any cell is built, since each cell's ParentElement
                // reads this field.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsCUFEControlFieldSet_tblCUFEControlTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable,
                };
                // Rows keep their children in Cells, an MVCViewTableCellCollection, rather than in
                // ChildElements like the table and fieldset do.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The cells are built and appended in the order 1, 2, 3, which fixes their order
                // in the row as label, field, validation. Cell 1 must come before cell 2, because
                // building cell 2 creates the radio group, which takes the label made in cell 1 as
                // its AssociatedLabel.
                InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Cell1Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1);
                InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Cell2Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2);
                InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Cell3Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell3);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the Row0Cell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Cell1Element()
        {
            // The guard means this cell and its label are created at most once while the field
            // stays set.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1 == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1
                // The "Label" CSS class marks this as the row's caption cell, unlike the "Field"
                // and "Validation" cells built after it.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsCUFEControlFieldSet_tblCUFEControlTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0,
                };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, so the cell must be stored
                // before this call.
                InitializeValidateCUFELabelElement();
                // The label is the cell's only child.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1.ChildElements.Add(_lblValidateCUFELabel);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the ValidateCUFE element.
        /// </summary>
        public virtual void InitializeValidateCUFELabelElement()
        {
            // The screen code is registered only on the label's first build, because the call sits
            // inside the null guard.
            if (_lblValidateCUFELabel == null)
            {
                // The code registered here is the prefix shared by the sentence codes used for the
                // label and the radio group.
                IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
                #region _lblValidateCUFELabel
                // AssociatedElementId matches the radio group's Id, "rdbgValidateCUFE", which ties
                // the label to that control. The constructor argument is the label's sentence
                // code.
                _lblValidateCUFELabel = new MVCViewLabel("Community.Directory.ImportExport.rdbgValidateCUFE")
                {
                    Controller = this,
                    Id = "lblValidateCUFELabel",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1,
                    AssociatedElementId = "rdbgValidateCUFE",
                };
                // The text is a plain StringValueWrapper, so the branch below runs only if Text
                // holds a StringFormatValueWrapper when it is checked.
                _lblValidateCUFELabel.Text = new StringValueWrapper("CUFE validation?");
                // For format wrappers, the format's values travel to the page as a JSON attribute
                // alongside the label.
                if (_lblValidateCUFELabel.Text is StringFormatValueWrapper)
                {
                    // One anonymous object is added per format value, in the same order as the
                    // wrapper's Values.
                    var sentenceTextValueObjects = new List<object>();
                    var sentenceTextValuereferences = _lblValidateCUFELabel.Text as StringFormatValueWrapper;
                    foreach (var reference in sentenceTextValuereferences.Values)
                    {
                        // A value without HasValue becomes an empty string rather than being
                        // skipped, so positions stay aligned with the format's placeholders. Label
                        // is always empty.
                        sentenceTextValueObjects.Add(new { Label = string.Empty, Text = reference.HasValue ? reference.Value : string.Empty});
                    }
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // under data-sentencevalues. An empty Values list serializes an empty list.
                    _lblValidateCUFELabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceTextValueObjects);
                }
                #endregion
            }
        }
        /// <summary>
        /// Initializes the Row0Cell2 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Cell2Element()
        {
            // The guard keeps the radio group from being appended to this cell more than once.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2 == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2
                // The "Field" class marks the input cell, the middle of the row's three cells.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsCUFEControlFieldSet_tblCUFEControlTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0,
                };
                // The collection must exist before the radio group is appended below.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group reads this cell's field as its ParentElement, so the cell is
                // stored first.
                InitializeValidateCUFEElement();
                // The radio group is the cell's only child.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2.ChildElements.Add(_rdbgValidateCUFE);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the ValidateCUFE element.
        /// </summary>
        public virtual void InitializeValidateCUFEElement()
        {
            // The group, its item creator and the model node's identifier are all set up only
            // once, on the first build.
            if (_rdbgValidateCUFE == null)
            {
                #region _rdbgValidateCUFE
                // One empty wrapper instance is shared by both HelpText and Title, so both start
                // out empty.
                var tooltip = new StringValueWrapper("");
                // Id and Name are both "rdbgValidateCUFE", matching the label's
                // AssociatedElementId. ValueNode is a delegate, so it reads Model.ValidateCUFE
                // again on each call rather than keeping the node present now.
                _rdbgValidateCUFE = new MVCViewRadioButtonGroup("Community.Directory.ImportExport.rdbgValidateCUFEFalseText")
                {
                    Controller = this,
                    Id = "rdbgValidateCUFE",
                    Name = "rdbgValidateCUFE",
                    ValueNode = () => { return Model.ValidateCUFE; },
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2,
                    HelpText = tooltip,
                    Title = tooltip,
                };
                // This takes whatever the label field holds right now. It is non-null only if the
                // label cell was built first, which the row's initializer ensures by building cell
                // 1 before cell 2.
                _rdbgValidateCUFE.AssociatedLabel = _lblValidateCUFELabel;
        
                // Unlike ValueNode, the creator receives Model.ValidateCUFE as evaluated at this
                // moment. "Yes" pairs with the TrueText sentence code and "No" with the FalseText
                // code, in that argument order.
                _rdbgValidateCUFE.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgValidateCUFE, Model.ValidateCUFE, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Directory.ImportExport.rdbgValidateCUFETrueText", "Community.Directory.ImportExport.rdbgValidateCUFEFalseText");
                // ReferenceEquals tests for null without using any overloaded equality operator.
                // When the node is null or disabled, no NodeId is assigned.
                if(!ReferenceEquals(Model.ValidateCUFE,null) && Model.ValidateCUFE.IsEnabled)
                {
                    // The identifier is built from the model node itself and then given the
                    // control's name, label text and sentence code.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ValidateCUFE);
                    // The name matches the radio group's Name, so the identifier and the control
                    // refer to the same field name.
                    nodeIdentifier.Name = "rdbgValidateCUFE";
                    // The label text repeats the label element's fixed text, and the sentence code
                    // is the same one the label was constructed with.
                    nodeIdentifier.Label = new StringValueWrapper("CUFE validation?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Directory.ImportExport.rdbgValidateCUFE");
                    // The identifier is stored on the model node, which links this control to the
                    // node for anything that later reads NodeId.
                    Model.ValidateCUFE.NodeId = nodeIdentifier;
                }
                #endregion
            }
        }
        /// <summary>
        /// Initializes the Row0Cell3 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetCUFEControlTableRow0Cell3Element()
        {
            // The guard makes this cell a one-time build like its siblings.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell3 == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell3
                // The third cell gets the "Validation" class. This method assigns it no child
                // elements, unlike the other two cells.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsCUFEControlFieldSet_tblCUFEControlTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0,
                };
                #endregion
            }
        }
        /// <summary>
        /// Initializes the ContributionBaseControl FieldSet element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetElement()
        {
            // The second fieldset follows the same lazy, guarded pattern and hangs off the same
            // Cell1 parent as the first.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet
                // Its visibility uses the same delegate check as the first fieldset, so both
                // appear or hide together for a given PortalCode.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(CommonSettings.PortalCode,"Colombia"); }),
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
                    SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swContributionBaseControl",
                };
                // The legend is fixed text, as it is for the first fieldset.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet.Legend = new StringValueWrapper("Variables de base de cotización para aportes de seguridade social");
                // The collection is created before the table is appended to it below.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table and its three rows, so the table's field is set before it is
                // appended.
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the ContributionBaseControlTable.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableElement()
        {
            // The guard keeps the three rows from being appended again.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable
                // The table is stored before its rows are built, because each row reads this field
                // as its ParentElement.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet,
                };
                // The rows are appended in the order 0, 1, 2, and each is built just before it is
                // added.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 0's field must be set by its initializer, since it is read when appended on
                // the next line.
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0);
                // Row 1 is built and appended second.
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1);
                // Row 2 is built and appended last, which makes it the table's final row.
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the Row0 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Element()
        {
            // The guard ensures the row's three cells are appended at most once.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0 == null)
            {
                #region _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0
                // The row is stored before its cells are built, since they read this field as
                // their ParentElement.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable,
                };
                // As in the first table, the cells go into Cells rather than ChildElements.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The three cells are built and appended in the order 1, 2, 3, which fixes their
                // column order in the row.
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Cell1Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1);
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Cell2Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2);
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Cell3Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell3);
                #endregion
            }
        }
    }
}

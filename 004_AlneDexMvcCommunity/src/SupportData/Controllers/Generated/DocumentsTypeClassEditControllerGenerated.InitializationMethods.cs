/*
 * Builds, on demand, a nested tree of view elements for the main form: a table whose single row
 * and cell hold a "Document" fieldset with a Name label and text box, followed by a div that wraps
 * a "Conditions" fieldset and its table. Each initializer fills its backing field only while that
 * field is null. It sets Controller to this controller, gives the element a fixed Id and points
 * ParentElement at a field that should already be built. It then creates a child collection, calls
 * the children's initializers and adds the resulting fields. Calling the outermost table
 * initializer first builds every descendant top-down, so each parent is assigned before its
 * children read it; calling an inner initializer first leaves its ParentElement null, and the
 * later parent call reuses that element instead of rebuilding it. The Name text box reads the
 * model's current document type class and may tag it, so Model must be populated before
 * initialization starts.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.WebJSTree;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.WebAutoComplete;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Controllers.Forms;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// A base class for the DocumentsTypeClassEdit MVC Controller.
    /// </summary>
    public abstract partial class DocumentsTypeClassEditControllerGenerated : CommunityControllerBase<DocumentsTypeClassEditModel>
    {
        #region INITIALIZATION METHODS

        #region Main Form Initialization

        /// <summary>
        /// Entry point of this subtree; its ParentElement is read from the enclosing cell field, so
        /// that cell must be initialized beforehand or the table is attached with a null parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1Table1Element()
        {
            // The null guard makes every initializer idempotent: a repeated call returns at once,
            // keeping the existing element, its properties and its child list instead of
            // rebuilding them.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1 == null)
            {
                // The table is built with a null constructor argument, while the fieldsets, label
                // and text box below pass a dotted "Community.SupportData..." code string.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1 = new MVCViewTable(null)
                {
                    Controller = this,
                    Id               = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_tblTable1",
                    CssClass         = "Form",
                    ParentElement    = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1
                };
                // The child collection must exist before the child initializer returns, because
                // the next lines add the freshly built row to it.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row is built only after this table field is assigned, since the row's
                // initializer reads the table field as its ParentElement.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1Table1Row1Element();
                // Adds whatever the row field holds; if the row was created earlier by a direct
                // call, that earlier instance is the one added.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1);
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1Table1Row1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 == null)
            {
                // Rows link upward to the table field, so this method relies on the table having
                // been assigned first.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_tblTable1_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1
                };

                // Rows keep their children in a dedicated table-cell collection rather than the
                // generic ChildElements collection used by tables, cells and fieldsets.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                // This row has a single cell, and that one cell hosts both the Document fieldset
                // and the conditions div.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1Table1Row1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1Table1Row1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id               = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_tblTable1_trRow1_tdCell1",
                   ParentElement    = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The header fieldset is initialized and added before the conditions div, so it
                // comes first in the cell's child collection.
                InitializeHeaderP2GenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsHeaderP2Gen);
                // The conditions div takes this cell as its parent, so this cell's field must
                // already be assigned, which it is by this point.
                InitializeConditionsDIVElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divConditionsDIV);
            }
        }

        public virtual void InitializeHeaderP2GenElement()
        {
            if (_fdsHeaderP2Gen == null)
            {
                // One wrapper holding the literal "Document" is shared by HelpText, Title and
                // Legend, so all three carry the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_StringLiteralInitializationValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document");

                // The constructor receives the element code, while SentenceCode adds the
                // ".ScreenElementHelpText" suffix, giving the fieldset two distinct keys.
                _fdsHeaderP2Gen = new MVCViewFieldSet("Community.SupportData.DocumentsTypeClassEdit.fdsHeaderP2Gen")
                {
                    Controller = this,
                    Id               = "fdsHeaderP2Gen",
                    ParentElement    = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1,
                    HelpText         = helpText_StringLiteralInitializationValue,
                    Title            = helpText_StringLiteralInitializationValue,
                    Legend           = helpText_StringLiteralInitializationValue,
                    SentenceCode     = "Community.SupportData.DocumentsTypeClassEdit.fdsHeaderP2Gen.ScreenElementHelpText"
                };
                _fdsHeaderP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset's only child is its header table, built after the fieldset field is
                // assigned so the table can point back to it.
                InitializeHeaderP2GenHeaderTableElement();
                _fdsHeaderP2Gen.ChildElements.Add(_fdsHeaderP2GenTblHeaderTable);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableElement()
        {
            if (_fdsHeaderP2GenTblHeaderTable == null)
            {
                // Same layout pattern as the outer table: CssClass "Form" and a parent taken from
                // the enclosing fieldset field.
                _fdsHeaderP2GenTblHeaderTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id               = "fdsHeaderP2Gen_tblHeaderTable",
                    CssClass         = "Form",
                    ParentElement    = _fdsHeaderP2Gen
                };
                _fdsHeaderP2GenTblHeaderTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeHeaderP2GenHeaderTableRow1Element();
                _fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };

                // The row gets three cells in order, with CssClass "Label", "Field" and
                // "Validation"; the label cell must come first because the text box in the second
                // cell links to the label field.
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
                InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
                InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id               = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
                   CssClass         = "Label",
                   ParentElement    = _fdsHeaderP2GenTblHeaderTableTrRow1
                };
                // The label cell holds exactly one child, the Name label.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeNameGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblNameGen);
            }
        }

        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                // The literal "Name " keeps its trailing space and is used verbatim for HelpText,
                // Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_StringLiteralInitializationValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name ");

                // AssociatedElementId "txtName1Gen" matches the Id of the text box built in the
                // next cell, linking the label to that input by id.
                _lblNameGen = new MVCViewLabel("Community.SupportData.DocumentsTypeClassEdit.lblNameGen")
                {
                    Controller = this,
                    Id = "lblNameGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = helpText_StringLiteralInitializationValue,
                    Title = helpText_StringLiteralInitializationValue,
                    Text                   = helpText_StringLiteralInitializationValue,
                    AssociatedElementId = "txtName1Gen"
                };

                // This branch runs only when Text is a format wrapper; each format value is then
                // serialized into the data-sentencevalues HTML attribute for the label.
                if (_lblNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceFormatValues = new List<object>();
                    var lblSentence = _lblNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Every entry gets an empty name, and a parameter without a value contributes
                    // an empty string, so the array length always equals the value count; for
                    // example values 3 and an empty one yield
                    // [{name:"",value:3},{name:"",value:""}].
                    foreach (var param in lblSentence.Values)
                    {
                        sentenceFormatValues.Add(new
                        {
                            name = string.Empty,
                            value = param.HasValue ? param.Value : string.Empty
                        });
                    }
                    // The attribute is written only inside the format-wrapper branch, so a plain
                    // string label gets no data-sentencevalues attribute.
                    _lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
                }
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id               = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
                   CssClass         = "Field",
                   ParentElement    = _fdsHeaderP2GenTblHeaderTableTrRow1
                };
                // The field cell holds exactly one child, the Name text box.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeName1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_txtName1Gen);
            }
        }

        public virtual void InitializeName1GenElement()
        {
            if (_txtName1Gen == null)
            {
                // The empty literal gives the text box a blank HelpText and Title; its visible
                // caption comes from the associated label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_StringLiteralInitializationValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // The ValueNode lambda captures the local self and reads Model each time it is
                // invoked, whereas Value below is read once, at construction.
                DocumentsTypeClassEditControllerGenerated self = this;
                // IsEnabled is false only when the perspective equals View; any other value,
                // including null, leaves the box editable. MaxLength caps the input at 100
                // characters.
                _txtName1Gen = new MVCViewTextBox("Community.SupportData.DocumentsTypeClassEdit.txtName1Gen")
                {
                    Controller = this,
                    Id = "txtName1Gen",
                    Name      = "txtName1Gen",
                    ValueNode = () => self.Model.CurrentDocTypeClass.Value.Name,
                    IsEnabled = (!object.Equals(this.Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View)),
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2,
                    HelpText = helpText_StringLiteralInitializationValue,
                    Title = helpText_StringLiteralInitializationValue,
                    Value                  = this.Model.CurrentDocTypeClass.Value.Name,
                    MaxLength             = 100
                };

                // Assigned after construction from the label field built in the first cell; if
                // this method runs before the label initializer, the association is null.
                _txtName1Gen.AssociatedLabel = _lblNameGen;

                // The model is tagged only when the current class has a value, its Name is
                // non-null and Name.IsEnabled is true; otherwise Name keeps whatever NodeId it
                // already had.
                if (Model.CurrentDocTypeClass.HasValue && !object.ReferenceEquals(Model.CurrentDocTypeClass.Value.Name, null) && Model.CurrentDocTypeClass.Value.Name.IsEnabled)
                {
                    // The node wraps the model's Name and records the text box name, the same
                    // "Name " label text and the label's sentence code before being stored back on
                    // Name as its NodeId.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier node = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDocTypeClass.Value.Name);
                    node.Name = "txtName1Gen";
                    node.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name ");
                    node.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.SupportData.DocumentsTypeClassEdit.lblNameGen");
                    Model.CurrentDocTypeClass.Value.Name.NodeId = node;
                }
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                // The validation cell gets no child collection and no children, so it stays an
                // empty third cell in the row.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id               = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
                   CssClass         = "Validation",
                   ParentElement    = _fdsHeaderP2GenTblHeaderTableTrRow1
                };
            }
        }

        public virtual void InitializeConditionsDIVElement()
        {
            if (_divConditionsDIV == null)
            {
                // The div is parented to the same outer cell that holds the Document fieldset,
                // making the two siblings.
                _divConditionsDIV = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divConditionsDIV",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1
                };
                // The div's only child is the Conditions fieldset, built after the div field is
                // assigned so the fieldset can point back to it.
                _divConditionsDIV.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeConditionsP2GenElement();
                _divConditionsDIV.ChildElements.Add(_fdsConditionsP2Gen);
            }
        }

        public virtual void InitializeConditionsP2GenElement()
        {
            if (_fdsConditionsP2Gen == null)
            {
                // "Conditions" is shared by HelpText, Title and Legend, as with the Document
                // fieldset.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_StringLiteralInitializationValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Conditions");

                // As with the Document fieldset, the constructor receives the element code and
                // SentenceCode carries the ".ScreenElementHelpText" variant.
                _fdsConditionsP2Gen = new MVCViewFieldSet("Community.SupportData.DocumentsTypeClassEdit.fdsConditionsP2Gen")
                {
                    Controller = this,
                    Id               = "fdsConditionsP2Gen",
                    ParentElement    = _divConditionsDIV,
                    HelpText         = helpText_StringLiteralInitializationValue,
                    Title            = helpText_StringLiteralInitializationValue,
                    Legend           = helpText_StringLiteralInitializationValue,
                    SentenceCode     = "Community.SupportData.DocumentsTypeClassEdit.fdsConditionsP2Gen.ScreenElementHelpText"
                };
                _fdsConditionsP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset's only child is the conditions table, which is parented to this
                // fieldset field.
                InitializeConditionsP2GenConditionsTableElement();
                _fdsConditionsP2Gen.ChildElements.Add(_fdsConditionsP2GenTblConditionsTable);
            }
        }

        public virtual void InitializeConditionsP2GenConditionsTableElement()
        {
            if (_fdsConditionsP2GenTblConditionsTable == null)
            {
                _fdsConditionsP2GenTblConditionsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id               = "fdsConditionsP2Gen_tblConditionsTable",
                    CssClass         = "Form",
                    ParentElement    = _fdsConditionsP2Gen
                };
                _fdsConditionsP2GenTblConditionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table receives two children in order: the first row, then the buttons row;
                // each initializer runs right before its add, so the added field is the instance
                // just built or reused.
                InitializeConditionsP2GenConditionsTableRow1Element();
                _fdsConditionsP2GenTblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1);

                // The buttons row is added after the first row, so it follows that row in the
                // table's child collection.
                InitializeConditionsP2GenConditionsTableRowButtonsElement();
                _fdsConditionsP2GenTblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtons);
            }
        }

        #endregion

        #endregion // End of INITIALIZATION METHODS
    }
}

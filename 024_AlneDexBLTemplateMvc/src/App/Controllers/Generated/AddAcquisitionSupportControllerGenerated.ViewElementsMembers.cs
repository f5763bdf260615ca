/*
 * Builds part of a view-element tree for the acquisition form: a dropdown bound to the current
 * plan's expected-duration unit, a validation cell in row 4, and a fifth table row whose
 * visibility follows a model node. Each Initialize method does its work only while its backing
 * field is null, so repeat calls leave the existing element alone. Each one ends by registering
 * the element under a string key through AddViewElementInstance. Containers store themselves in
 * their field before calling their children's initializers, because each child reads its parent
 * from that field when it is built.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common;
    using global::AlneDex.BLTemplate.Mvc.App.Models;
    using global::AlneDex.Mvc.Marketplace.App.Models;
    using global::AlneDex.Mvc.Marketplace.App.Models.Generated;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Exceptions;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.ReferenceData.Mvc.Client;
    
    
    public abstract partial class AddAcquisitionSupportControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        #region View elements members
        
        /// <summary>
        /// ExpectedDurationAbbrev
        /// </summary>
        public virtual void InitializeExpectedDurationComboElement()
        {
            // Lazy guard: the dropdown is built once per controller instance; later calls skip the
            // whole block, including the node-id tagging below.
            if ((this._selExpectedDurationCombo == null))
            {
                // One empty wrapper instance serves as both HelpText and Title, so the select
                // shows no tooltip text.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AddAcquisitionSupportControllerGenerated var_curController = this;
                var selectElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.App.AddAcquisition.selExpectedDurationCombo");
                selectElement.Controller = this;
                selectElement.Id = "selExpectedDurationCombo";
                selectElement.Name = "selExpectedDurationCombo";
                // The lambda is stored, not run, so the bound node is read from the current model
                // each time the element asks for its value.
                selectElement.ValueNode = () => this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit;
                // The parent is read from its field at this moment; if that cell's initializer has
                // not run yet, ParentElement is set to null and is not updated later.
                selectElement.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1;
                selectElement.HelpText = helpText;
                selectElement.Title = helpText;
                selectElement.LoadMSDropdownScript = false;
                selectElement.DropDownOrientation = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.OpenBottomLeft;
                // Options are produced from the Model.ExpectedDurationUnit list by calling this
                // delegate once per item, so the dropdown holds exactly one option per list entry,
                // in list order.
                selectElement.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<ExpectedDurationUnitLOVValueNode, ExpectedDurationUnitLOVDataContract?>(this.Model.ExpectedDurationUnit, delegate (ExpectedDurationUnitLOVValueNode itemExpectedDurationCombo)
                {
                    // The option key is the list's screen code plus the item's enum name; for a
                    // null item value, Nullable.ToString gives an empty string, so the key ends
                    // with the dot.
                    return new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.ExpectedDurationUnitLOV." + itemExpectedDurationCombo.Value.ToString())
                    {
                        // Text shows the enum name, while Value posts the underlying integer; an
                        // item whose value casts to 3 gets the option value "3". Reading .Value on
                        // a null item throws InvalidOperationException.
                        Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemExpectedDurationCombo.Value.ToString()),
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemExpectedDurationCombo.Value.Value).ToString()),
                        Selected = (this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.Value.Equals(itemExpectedDurationCombo.Value))};
                });
                // The field is set before the node tagging and the registration below, which both
                // read it.
                var_curController._selExpectedDurationCombo = selectElement;

                // Records the list's screen code for the screen; AddIfNew keeps a repeat call from
                // adding a duplicate entry.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
                // The node is tagged only when a current plan exists, its unit node is present and
                // the node is enabled. The object cast forces a plain reference null check instead
                // of any overloaded equality.
                if ((this.Model.CurrentAnnualPurchasingPlanA.HasValue && ((object)this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit != null)) 
                            && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.IsEnabled)
                {
                    // The identifier links the model node to the element name
                    // "selExpectedDurationCombo", so the node can be matched back to this
                    // dropdown.
                    MVCViewElementNodeIdentifier __MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit);
                    __MVCViewElementNodeIdentifier.Name = "selExpectedDurationCombo";
                    this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.NodeId = __MVCViewElementNodeIdentifier;
                }

                // Registration happens whether or not the node was tagged above.
                this.AddViewElementInstance("ExpectedDurationCombo", this._selExpectedDurationCombo);
            }
        }
        
        /// <summary>
        /// Builds the third cell of row 4 as an empty cell with the "Validation" CSS class and no
        /// child elements.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell3Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3 == null))
            {
                AddAcquisitionSupportControllerGenerated var_curController = this;
                var tableCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tableCell.Controller = this;
                tableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell3";
                tableCell.CssClass = "Validation";
                // Row 4 must already be initialized, or this cell gets a null parent.
                tableCell.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4;
                var_curController._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3 = tableCell;
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// TypeFieldsetTR
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5 == null))
            {
                AddAcquisitionSupportControllerGenerated var_curController = this;
                var tableRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tableRow.Controller = this;
                tableRow.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5";
                // Visibility is re-evaluated on each read from the SeleccionAbreviadaAcuerdoMarco
                // node, so the whole row shows or hides with that node. The delegate reads
                // CurrentAnnualPurchasingPlanA.Value when it runs, not now.
                tableRow.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.IsVisible);
                tableRow.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                // Stored before the cells are built because each cell initializer reads this field
                // as its ParentElement.
                var_curController._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5 = tableRow;
                // A fresh collection is created only here, on first build, so the three cells are
                // added exactly once.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized and then taken from its field, so the Cells order (1,
                // 2, 3) is the column order.
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow5", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5);
            }
        }
        
        /// <summary>
        /// LabelTypeFS_TDC
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell1Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1 == null))
            {
                AddAcquisitionSupportControllerGenerated var_curController = this;
                var tableCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tableCell.Controller = this;
                tableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5_tdCell1";
                tableCell.CssClass = "Label";
                tableCell.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5;
                var_curController._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1 = tableCell;
                // The label cell gets its own child collection before its single label is created
                // and added.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTypeLabelElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1.ChildElements.Add(_lblTypeLabel);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1);
            }
        }
        
        /// <summary>
        /// LabelType
        /// </summary>
        public virtual void InitializeTypeLabelElement()
        {
            if ((this._lblTypeLabel == null))
            {
                // The same "Type: " wrapper serves as help text, title and visible text.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type: ");
                AddAcquisitionSupportControllerGenerated var_curController = this;
                var label = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddAcquisition.lblTypeLabel");
                label.Controller = this;
                label.Id = "lblTypeLabel";
                // Uses the row 5 cell 1 field, which the calling cell initializer set just before
                // calling this method.
                label.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1;
                label.HelpText = helpText;
                label.Title = helpText;
                label.Text = helpText;
                var_curController._lblTypeLabel = label;
                // Only a format wrapper carries substitution values, so the attribute is written
                // only in that case; a plain StringValueWrapper skips this block.
                if ((this._lblTypeLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<System.Object> __isv_Text = new List<System.Object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue_Text = (this._lblTypeLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one unnamed entry in the list, and unset values
                    // become empty strings. Two values, "A" and one unset, give two entries whose
                    // values are "A" and "".
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val_Text in stringFormatValue_Text.Values)
                    {
                        __isv_Text.Add(new
                        {
                            name = string.Empty,
                            value = (val_Text.HasValue ? val_Text.Value : string.Empty)
                        });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues HTML
                    // attribute.
                    this._lblTypeLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__isv_Text);
                }
                this.AddViewElementInstance("TypeLabel", this._lblTypeLabel);
            }
        }
        
        /// <summary>
        /// ValueTypeFS_TDC
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell2Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2 == null))
            {
                AddAcquisitionSupportControllerGenerated var_curController = this;
                var tableCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tableCell.Controller = this;
                tableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5_tdCell2";
                tableCell.CssClass = "Field";
                tableCell.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5;
                var_curController._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2 = tableCell;
                // The value cell's children are added in call order, the TypeAcuerdoMarcoCk
                // element first and then the TypeAcuerdoMarcoSpan element, which sets their order
                // inside the cell.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTypeAcuerdoMarcoCkElement();
                // The child is read from its field after its initializer runs, so that initializer
                // must assign the field or null is added.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2.ChildElements.Add(_chkTypeAcuerdoMarcoCk);
                InitializeTypeAcuerdoMarcoSpanElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2.ChildElements.Add(_spnTypeAcuerdoMarcoSpan);
                // Registered only after both children are attached.
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2);
            }
        }
        #endregion
    }
}

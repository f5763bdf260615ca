/*
 * Builds the view elements for two yes/no questions about SMEs in the needs general-info table.
 * For tenders it builds a boolean radio group and a validation cell; for lots it builds a row of
 * three cells, where the first holds a label and the second a div wrapping the lots radio group.
 * Each Initialize method runs its body only while its backing field is null, so repeated calls
 * return early and keep the first instance. Inside, it creates the element, sets the controller,
 * id, CSS class and parent, stores the element in its field, attaches its children by calling
 * their initializers, and finally registers it through AddViewElementInstance under a key that
 * differs from its Id.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Class containing the controller's ViewElements definitions.
    /// </summary>
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Builds the tender radio group once; its parent is whatever
        /// _divTenderAssociatedToSMEsRBDiv holds at call time, so calling this before that div
        /// exists leaves ParentElement null.
        /// </summary>
        public virtual void InitializeTenderAssociatedToSMEsFieldElement()
        {
            if ((this._rdbgTenderAssociatedToSMEsField == null))
            {
                // One empty wrapper instance is shared by HelpText and Title, so the group shows
                // no help or title text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The alias is used only to store the finished element in its backing field.
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup tempGroup_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.App.AddNeed.rdbgTenderAssociatedToSMEsFieldFalseText");
#line 2683
                tempGroup_1.Controller = this;
#line 2683
                tempGroup_1.Id = "rdbgTenderAssociatedToSMEsField";
#line 2683
                tempGroup_1.Name = "rdbgTenderAssociatedToSMEsField";
#line 2670
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup tempView_1 = tempGroup_1;
#line 2670
                // The lambda is read when the binding is evaluated, not here, so it always sees
                // the model's current TenderAssociatedToSMEs node.
                tempView_1.ValueNode = (() => {
#line 2655
                    return Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs;
                });
#line 2670
                tempGroup_1.ParentElement = _divTenderAssociatedToSMEsRBDiv;
#line 2670
                tempGroup_1.HelpText = emptyText;
#line 2670
                tempGroup_1.Title = emptyText;
#line 2670
                // Storing the field before ItemCreator is set lets the following lines refer to
                // the group through _rdbgTenderAssociatedToSMEsField.
                controller._rdbgTenderAssociatedToSMEsField = tempView_1;
#line 2694
                // Unlike the ValueNode lambda, this reads Model.CurrentAnnualPurchasingPlanN.Value
                // right away, and the HasValue test below does not cover it, so the plan must
                // already hold a value when this method runs. The creator receives the group, the
                // node, the display texts "Yes" and "No", and the true and false resource keys, in
                // that order.
                _rdbgTenderAssociatedToSMEsField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgTenderAssociatedToSMEsField, Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.App.AddNeed.rdbgTenderAssociatedToSMEsFieldTrueText", "BusinessLine.App.AddNeed.rdbgTenderAssociatedToSMEsFieldFalseText");
                // The identifier is attached only when the plan has a value, the node exists and
                // the node is enabled; a disabled node keeps whatever NodeId it had before.
                if (((Model.CurrentAnnualPurchasingPlanN.HasValue && (Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs != null)) 
                            && Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs.IsEnabled))
                {
                    // The identifier wraps the node and is named with the group's Id, which ties
                    // the model node to this radio group.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempIdentifier_16 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs);
#line 2708
                    tempIdentifier_16.Name = "rdbgTenderAssociatedToSMEsField";
#line 2709
                    Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs.NodeId = tempIdentifier_16;
                }
#line 2712
                // Registration comes last, after the item creator and node identifier are in
                // place.
                this.AddViewElementInstance("TenderAssociatedToSMEsField", _rdbgTenderAssociatedToSMEsField);
            }
        }

        /// <summary>
        /// Builds the third cell of the tender row with the "Validation" class; it has no child
        /// elements, and its parent is read from the row field at call time.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell3Element()
        {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempView_21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 2719
                tempView_21.Controller = this;
#line 2719
                tempView_21.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow_tdCell3";
#line 2719
                tempView_21.CssClass = "Validation";
#line 2719
                tempView_21.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow;
#line 2719
                controller._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3 = tempView_21;
#line 2735
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell3", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the lots row and its three cells in order: label cell, field cell, validation
        /// cell.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowElement()
        {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempView_22 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
#line 2741
                tempView_22.Controller = this;
#line 2741
                tempView_22.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow";
#line 2741
                // A delegate wrapper re-reads LotsAssociatedToSMEs.IsVisible each time visibility
                // is queried, so the row shows or hides with the model state at render time
                // instead of being fixed at build time.
                tempView_22.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs.IsVisible;
                });
#line 2741
                tempView_22.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTable;
#line 2741
                // The row is stored before its cells are built so that each cell initializer reads
                // this row, not null, as its ParentElement.
                controller._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow = tempView_22;
#line 2757
                // The collection must exist before the Add calls below; the order of those calls
                // sets the order of the cells in the row.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
#line 2770
                // Each initializer fills a backing field that the next line adds; if that field
                // was already set, the existing cell is added without being rebuilt.
                this.InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell1Element();
#line 2771
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1);
#line 2774
                this.InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell2Element();
#line 2775
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2);
#line 2778
                this.InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell3Element();
#line 2779
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3);
#line 2795
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRow", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow);
            }
        }

        /// <summary>
        /// Builds the "Label" cell that holds the lots question label.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell1Element()
        {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempView_23 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 2801
                tempView_23.Controller = this;
#line 2801
                tempView_23.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow_tdCell1";
#line 2801
                tempView_23.CssClass = "Label";
#line 2801
                tempView_23.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow;
#line 2801
                controller._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1 = tempView_23;
#line 2817
                // The child collection is created before the label is built and added, and the
                // cell is registered only after the label is attached.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line 2830
                this.InitializeLotsAssociatedToSMEsLabelElement();
#line 2831
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1.ChildElements.Add(_lblLotsAssociatedToSMEsLabel);
#line 2847
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell1", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the label whose text is the lots question; the same wrapper instance serves as
        /// help text, title and visible text.
        /// </summary>
        public virtual void InitializeLotsAssociatedToSMEsLabelElement()
        {
            if ((this._lblLotsAssociatedToSMEsLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Will the lots be associated to SMEs?");
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                // The constructor receives the resource key for this label alongside the literal
                // text set below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tempView_28 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddNeed.lblLotsAssociatedToSMEsLabel");
#line 2864
                tempView_28.Controller = this;
#line 2864
                tempView_28.Id = "lblLotsAssociatedToSMEsLabel";
#line 2864
                tempView_28.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1;
#line 2864
                tempView_28.HelpText = labelText;
#line 2864
                tempView_28.Title = labelText;
#line 2864
                tempView_28.Text = labelText;
#line 2864
                controller._lblLotsAssociatedToSMEsLabel = tempView_28;
#line 2914
                // This branch runs only when Text holds a StringFormatValueWrapper; the value
                // assigned above is a StringValueWrapper, so whether the branch runs depends on
                // how those two types are related.
                if ((_lblLotsAssociatedToSMEsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
#line 2914
                {
                    System.Collections.Generic.List<object> valuesJSONList_0 = new System.Collections.Generic.List<object>();
                    
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempSWValues_0 = (_lblLotsAssociatedToSMEsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value is added as a g built from an empty string and the value's
                    // text, and a missing value becomes an empty string. For example, values "5"
                    // and a missing one give two entries holding "5" and "".
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item_3 in tempSWValues_0.Values)
                    {
                        valuesJSONList_0.Add(new Fenlalio.CommonLibrary.Common.g<string, string>(string.Empty, (item_3.HasValue ? item_3.Value : string.Empty)));
                    }
                    
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues, so the page receives the format values next to the
                    // label.
                    _lblLotsAssociatedToSMEsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesJSONList_0);
                }

#line 2926
                AddViewElementInstance("LotsAssociatedToSMEsLabel", _lblLotsAssociatedToSMEsLabel);
            }
        }
        
        /// <summary>
        /// Builds the "Field" cell, whose only child is the div holding the lots radio group.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell2Element()
        {
            if ((this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempView_33 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 2949
                tempView_33.Controller = this;
#line 2949
                tempView_33.Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow_tdCell2";
#line 2949
                tempView_33.CssClass = "Field";
#line 2949
                tempView_33.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow;
#line 2949
                controller._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2 = tempView_33;
#line 2965
                // The collection is created first because the Add below writes into it; the div is
                // stored in its field before this cell is registered.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line 2978
                this.InitializeLotsAssociatedToSMEsRBDivElement();
#line 2979
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2.ChildElements.Add(_divLotsAssociatedToSMEsRBDiv);
#line 3005
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell2", _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2);
            }
        }

        /// <summary>
        /// Builds an inline-block div, 20% wide, that wraps the lots radio group and sits inside
        /// the field cell.
        /// </summary>
        public virtual void InitializeLotsAssociatedToSMEsRBDivElement()
        {
            if ((this._divLotsAssociatedToSMEsRBDiv == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddNeedSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tempView_34 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
#line 3011
                tempView_34.Controller = this;
#line 3011
                tempView_34.Id = "divLotsAssociatedToSMEsRBDiv";
#line 3011
                tempView_34.CssClass = "DisplayInlineBlock";
#line 3011
                // The string "20%" gives a percentage unit, so the width is relative to the
                // containing cell.
                tempView_34.Width = new System.Web.UI.WebControls.Unit("20%");
#line 3011
                tempView_34.ParentElement = _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2;
#line 3011
                // Storing the div before the group initializer runs lets the group read this div
                // as its parent.
                controller._divLotsAssociatedToSMEsRBDiv = tempView_34;
#line 3027
                _divLotsAssociatedToSMEsRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line 3040
                this.InitializeLotsAssociatedToSMEsFieldElement();
#line 3041
                // Adds whatever _rdbgLotsAssociatedToSMEsField holds after its initializer runs,
                // so the div's content depends on that initializer having set the field.
                _divLotsAssociatedToSMEsRBDiv.ChildElements.Add(_rdbgLotsAssociatedToSMEsField);
#line 3057
                this.AddViewElementInstance("LotsAssociatedToSMEsRBDiv", _divLotsAssociatedToSMEsRBDiv);
            }
        }
    }
}

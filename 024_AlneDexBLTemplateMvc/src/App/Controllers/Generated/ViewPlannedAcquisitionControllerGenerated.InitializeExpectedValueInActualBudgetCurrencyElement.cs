/*
 * Lazily builds part of a view-element tree for a planned-acquisition page: a span showing the
 * budget currency, the cells of table rows 8 to 10, a label for the future-budget question and a
 * read-only yes/no radio group. Each Initialize method runs only while its backing field is null.
 * It creates the element, sets controller, id, CSS class and parent, and stores it in the field,
 * so later calls do nothing. Row and cell methods call a child's initializer and then add the
 * field that initializer filled in. Parents are read from fields, so a parent must be initialized
 * before its children or their ParentElement is null.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;
    
    
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<ViewPlannedAcquisitionModel>
    {
        
        /// <summary>
        /// Builds the currency span once; later calls keep the existing element, so its visibility
        /// and text bindings are fixed at the first call.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetCurrencyElement()
        {
            if ((_spnExpectedValueInActualBudgetCurrency == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewSpan tempVar8 = new MVCViewSpan(default(string));
                tempVar8.Controller = this;
                // The id given here is the element's identifier in the tree; the other elements in
                // this class get ids in the same way.
                tempVar8.Id = "spnExpectedValueInActualBudgetCurrency";
                MVCViewSpan tempVar = tempVar8;
                // The delegate runs each time visibility is read, not now, so the span appears or
                // hides as the plan's currency code becomes set or null. Each evaluation reads
                // Model.CurrentAnnualPurchasingPlan.Value, so it depends on the plan being present
                // at that moment.
                tempVar.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate {            return !(Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode.Value == null);
        });
                // Row 8 cell 2 is read from its field here, so that cell must already be
                // initialized for the span to have a parent.
                tempVar.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2;
                @this._spnExpectedValueInActualBudgetCurrency = tempVar;
                // The text is built from a list holding a literal space and the currency-code
                // wrapper itself, not its current value, so the text stays tied to the model's
                // currency code.
                _spnExpectedValueInActualBudgetCurrency.Text = new StringBuilderValueWrapper() 
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper(" "), 
                                Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode})};
                // Only a format wrapper gets the extra attribute; the text set just above decides
                // which branch runs.
                if (_spnExpectedValueInActualBudgetCurrency.Text is StringFormatValueWrapper)
                {
                    List<object>  tempVar2 = new List<object> ();
                    StringFormatValueWrapper tempVar3 = ((StringFormatValueWrapper)(_spnExpectedValueInActualBudgetCurrency.Text));
                    foreach (IValueWrapper<string> tempVar4 in tempVar3.Values)
                    {
                        // Each value becomes an object with an empty name, and a wrapper without a
                        // value becomes an empty string. For example, values "a" and an unset one
                        // give [{name:"",value:"a"},{name:"",value:""}].
                        tempVar2.Add(new { name = string.Empty, value = (tempVar4.HasValue ? tempVar4.Value : string.Empty)});
                    }
                    // The list is serialized into the data-sentencevalues attribute, which puts
                    // the sentence parts in the rendered markup.
                    _spnExpectedValueInActualBudgetCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempVar2);
                }
            }
        }
        
        /// <summary>
        /// Third cell of row 8 has CSS class "Validation" and no child elements; it is created
        /// empty.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell3Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableCell tempVar5 = new MVCViewTableCell(default(string));
                tempVar5.Controller = this;
                tempVar5.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8_tdCell3";
                tempVar5.CssClass = "Validation";
                MVCViewTableCell tempVar6 = tempVar5;
                tempVar6.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8;
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3 = tempVar6;
            }
        }
        
        /// <summary>
        /// Builds row 9 and its three cells in order: label cell, field cell, validation cell.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableRow tempVar9 = new MVCViewTableRow(default(string));
                tempVar9.Controller = this;
                tempVar9.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9";
                MVCViewTableRow tempVar10 = tempVar9;
                tempVar10.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                // The row is stored in its field before the cell initializers run, because each
                // cell reads this field as its ParentElement.
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9 = tempVar10;
                // The cell collection must exist before the Add calls below, and each initializer
                // must run before its Add, or a null field would be added.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells = new MVCViewTableCellCollection();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 9; it creates its child collection and then adds the label built by
        /// InitializeFutureBudgetRequiredLabelElement.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell1Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableCell tempVar7 = new MVCViewTableCell(default(string));
                tempVar7.Controller = this;
                tempVar7.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9_tdCell1";
                tempVar7.CssClass = "Label";
                MVCViewTableCell tempVar8 = tempVar7;
                tempVar8.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9;
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1 = tempVar8;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFutureBudgetRequiredLabelElement();
                // The label initializer reads this cell's field as its parent, which is why the
                // cell is stored first.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.ChildElements.Add(_lblFutureBudgetRequiredLabel);
            }
        }
        
        /// <summary>
        /// Builds the question label; one wrapper instance is shared as help text, title and
        /// visible text, so all three show the same string.
        /// </summary>
        public virtual void InitializeFutureBudgetRequiredLabelElement()
        {
            if ((_lblFutureBudgetRequiredLabel == null))
            {
                StringValueWrapper tempVar11 = new StringValueWrapper("Future budget required?: ");
                ViewPlannedAcquisitionControllerGenerated @this = this;
                // The label's constructor takes a key string, while the text itself comes from the
                // wrapper created above.
                MVCViewLabel tempVar12 = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblFutureBudgetRequiredLabel");
                tempVar12.Controller = this;
                tempVar12.Id = "lblFutureBudgetRequiredLabel";
                MVCViewLabel tempVar13 = tempVar12;
                tempVar13.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1;
                tempVar13.HelpText = tempVar11;
                tempVar13.Title = tempVar11;
                tempVar13.Text = tempVar11;
                @this._lblFutureBudgetRequiredLabel = tempVar13;
                // Same sentence-values step as for the currency span. A plain string wrapper skips
                // it unless it is a format wrapper.
                if (_lblFutureBudgetRequiredLabel.Text is StringFormatValueWrapper)
                {
                    List<object>  tempVar14 = new List<object> ();
                    StringFormatValueWrapper tempVar15 = ((StringFormatValueWrapper)(_lblFutureBudgetRequiredLabel.Text));
                    foreach (IValueWrapper<string> tempVar16 in tempVar15.Values)
                    {
                        tempVar14.Add(new { name = string.Empty, value = (tempVar16.HasValue ? tempVar16.Value : string.Empty)});
                    }
                    _lblFutureBudgetRequiredLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempVar14);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 9, holding the radio group; the group is built first and then added as
        /// the cell's only child.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell2Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableCell tempVar17 = new MVCViewTableCell(default(string));
                tempVar17.Controller = this;
                tempVar17.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9_tdCell2";
                tempVar17.CssClass = "Field";
                MVCViewTableCell tempVar18 = tempVar17;
                tempVar18.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9;
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2 = tempVar18;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFutureBudgetRequiredElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2.ChildElements.Add(_rdbgFutureBudgetRequired);
            }
        }
        
        /// <summary>
        /// Builds the future-budget radio group once. It is disabled, so it shows the stored answer
        /// but cannot be changed through this element.
        /// </summary>
        public virtual void InitializeFutureBudgetRequiredElement()
        {
            if ((_rdbgFutureBudgetRequired == null))
            {
                // An empty wrapper is used for both help text and title, so neither shows any
                // text.
                StringValueWrapper tempVar19 = new StringValueWrapper("");
                ViewPlannedAcquisitionControllerGenerated @this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup tempVar20 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.App.ViewPlannedAcquisition.rdbgFutureBudgetRequiredFalseText");
                tempVar20.Controller = this;
                tempVar20.Id = "rdbgFutureBudgetRequired";
                // Id and Name are both "rdbgFutureBudgetRequired", the same name later given to
                // the model node identifier.
                tempVar20.Name = "rdbgFutureBudgetRequired";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup tempVar21 = tempVar20;
                // ValueNode is a delegate, so the bound node is looked up from the model each time
                // it is read.
                tempVar21.ValueNode = delegate {            return Model.CurrentAnnualPurchasingPlanNA.Value.FutureBudgetRequired;
        };
                tempVar21.IsEnabled = false;
                tempVar21.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2;
                tempVar21.HelpText = tempVar19;
                tempVar21.Title = tempVar19;
                @this._rdbgFutureBudgetRequired = tempVar21;
                // Unlike the ValueNode delegate, this line reads FutureBudgetRequired from
                // Model.CurrentAnnualPurchasingPlanNA.Value right away, at initialization. The
                // creator gets "Yes" and "No" wrappers plus two key strings, one for the true item
                // and one for the false item.
                _rdbgFutureBudgetRequired.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgFutureBudgetRequired, Model.CurrentAnnualPurchasingPlanNA.Value.FutureBudgetRequired, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.App.ViewPlannedAcquisition.rdbgFutureBudgetRequiredTrueText", "BusinessLine.App.ViewPlannedAcquisition.rdbgFutureBudgetRequiredFalseText");
                // A node id is attached only when the plan has a value, the node is not null and
                // the node is enabled. In any other case the model node is left without an
                // identifier.
                if ((Model.CurrentAnnualPurchasingPlanNA.HasValue && ((Model.CurrentAnnualPurchasingPlanNA.Value.FutureBudgetRequired != null) && Model.CurrentAnnualPurchasingPlanNA.Value.FutureBudgetRequired.IsEnabled)))
                {
                    // The identifier wraps the model node and takes the group's name, which links
                    // that node to this element by name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempVar22 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanNA.Value.FutureBudgetRequired);
                    tempVar22.Name = "rdbgFutureBudgetRequired";
                    Model.CurrentAnnualPurchasingPlanNA.Value.FutureBudgetRequired.NodeId = tempVar22;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of row 9, built like row 8's third cell: "Validation" class and no
        /// children.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell3Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableCell tempVar23 = new MVCViewTableCell(default(string));
                tempVar23.Controller = this;
                tempVar23.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9_tdCell3";
                tempVar23.CssClass = "Validation";
                MVCViewTableCell tempVar24 = tempVar23;
                tempVar24.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9;
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3 = tempVar24;
            }
        }
        
        /// <summary>
        /// Row 10 follows the same pattern as row 9. The row is stored before its cells are
        /// initialized, so they can read it as their parent.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableRow tempVar25 = new MVCViewTableRow(default(string));
                tempVar25.Controller = this;
                tempVar25.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10";
                MVCViewTableRow tempVar26 = tempVar25;
                tempVar26.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 = tempVar26;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells = new MVCViewTableCellCollection();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 10; it is stored before InitializeFutureBudgetStateLabelElement runs,
        /// so that label can use this cell as its parent, and the label is then added from
        /// _lblFutureBudgetStateLabel.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell1Element()
        {
            if ((_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1 == null))
            {
                ViewPlannedAcquisitionControllerGenerated @this = this;
                MVCViewTableCell tempVar27 = new MVCViewTableCell(default(string));
                tempVar27.Controller = this;
                tempVar27.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10_tdCell1";
                tempVar27.CssClass = "Label";
                MVCViewTableCell tempVar28 = tempVar27;
                tempVar28.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10;
                @this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1 = tempVar28;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFutureBudgetStateLabelElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1.ChildElements.Add(_lblFutureBudgetStateLabel);
            }
        }
    }
}

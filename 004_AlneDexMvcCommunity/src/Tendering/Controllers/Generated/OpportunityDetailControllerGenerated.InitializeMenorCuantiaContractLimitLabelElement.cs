/*
 * Builds, on first request, the view elements for two rows of the annual purchasing plan details
 * table. Each row has a label cell, a field cell with a disabled currency box and a validation
 * cell. Every Initialize method creates its element only while the backing field is null. It then
 * sets Controller, Id, CSS class and ParentElement, and calls its children's initializers before
 * adding them, so calling a row's initializer builds the whole row. Parents are read from the
 * shared fields, so an element gets a non-null parent only when its parent's field was stored
 * first, as the row and cell initializers here do before calling their children.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// The _fdsPAAInfoTblAnnualPurchasingPlanDetails variable
        /// </summary>
        /// <summary>
        /// The _trRowMenorCuantiaContractLimit variable
        /// </summary>
        /// <summary>
        /// The _trRowMenorCuantiaContractLimitTdCell1 variable
        /// </summary>
        /// <summary>
        /// The _lblMenorCuantiaContractLimitLabel variable
        /// </summary>
        /// <summary>
        /// The _trRowMenorCuantiaContractLimitTdCell2 variable
        /// </summary>
        /// <summary>
        /// The _cbxMenorCuantiaContractLimitCBox variable
        /// </summary>
        /// <summary>
        /// The _trRowMenorCuantiaContractLimitTdCell3 variable
        /// </summary>
        /// <summary>
        /// The _trRowMinimaCuantiaContractLimit variable
        /// </summary>
        /// <summary>
        /// The _trRowMinimaCuantiaContractLimitTdCell1 variable
        /// </summary>
        /// <summary>
        /// The _lblMinimaCuantiaContractLimitLabel variable
        /// </summary>
        /// <summary>
        /// The _trRowMinimaCuantiaContractLimitTdCell2 variable
        /// </summary>
        /// <summary>
        /// The _cbxMinimaCuantiaContractLimitCBox variable
        /// </summary>
        /// <summary>
        /// The _trRowMinimaCuantiaContractLimitTdCell3 variable
        /// </summary>
        /// <summary>
        /// The InitializeMenorCuantiaContractLimitLabelElement method
        /// </summary>
        public virtual void InitializeMenorCuantiaContractLimitLabelElement()
        {
            // The null guard makes repeated calls harmless: once created, the label is kept, and
            // later calls neither rebuild it nor reread its settings.
            if ((this._lblMenorCuantiaContractLimitLabel == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal label string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Menor cuant?a contract limit:");
                // The constructor takes a dotted key that is separate from the Id set below. Both
                // must stay consistent with the other elements of this view.
                this._lblMenorCuantiaContractLimitLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblMenorCuantiaContractLimitLabel");
                this._lblMenorCuantiaContractLimitLabel.Controller = this;
                this._lblMenorCuantiaContractLimitLabel.Id = "lblMenorCuantiaContractLimitLabel";
                // ParentElement takes whatever the cell 1 field holds at this moment, so it is
                // null unless that cell was stored before this call.
                this._lblMenorCuantiaContractLimitLabel.ParentElement = this._trRowMenorCuantiaContractLimitTdCell1;
                this._lblMenorCuantiaContractLimitLabel.HelpText = tempValue;
                this._lblMenorCuantiaContractLimitLabel.Title = tempValue;
                this._lblMenorCuantiaContractLimitLabel.Text = tempValue;
                // The check tests the runtime type of Text. The block runs only when Text is a
                // StringFormatValueWrapper, whose format values are then passed to client script.
                if ((this._lblMenorCuantiaContractLimitLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valuesWrapper = (this._lblMenorCuantiaContractLimitLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an object with an empty StringValue and a
                    // JavascriptValue holding the value, or an empty string when HasValue is
                    // false. For example, values "a" and one without a value give
                    // [{StringValue:"",JavascriptValue:"a"},{StringValue:"",JavascriptValue:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valuesWrapper.Values)
                    {
                        values.Add(new  {
                            StringValue = string.Empty,
                            JavascriptValue = ((value.HasValue) ? value.Value : string.Empty)});
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues. Assigning by key replaces any earlier value of
                    // that attribute.
                    this._lblMenorCuantiaContractLimitLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
            }
        }
        /// <summary>
        /// The InitializeRowMenorCuantiaContractLimitCell2Element method
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitCell2Element()
        {
            // The field cell is created once and holds the read-only currency box for the menor
            // cuantia limit.
            if ((this._trRowMenorCuantiaContractLimitTdCell2 == null))
            {
                // Table cells get a null constructor argument, whereas labels and boxes get a
                // dotted key.
                this._trRowMenorCuantiaContractLimitTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trRowMenorCuantiaContractLimitTdCell2.Controller = this;
                this._trRowMenorCuantiaContractLimitTdCell2.Id = "trRowMenorCuantiaContractLimit_tdCell2";
                this._trRowMenorCuantiaContractLimitTdCell2.CssClass = "Field";
                this._trRowMenorCuantiaContractLimitTdCell2.ParentElement = this._trRowMenorCuantiaContractLimit;
                // A new child collection is assigned before the box is added, so the cell ends up
                // with exactly one child from this method.
                this._trRowMenorCuantiaContractLimitTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box initializer must run before the add so that the field is set. If the box
                // already exists, the initializer does nothing and the existing instance is added.
                this.InitializeMenorCuantiaContractLimitCBoxElement();
                this._trRowMenorCuantiaContractLimitTdCell2.ChildElements.Add(this._cbxMenorCuantiaContractLimitCBox);
            }
        }
        /// <summary>
        /// The InitializeMenorCuantiaContractLimitCBoxElement method
        /// </summary>
        public virtual void InitializeMenorCuantiaContractLimitCBoxElement()
        {
            if ((this._cbxMenorCuantiaContractLimitCBox == null))
            {
                // An empty-string wrapper is shared by HelpText and Title, so the box shows no
                // tooltip or help text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._cbxMenorCuantiaContractLimitCBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxMenorCuantiaContractLimitCBox");
                this._cbxMenorCuantiaContractLimitCBox.Controller = this;
                this._cbxMenorCuantiaContractLimitCBox.Id = "cbxMenorCuantiaContractLimitCBox";
                this._cbxMenorCuantiaContractLimitCBox.Name = "cbxMenorCuantiaContractLimitCBox";
                // ValueNode is a delegate, so it rereads the model's BudgetMenorQuantia each time
                // it is evaluated. Value below instead stores the object read at this moment.
                this._cbxMenorCuantiaContractLimitCBox.ValueNode = ()=>
                {
                    // Reading AnnualPurchasingPlan.Value requires that the plan has a value
                    // whenever this delegate is evaluated.
                    return this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia;
                };
                // The box is always disabled here: it shows the plan's limit and does not accept
                // input.
                this._cbxMenorCuantiaContractLimitCBox.IsEnabled = false;
                this._cbxMenorCuantiaContractLimitCBox.ParentElement = this._trRowMenorCuantiaContractLimitTdCell2;
                this._cbxMenorCuantiaContractLimitCBox.HelpText = tempValue;
                this._cbxMenorCuantiaContractLimitCBox.Title = tempValue;
                // The model value is read without a HasValue check on AnnualPurchasingPlan, so the
                // plan must have a value before this method runs.
                this._cbxMenorCuantiaContractLimitCBox.Value = this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia;
                // MinValue is copied only when the budget, its MinValue, and that MinValue's
                // HasValue are all present. Otherwise the box keeps its own default minimum.
                if ((((this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia != null) 
                            && (this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue != null)) 
                            && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue.HasValue))
                {
                    this._cbxMenorCuantiaContractLimitCBox.MinValue = this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue;
                }
                // MaxValue follows the same three-part test as MinValue, so a budget with a
                // minimum but no maximum sets only MinValue.
                if ((((this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia != null) 
                            && (this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue != null)) 
                            && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue.HasValue))
                {
                    this._cbxMenorCuantiaContractLimitCBox.MaxValue = this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue;
                }
                // DecimalDigits and CurrencyCode come from the plan, not the budget, so every
                // amount box built from this plan shares its formatting.
                this._cbxMenorCuantiaContractLimitCBox.DecimalDigits = this.Model.AnnualPurchasingPlan.Value.DecimalPlaces;
                this._cbxMenorCuantiaContractLimitCBox.CurrencyCode = this.Model.AnnualPurchasingPlan.Value.CurrencyCode;
                // FixedDecimalDigits is a constant true wrapper, not derived from the model.
                this._cbxMenorCuantiaContractLimitCBox.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // The node identifier is attached only when the plan has a value, the budget is
                // non-null and the budget's IsEnabled is true. It links that model node to the
                // element name.
                if (((this.Model.AnnualPurchasingPlan.HasValue 
                            && (this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia != null)) 
                            && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia);
                    // The identifier's name repeats the box's Name, so the two strings must change
                    // together.
                    nodeIdentifier.Name = "cbxMenorCuantiaContractLimitCBox";
                    this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// The InitializeRowMenorCuantiaContractLimitCell3Element method
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitCell3Element()
        {
            // The validation cell has no child collection and no children. It only gets its Id,
            // the "Validation" CSS class and its row parent.
            if ((this._trRowMenorCuantiaContractLimitTdCell3 == null))
            {
                this._trRowMenorCuantiaContractLimitTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trRowMenorCuantiaContractLimitTdCell3.Controller = this;
                this._trRowMenorCuantiaContractLimitTdCell3.Id = "trRowMenorCuantiaContractLimit_tdCell3";
                this._trRowMenorCuantiaContractLimitTdCell3.CssClass = "Validation";
                this._trRowMenorCuantiaContractLimitTdCell3.ParentElement = this._trRowMenorCuantiaContractLimit;
            }
        }
        /// <summary>
        /// The InitializeRowMinimaCuantiaContractLimitElement method
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitElement()
        {
            // The minima cuantia row is built once. Its visibility is computed later from the
            // model through the delegate below.
            if ((this._trRowMinimaCuantiaContractLimit == null))
            {
                this._trRowMinimaCuantiaContractLimit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trRowMinimaCuantiaContractLimit.Controller = this;
                this._trRowMinimaCuantiaContractLimit.Id = "trRowMinimaCuantiaContractLimit";
                // Visibility is evaluated each time it is read. If the plan and the notice's
                // AcquisitionFromAnnualPurchasingPlan both have values, acquisition true yields
                // ShowAppMinimaCuantia and acquisition false yields false. Otherwise the row is
                // hidden. For example, acquisition true with ShowAppMinimaCuantia false hides the
                // row.
                this._trRowMinimaCuantiaContractLimit.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=>
                {
                    // The condition tests that AnnualPurchasingPlan has a value but reads
                    // CurrentNotice.Value without a HasValue check, so the notice must be present.
                    if ((this.Model.AnnualPurchasingPlan.HasValue && this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue))
                    {
                        return ((System.Nullable<bool>)(this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value ? this.Model.ShowAppMinimaCuantia.Value.Value : false));
                    }
                    else
                    {
                        return ((System.Nullable<bool>)(false));
                    }
                });
                // The row's parent is whatever the details table field holds now. It is null
                // unless that table was stored before this call.
                this._trRowMinimaCuantiaContractLimit.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails;
                // A new cell collection is assigned, then cells 1, 2 and 3 are added in that
                // order. Each cell's initializer runs before its add so that its field is set.
                this._trRowMinimaCuantiaContractLimit.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field was assigned above, so each cell initializer called from here sees
                // this row as a non-null parent.
                this.InitializeRowMinimaCuantiaContractLimitCell1Element();
                this._trRowMinimaCuantiaContractLimit.Cells.Add(this._trRowMinimaCuantiaContractLimitTdCell1);
                this.InitializeRowMinimaCuantiaContractLimitCell2Element();
                this._trRowMinimaCuantiaContractLimit.Cells.Add(this._trRowMinimaCuantiaContractLimitTdCell2);
                this.InitializeRowMinimaCuantiaContractLimitCell3Element();
                this._trRowMinimaCuantiaContractLimit.Cells.Add(this._trRowMinimaCuantiaContractLimitTdCell3);
            }
        }
        /// <summary>
        /// The InitializeRowMinimaCuantiaContractLimitCell1Element method
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell1Element()
        {
            // The label cell is built once and uses the "Label" CSS class, matching the menor
            // cuantia row's layout.
            if ((this._trRowMinimaCuantiaContractLimitTdCell1 == null))
            {
                this._trRowMinimaCuantiaContractLimitTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trRowMinimaCuantiaContractLimitTdCell1.Controller = this;
                this._trRowMinimaCuantiaContractLimitTdCell1.Id = "trRowMinimaCuantiaContractLimit_tdCell1";
                this._trRowMinimaCuantiaContractLimitTdCell1.CssClass = "Label";
                this._trRowMinimaCuantiaContractLimitTdCell1.ParentElement = this._trRowMinimaCuantiaContractLimit;
                // The fresh child collection receives exactly one child, the label, from this
                // method.
                this._trRowMinimaCuantiaContractLimitTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer runs after this cell's field is stored, so the label's
                // ParentElement is this cell.
                this.InitializeMinimaCuantiaContractLimitLabelElement();
                this._trRowMinimaCuantiaContractLimitTdCell1.ChildElements.Add(this._lblMinimaCuantiaContractLimitLabel);
            }
        }
        /// <summary>
        /// The InitializeMinimaCuantiaContractLimitLabelElement method
        /// </summary>
        public virtual void InitializeMinimaCuantiaContractLimitLabelElement()
        {
            // Same pattern as the menor cuantia label: built once, with one literal wrapper shared
            // by HelpText, Title and Text.
            if ((this._lblMinimaCuantiaContractLimitLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("M?nima cuant?a contract limit:");
                // The dotted key and the Id set below must stay consistent with the other elements
                // of this view.
                this._lblMinimaCuantiaContractLimitLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblMinimaCuantiaContractLimitLabel");
                this._lblMinimaCuantiaContractLimitLabel.Controller = this;
                this._lblMinimaCuantiaContractLimitLabel.Id = "lblMinimaCuantiaContractLimitLabel";
                this._lblMinimaCuantiaContractLimitLabel.ParentElement = this._trRowMinimaCuantiaContractLimitTdCell1;
                this._lblMinimaCuantiaContractLimitLabel.HelpText = tempValue;
                this._lblMinimaCuantiaContractLimitLabel.Title = tempValue;
                this._lblMinimaCuantiaContractLimitLabel.Text = tempValue;
                // This block runs only when Text's runtime type is StringFormatValueWrapper. It
                // then writes each format value to data-sentencevalues as it does for the menor
                // cuantia label.
                if ((this._lblMinimaCuantiaContractLimitLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valuesWrapper = (this._lblMinimaCuantiaContractLimitLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Values without HasValue contribute an empty JavascriptValue, so the list
                    // keeps one entry per format value in order.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valuesWrapper.Values)
                    {
                        values.Add(new  {
                            StringValue = string.Empty,
                            JavascriptValue = ((value.HasValue) ? value.Value : string.Empty)});
                    }
                    this._lblMinimaCuantiaContractLimitLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
            }
        }
        /// <summary>
        /// The InitializeRowMinimaCuantiaContractLimitCell2Element method
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell2Element()
        {
            // The field cell for the minima cuantia box is built once and uses the "Field" CSS
            // class like its menor cuantia counterpart.
            if ((this._trRowMinimaCuantiaContractLimitTdCell2 == null))
            {
                this._trRowMinimaCuantiaContractLimitTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trRowMinimaCuantiaContractLimitTdCell2.Controller = this;
                this._trRowMinimaCuantiaContractLimitTdCell2.Id = "trRowMinimaCuantiaContractLimit_tdCell2";
                this._trRowMinimaCuantiaContractLimitTdCell2.CssClass = "Field";
                this._trRowMinimaCuantiaContractLimitTdCell2.ParentElement = this._trRowMinimaCuantiaContractLimit;
                // The cell receives a new child collection before its single child is added.
                this._trRowMinimaCuantiaContractLimitTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box initializer is called after this cell is stored. The add then uses
                // whatever the box field holds afterwards.
                this.InitializeMinimaCuantiaContractLimitCBoxElement();
                this._trRowMinimaCuantiaContractLimitTdCell2.ChildElements.Add(this._cbxMinimaCuantiaContractLimitCBox);
            }
        }
    }
}

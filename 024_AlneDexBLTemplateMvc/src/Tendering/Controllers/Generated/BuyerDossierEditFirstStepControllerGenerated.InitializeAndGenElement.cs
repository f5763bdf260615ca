/*
 * Lazily builds view elements for one row of a budget range table in the buyer dossier edit form:
 * an "And" label, a currency box bound to the dossier's BasePriceTo node, and the table cells
 * around them. Each Initialize method does nothing if its backing field is already set; otherwise
 * it creates the element, sets its Id and parent, and registers it through AddViewElementInstance
 * under a short key. Each ParentElement is read from the parent's field at the moment of the call,
 * so the parent must be initialized first or the link is null. A cell initializer assigns its own
 * field before calling the child's initializer, so the child can find its parent, and then adds
 * the child to the cell's ChildElements.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Workflows;
    using Fenlalio.CommonLibrary;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        public virtual void InitializeAndGenElement()
        {
            if (this._lblAndGen == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var helpText = new StringValueWrapper("And");
                // This alias is the controller itself, so the assignment through it below sets the
                // controller's own field.
                var vldAndGen_lblAndGen = this;
                MVCViewLabel _lblAndGen_local = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblAndGen");
                _lblAndGen_local.Controller = this;
                _lblAndGen_local.Id = "lblAndGen";
                _lblAndGen_local.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2;
                _lblAndGen_local.HelpText = helpText;
                _lblAndGen_local.Title = helpText;
                _lblAndGen_local.Text = helpText;
                // From here the field is non-null, so any later call to this method returns
                // without rebuilding the label.
                vldAndGen_lblAndGen._lblAndGen = _lblAndGen_local;
                // The branch runs only when Text is a StringFormatValueWrapper. Its values are
                // copied into the data-sentencevalues HTML attribute as JSON.
                if (this._lblAndGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = this._lblAndGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var singleValue in stringFormat.Values)
                    {
                        // Each value becomes an entry with an empty Format. A value with nothing
                        // in it becomes an empty string, so two values, 5 and one with no value,
                        // give [{Format:"",Value:5},{Format:"",Value:""}].
                        sentenceValues.Add(new { Format = string.Empty, Value = singleValue.HasValue ? singleValue.Value : string.Empty });
                    }

                    this._lblAndGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registers the label under the key "AndGen", not under its Id "lblAndGen".
                this.AddViewElementInstance("AndGen", this._lblAndGen);
            }
        }
        public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell3Element()
        {
            if (this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3 == null)
            {
                // The field is assigned before the child initializer runs at the call below, so
                // the currency box finds this cell as its parent.
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3 = new MVCViewTableCell();
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.Controller = this;
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell3";
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.CssClass = "Field";
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1;
                // The collection has to exist before the Add below.
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Ensures _cbxToValueGen is non-null before it is added, whether it was built
                // earlier or is built now.
                InitializeToValueGenElement();
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3.ChildElements.Add(_cbxToValueGen);
                this.AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell3", this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3);
            }
        }
        public virtual void InitializeToValueGenElement()
        {
            if (this._cbxToValueGen == null)
            {
                var helpText = new StringValueWrapper("");
                var vldToValueGen_cbxToValueGen = this;
                MvcViewCurrencyBox _cbxToValueGen_local = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.cbxToValueGen");
                _cbxToValueGen_local.Controller = this;
                _cbxToValueGen_local.Id = "cbxToValueGen";
                _cbxToValueGen_local.Name = "cbxToValueGen";
                // ValueNode is a lambda, so it reads the model's current BasePriceTo each time it
                // is invoked, while Value below is copied once at initialization.
                _cbxToValueGen_local.ValueNode = () => base.Model.CurrentDossier.Value.BasePriceTo;
                _cbxToValueGen_local.Width = new System.Web.UI.WebControls.Unit("60px");
                _cbxToValueGen_local.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3;
                _cbxToValueGen_local.HelpText = helpText;
                _cbxToValueGen_local.Title = helpText;
                vldToValueGen_cbxToValueGen._cbxToValueGen = _cbxToValueGen_local;
                this._cbxToValueGen.Value = this.Model.CurrentDossier.Value.BasePriceTo;
                // MinValue is copied only when the node exists and its MinValue both exists and
                // has a value; otherwise the box keeps whatever bound it had.
                if ((base.Model.CurrentDossier.Value.BasePriceTo != null) && (base.Model.CurrentDossier.Value.BasePriceTo.MinValue != null) && base.Model.CurrentDossier.Value.BasePriceTo.MinValue.HasValue)
                {
                    this._cbxToValueGen.MinValue = base.Model.CurrentDossier.Value.BasePriceTo.MinValue;
                }

                // The same three-step check guards the upper bound.
                if ((base.Model.CurrentDossier.Value.BasePriceTo != null) && (base.Model.CurrentDossier.Value.BasePriceTo.MaxValue != null) && base.Model.CurrentDossier.Value.BasePriceTo.MaxValue.HasValue)
                {
                    this._cbxToValueGen.MaxValue = base.Model.CurrentDossier.Value.BasePriceTo.MaxValue;
                }

                // Any change to this box sends an AJAX GET to ValidateBudgetRange and blocks the
                // form meanwhile. It passes the URI-encoded contents of the from box as fromValue
                // and of this box as toValue. The Element lambdas read the fields when the trigger
                // fires, so the from box may be initialized after this method.
                this._cbxToValueGen.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "BuyerDossierEditFirstStep", ActionName = "ValidateBudgetRange", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "fromValue", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._cbxFromValueGen, AddEncodeUri = true } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "toValue", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._cbxToValueGen, AddEncodeUri = true } } }) });
                // A node id named after the box is attached only when a dossier is present, the
                // node exists and it is enabled; otherwise NodeId is left as it was.
                if ((this.Model.CurrentDossier.HasValue) && (this.Model.CurrentDossier.Value.BasePriceTo != null) && (this.Model.CurrentDossier.Value.BasePriceTo.IsEnabled))
                {
                    var tooltipNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.BasePriceTo);
                    tooltipNodeId.Name = "cbxToValueGen";
                    this.Model.CurrentDossier.Value.BasePriceTo.NodeId = tooltipNodeId;
                }

                // Applies the configuration of the "BuyerDossierEditFirstStep.ValidateBudgetRange"
                // service action to this box.
                base.GetServiceActionConfiguration(new string[] { "BuyerDossierEditFirstStep.ValidateBudgetRange" }, this._cbxToValueGen);
                this.AddViewElementInstance("ToValueGen", this._cbxToValueGen);
            }
        }
        public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell4Element()
        {
            if (this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4 == null)
            {
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4 = new MVCViewTableCell();
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4.Controller = this;
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4.Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell4";
                // This cell gets the "Validation" class and no ChildElements collection, so it is
                // created with no child elements.
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4.CssClass = "Validation";
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4.ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1;
                this.AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell4", this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4);
            }
        }
        public virtual void InitializeTableRangeRow1Cell4Element()
        {
            if (this._tblTableRangeTrRow1TdCell4 == null)
            {
                this._tblTableRangeTrRow1TdCell4 = new MVCViewTableCell();
                this._tblTableRangeTrRow1TdCell4.Controller = this;
                this._tblTableRangeTrRow1TdCell4.Id = "tblTableRange_trRow1_tdCell4";
                this._tblTableRangeTrRow1TdCell4.CssClass = "Field";
                // Fixes this cell at 40% of the row's width, unlike the nested cells, which set no
                // width.
                this._tblTableRangeTrRow1TdCell4.Width = new System.Web.UI.WebControls.Unit("40%");
                this._tblTableRangeTrRow1TdCell4.ParentElement = this._tblTableRangeTrRow1;
                this._tblTableRangeTrRow1TdCell4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // As with the other cells, the field is already assigned, so the currency range
                // selector built here gets this cell as its parent before it is added.
                InitializeCurrencyRangeValueP3GenElement();
                this._tblTableRangeTrRow1TdCell4.ChildElements.Add(_selCurrencyRangeValueP3Gen);
                this.AddViewElementInstance("TableRangeRow1Cell4", this._tblTableRangeTrRow1TdCell4);
            }
        }
    }
}

/*
 * Lazily builds the view elements for part of the procedure-edit range table: a currency box bound
 * to the dossier's BasePriceTo, two table cells, and a drop-down bound to the dossier's
 * ProcedureCurrencyRangeCode. Each initializer does nothing if its field is already set, so
 * repeated calls reuse one element. Each element is linked to its parent through ParentElement and
 * registered with AddViewElementInstance under a short key. The cell-four initializer builds the
 * drop-down first and then adds it as its child. Binding reads Model.CurrentDossier.Value, so the
 * model needs a loaded dossier before these run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Area and controller names

        #endregion

        #region Element store variables

        /// <summary>
        /// Null until InitializeCurrencyRangeValueP3GenElement creates it; the null check there
        /// turns later calls into no-ops.
        /// </summary>
        protected MVCViewSelect _selCurrencyRangeValueP3Gen;

        #endregion

        #region Overriden properties

        #endregion

        #region Element initialization

        public virtual void InitializeToValueGenElement()
        {
            // Because of this guard, a second call leaves the existing box alone, and its OnChange
            // trigger is not added a second time.
            if (this._cbxToValueGen == null)
            {
                // One empty wrapper serves as both help text and title.
                var currentValue = new StringValueWrapper("");
                this._cbxToValueGen = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxToValueGen")
                {
                    Controller = this, 
                    Id = "cbxToValueGen", 
                    Name = "cbxToValueGen", 
                    ValueNode = () =>
                    {
                        // The lambda reads BasePriceTo each time the element asks for its node, so
                        // it follows the current dossier, while the Value assignment below takes
                        // the node as it is now.
                        return this.Model.CurrentDossier.Value.BasePriceTo;
                    }, 
                    Width = new Unit("60px"), 
                    ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3, 
                    HelpText = currentValue, 
                    Title = currentValue, 
                }

                ;
                this._cbxToValueGen.Value = this.Model.CurrentDossier.Value.BasePriceTo
;
                // A limit is copied only if the node exists, the bound wrapper is non-null and
                // HasValue is true; a MinValue wrapper with no value leaves the box's minimum
                // unset by this code.
                if ((this.Model.CurrentDossier.Value.BasePriceTo != null))
                {
                    if ((((NodeBase<INode>)(this.Model.CurrentDossier.Value.BasePriceTo)).MinValue != null))
                    {
                        if (((IValueWrapper)(((NodeBase<INode>)(this.Model.CurrentDossier.Value.BasePriceTo)).MinValue)).HasValue)
                        {
                            this._cbxToValueGen.MinValue = ((NodeBase<INode>)(this.Model.CurrentDossier.Value.BasePriceTo)).MinValue;
                        }

                    }

                    if ((((NodeBase<INode>)(this.Model.CurrentDossier.Value.BasePriceTo)).MaxValue != null))
                    {
                        if (((IValueWrapper)(((NodeBase<INode>)(this.Model.CurrentDossier.Value.BasePriceTo)).MaxValue)).HasValue)
                        {
                            this._cbxToValueGen.MaxValue = ((NodeBase<INode>)(this.Model.CurrentDossier.Value.BasePriceTo)).MaxValue;
                        }

                    }

                }

                // The trigger is appended to the box's existing OnChange collection, which keeps
                // any triggers already in it.
                MVCViewElementTriggerCollection _cbxToValueGenOnChangeTriggers = this._cbxToValueGen.OnChange;
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "ProcedureEdit";
                // On change, the ValidateBudgetRange action of the ProcedureEdit controller is
                // called by AJAX with a GET request.
                trigger.ActionName = "ValidateBudgetRange";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = HttpVerbs.Get;
                MVCViewElementCallActionTrigger _triggerCast = (MVCViewElementCallActionTrigger)(trigger);
                // The arguments find their elements through lambdas, so _cbxFromValueGen need not
                // exist yet when this runs, as long as it is set before the arguments are read.
                _triggerCast.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // Both range bounds are sent, fromValue and toValue, so the action
                                // can check them as a pair and not just the edited box.
                                Name = "fromValue", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () =>
                                    {
                                        return this._cbxFromValueGen;
                                    }
, 
                                    AddEncodeUri = true, 
                                }

                            }
, 
                            new MVCViewArgument {
                                Name = "toValue", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () =>
                                    {
                                        return this._cbxToValueGen;
                                    }
, 
                                    AddEncodeUri = true, 
                                }

                            }
                });
                _cbxToValueGenOnChangeTriggers.Add(_triggerCast);
                // A NodeId is attached only when a dossier exists and the node is present and
                // enabled; a disabled node gets no identifier named after this box.
                if ((this.Model.CurrentDossier.HasValue && ((this.Model.CurrentDossier.Value.BasePriceTo != null) && this.Model.CurrentDossier.Value.BasePriceTo.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier cbxToValueGenNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.BasePriceTo);
                    cbxToValueGenNodeId.Name = "cbxToValueGen";
                    this.Model.CurrentDossier.Value.BasePriceTo.NodeId = cbxToValueGenNodeId;
                }

                this.GetServiceActionConfiguration(new string[] {
                        "ProcedureEdit.ValidateBudgetRange"
                }
                , this._cbxToValueGen);
                // The registry key differs from the element Id, so code that looks elements up
                // must use the key.
                this.AddViewElementInstance("ToValueGen", this._cbxToValueGen);
            }

        }

        public virtual void InitializeTableRangeRow1Cell3RangeTableRow1Cell4Element()
        {
            if ((this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4 == null))
            {
                // This cell has the Validation CSS class and gets no children here.
                this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblTableRange_trRow1_tdCell3_tblRangeTable_trRow1_tdCell4", 
                    CssClass = "Validation", 
                    ParentElement = this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1, 
                }

;
                this.AddViewElementInstance("TableRangeRow1Cell3RangeTableRow1Cell4", this._tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4);
            }

        }

        public virtual void InitializeTableRangeRow1Cell4Element()
        {
            if ((this._tblTableRangeTrRow1TdCell4 == null))
            {
                this._tblTableRangeTrRow1TdCell4 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblTableRange_trRow1_tdCell4", 
                    CssClass = "Field", 
                    Width = new Unit("40%"), 
                    ParentElement = this._tblTableRangeTrRow1, 
                }

;
                // A new child collection is created on first initialization, so the cell holds
                // only the drop-down added below.
                this._tblTableRangeTrRow1TdCell4.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The drop-down must be built before it is added; if the two lines were swapped,
                // the Add call would receive a null field.
                this.InitializeCurrencyRangeValueP3GenElement();
                this._tblTableRangeTrRow1TdCell4.ChildElements.Add(this._selCurrencyRangeValueP3Gen);
                this.AddViewElementInstance("TableRangeRow1Cell4", this._tblTableRangeTrRow1TdCell4);
            }

        }

        public virtual void InitializeCurrencyRangeValueP3GenElement()
        {
            if (this._selCurrencyRangeValueP3Gen == null)
            {
                var currentValue = new StringValueWrapper("");
                this._selCurrencyRangeValueP3Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selCurrencyRangeValueP3Gen")
                {
                    Controller = this, 
                    Id = "selCurrencyRangeValueP3Gen", 
                    Name = "selCurrencyRangeValueP3Gen", 
                    ValueNode = () =>
                    {
                        // Like the other ValueNode lambdas, this resolves the currency range code
                        // when the element asks for it and not at construction.
                        return this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode;
                    }, 
                    ParentElement = this._tblTableRangeTrRow1TdCell4, 
                    HelpText = currentValue, 
                    Title = currentValue, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, 
                }

;
                // Each entry of GetCurrenciesRefDataList becomes one option, with the currency
                // description as its text and its code as its value. Selected is true only when
                // the dossier's range code has a value equal to that item's code, so at most the
                // matching currencies are preselected, and none are when the range code is empty.
                this._selCurrencyRangeValueP3Gen.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(this.Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>((CurrencyRefDataModelValueNode item) => new MVCViewOption(null)
                {
                    Text = new StringValueWrapper(item.Value.Description.Value), 
                    Value = item.Value.Code, 
                    Selected = this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.HasValue
                        && this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.Value.Equals(item.Value.Code.Value), 
                }));
                // As for the to-value box, the identifier is set only for an existing, enabled
                // range-code node, and it carries the drop-down's name.
                if ((this.Model.CurrentDossier.HasValue && ((this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode != null) && this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier selCurrencyRangeValueP3GenNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode);
                    selCurrencyRangeValueP3GenNodeId.Name = "selCurrencyRangeValueP3Gen";
                    this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.NodeId = selCurrencyRangeValueP3GenNodeId;
                }

                // The drop-down is registered under its key only on first creation, together with
                // its parent cell link and option creator.
                this.AddViewElementInstance("CurrencyRangeValueP3Gen", this._selCurrencyRangeValueP3Gen);
            }

        }

        #endregion
    }
}

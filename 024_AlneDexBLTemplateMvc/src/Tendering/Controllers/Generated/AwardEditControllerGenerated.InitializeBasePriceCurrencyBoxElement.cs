/*
 * Builds the award edit page's view elements on demand: two read-only currency boxes for the
 * procedure request's base price and the award total, a break line, and two container divs whose
 * visibility is recomputed from the model. Each initializer does its work only while its backing
 * field is still null. It then sets the controller, id and parent, stores the element in the
 * field, and registers it with AddViewElementInstance under a fixed key. Container initializers
 * assign their own field before calling the child's initializer, so the child picks up a non-null
 * parent. They then add the child's field to ChildElements.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Creates the base price box once. Calling it again leaves the existing box untouched and
        /// registers nothing new.
        /// </summary>
        public virtual void InitializeBasePriceCurrencyBoxElement()
        {
            if ((_cbxBasePriceCurrencyBox == null))
            {
                // A single empty wrapper serves as both help text and title, so the box shows
                // neither.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                MvcViewCurrencyBox cbxBasePriceCurrencyBox = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxBasePriceCurrencyBox");
                cbxBasePriceCurrencyBox.Controller = this;
                cbxBasePriceCurrencyBox.Id = "cbxBasePriceCurrencyBox";
                cbxBasePriceCurrencyBox.Name = "cbxBasePriceCurrencyBox";
                // ValueNode is a delegate, so it reads BasePrice again each time it is invoked.
                // The Value assigned below is the node captured at initialization. Both casts
                // throw if CurrentRequest.Value is not a ProcedureRequestModelGenerated.
                cbxBasePriceCurrencyBox.ValueNode = () => ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice;
                cbxBasePriceCurrencyBox.IsEnabled = false;
                // ParentElement takes whatever the container field holds right now. If the
                // container has not been initialized yet, this is null.
                cbxBasePriceCurrencyBox.ParentElement = this._divBasePriceCurrencyBoxContainer;
                cbxBasePriceCurrencyBox.HelpText = stringValueWrapper;
                cbxBasePriceCurrencyBox.Title = stringValueWrapper;
                this._cbxBasePriceCurrencyBox = cbxBasePriceCurrencyBox;
                this._cbxBasePriceCurrencyBox.Value = ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice;
                // Bounds are copied only when BasePrice exists and its bound holds a value. If
                // BasePrice is null, or MinValue is empty, the box keeps its own default minimum.
                if (((((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice != null) 
                            && (((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.MinValue != null)
                            && ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.MinValue.HasValue))
                {
                    this._cbxBasePriceCurrencyBox.MinValue = ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.MinValue;
                }
                if (((((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice != null) 
                            && (((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.MaxValue != null)
                            && ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.MaxValue.HasValue))
                {
                    this._cbxBasePriceCurrencyBox.MaxValue = ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.MaxValue;
                }
                // Both currency boxes take their precision from the same TotalsDecimalPlaces, so
                // the base price and the total display the same number of decimals.
                this._cbxBasePriceCurrencyBox.DecimalDigits = this.Model.TotalsDecimalPlaces;
                // The currency code comes from the buyer dossier, not from the request. This cast
                // throws if CurrentBuyerDossier.Value is another type.
                cbxBasePriceCurrencyBox.CurrencyCode = ((BuyerDossierModelGenerated)this.Model.CurrentBuyerDossier.Value).ProcedureCurrencyCode;
                // The node is tagged only when the request is present and BasePrice is non-null
                // and enabled. The box itself was disabled above regardless, so this flag affects
                // only the node identifier.
                if (((this.Model.CurrentRequest.HasValue 
                            && (((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice != null) 
                            && ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.IsEnabled)))
                {
                    // The identifier links the model node back to this box by the element's name.
                    MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice);
                    elementNodeId.Name = "cbxBasePriceCurrencyBox";
                    ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BasePrice.NodeId = elementNodeId;
                }
                // The registration key differs from the element Id; lookups by key must use
                // "BasePriceCurrencyBox".
                base.AddViewElementInstance("BasePriceCurrencyBox", this._cbxBasePriceCurrencyBox);
            }
        }

        /// <summary>
        /// Same pattern as the base price box, but bound directly to the award total on the model
        /// with no request cast.
        /// </summary>
        public virtual void InitializeTotalAwardValueCurrencyBoxElement()
        {
            if ((_cbxTotalAwardValueCurrencyBox == null))
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                MvcViewCurrencyBox cbxTotalAwardValueCurrencyBox = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxTotalAwardValueCurrencyBox");
                cbxTotalAwardValueCurrencyBox.Controller = this;
                cbxTotalAwardValueCurrencyBox.Id = "cbxTotalAwardValueCurrencyBox";
                cbxTotalAwardValueCurrencyBox.Name = "cbxTotalAwardValueCurrencyBox";
                // The delegate re-reads CurrentAwardTotalValue on each call, so a replaced total
                // object is picked up. The Value set below keeps the object present at
                // initialization.
                cbxTotalAwardValueCurrencyBox.ValueNode = () => this.Model.CurrentAwardTotalValue;
                // These classes style the total as bold, medium-size decimal text.
                cbxTotalAwardValueCurrencyBox.CssClass = "FenlalioNumericSpan DecimalValue Bold font-size-medium";
                cbxTotalAwardValueCurrencyBox.IsEnabled = false;
                cbxTotalAwardValueCurrencyBox.ParentElement = this._divTotalValueInnerContainer;
                cbxTotalAwardValueCurrencyBox.HelpText = stringValueWrapper;
                cbxTotalAwardValueCurrencyBox.Title = stringValueWrapper;
                this._cbxTotalAwardValueCurrencyBox = cbxTotalAwardValueCurrencyBox;
                this._cbxTotalAwardValueCurrencyBox.Value = this.Model.CurrentAwardTotalValue;
                if (((this.Model.CurrentAwardTotalValue != null) 
                            && (this.Model.CurrentAwardTotalValue.MinValue != null)
                            && this.Model.CurrentAwardTotalValue.MinValue.HasValue))
                {
                    this._cbxTotalAwardValueCurrencyBox.MinValue = this.Model.CurrentAwardTotalValue.MinValue;
                }
                if (((this.Model.CurrentAwardTotalValue != null) 
                            && (this.Model.CurrentAwardTotalValue.MaxValue != null)
                            && this.Model.CurrentAwardTotalValue.MaxValue.HasValue))
                {
                    this._cbxTotalAwardValueCurrencyBox.MaxValue = this.Model.CurrentAwardTotalValue.MaxValue;
                }
                this._cbxTotalAwardValueCurrencyBox.DecimalDigits = this.Model.TotalsDecimalPlaces;
                cbxTotalAwardValueCurrencyBox.CurrencyCode = ((BuyerDossierModelGenerated)this.Model.CurrentBuyerDossier.Value).ProcedureCurrencyCode;
                // No HasValue check on a wrapper is needed here because the total is read straight
                // from the model.
                if (((this.Model.CurrentAwardTotalValue != null) 
                            && (this.Model.CurrentAwardTotalValue.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAwardTotalValue);
                    elementNodeId.Name = "cbxTotalAwardValueCurrencyBox";
                    this.Model.CurrentAwardTotalValue.NodeId = elementNodeId;
                }
                base.AddViewElementInstance("TotalAwardValueCurrencyBox", this._cbxTotalAwardValueCurrencyBox);
            }
        }

        /// <summary>
        /// Adds a break line inside the classification selection fieldset. It is keyed separately
        /// from the fieldset itself.
        /// </summary>
        public virtual void InitializeClassification_Selection_FieldSetBreakLineSelectedLotElement()
        {
            if ((_fdsClassification_Selection_FieldSetBrkBreakLineSelectedLot == null))
            {
                // The break line is built with a null argument and gets only an Id, no Name.
                MVCViewBreakline brkBreakLineSelectedLot = new MVCViewBreakline((string)null);
                brkBreakLineSelectedLot.Controller = this;
                brkBreakLineSelectedLot.Id = "fdsClassification_Selection_FieldSet_brkBreakLineSelectedLot";
                brkBreakLineSelectedLot.ParentElement = this._fdsClassification_Selection_FieldSet;
                this._fdsClassification_Selection_FieldSetBrkBreakLineSelectedLot = brkBreakLineSelectedLot;
                base.AddViewElementInstance("Classification_Selection_FieldSetBreakLineSelectedLot", this._fdsClassification_Selection_FieldSetBrkBreakLineSelectedLot);
            }
        }

        /// <summary>
        /// Builds the evaluation container and, through it, the comparative evaluation include.
        /// </summary>
        public virtual void InitializeEvaluationAreaElement()
        {
            if ((_divEvaluationArea == null))
            {
                MVCViewDiv divEvaluationArea = new MVCViewDiv((string)null);
                divEvaluationArea.Controller = this;
                divEvaluationArea.Id = "divEvaluationArea";
                // Visibility is a delegate evaluated on each read. A missing wrapper value gives
                // false; otherwise the inner boolean decides.
                divEvaluationArea.IsVisible = new DelegateValueWrapper<bool?>(
                            () => ((bool?)(((this.Model.IsEvaluationAreaVisible.HasValue 
                                            && this.Model.IsEvaluationAreaVisible.Value.Value)))));
                divEvaluationArea.ParentElement = this._fdsClassification_Selection_FieldSet;
                // The field must be set before the child initializer runs, because that
                // initializer reads _divEvaluationArea as its parent.
                this._divEvaluationArea = divEvaluationArea;
                // A fresh collection is assigned, so the div starts with exactly the children
                // added below.
                this._divEvaluationArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComparativeEvaluationTreeElement();
                // If the include was already initialized earlier, its existing instance is added.
                // Its ParentElement then reflects whatever _divEvaluationArea held at that earlier
                // time.
                this._divEvaluationArea.ChildElements.Add(this._incComparativeEvaluationTree);
                base.AddViewElementInstance("EvaluationArea", this._divEvaluationArea);
            }
        }

        /// <summary>
        /// Creates the include that embeds the comparative evaluation grid controller and model
        /// inside this page.
        /// </summary>
        public virtual void InitializeComparativeEvaluationTreeElement()
        {
            if ((_incComparativeEvaluationTree == null))
            {
                MVCViewInclude<ComparativeEvaluationGridController, ComparativeEvaluationGridModel, AwardEditModel> incComparativeEvaluationTree = new MVCViewInclude<ComparativeEvaluationGridController, ComparativeEvaluationGridModel, AwardEditModel>("");
                incComparativeEvaluationTree.Controller = this;
                incComparativeEvaluationTree.Id = "incComparativeEvaluationTree";
                incComparativeEvaluationTree.Name = "incComparativeEvaluationTree";
                incComparativeEvaluationTree.ParentElement = this._divEvaluationArea;
                // The render target id matches the key under which the parent div is registered.
                incComparativeEvaluationTree.RenderElementId = "EvaluationArea";
                this._incComparativeEvaluationTree = incComparativeEvaluationTree;
                // The model creator receives the Model reference current at initialization, not a
                // delegate.
                this._incComparativeEvaluationTree.ModelCreator = new AwardEditComparativeEvaluationTreeModelCreator(this.Model);
                base.AddViewElementInstance("ComparativeEvaluationTree", this._incComparativeEvaluationTree);
            }
        }

        /// <summary>
        /// Builds the party qualification container, which wraps the party qualification fieldset.
        /// </summary>
        public virtual void InitializePartyQualificationAreaElement()
        {
            if ((_divPartyQualificationArea == null))
            {
                MVCViewDiv divPartyQualificationArea = new MVCViewDiv((string)null);
                divPartyQualificationArea.Controller = this;
                divPartyQualificationArea.Id = "divPartyQualificationArea";
                // Visible only for a saved award of Evaluation type. object.Equals compares boxed
                // values, so an IsNew that is not exactly false hides the div. For example, IsNew
                // true hides it, and so does a null AwardType value.
                divPartyQualificationArea.IsVisible = new DelegateValueWrapper<bool?>(
                            () => ((bool?)((object.Equals(this.Model.CurrentAward.Value.IsNew, false) 
                                            && object.Equals(((AwardModelGenerated)this.Model.CurrentAward.Value).AwardType.Value, AwardTypeDataContract.Evaluation)))));
                divPartyQualificationArea.ParentElement = this._fdsClassification_Selection_FieldSet;
                this._divPartyQualificationArea = divPartyQualificationArea;
                this._divPartyQualificationArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer runs before the add, so the field added below is expected
                // to hold the fieldset.
                this.InitializePartyQualificationElement();
                this._divPartyQualificationArea.ChildElements.Add(this._fdsPartyQualification);
                // Registered under "PartyQualificationArea", alongside the child registrations
                // done by the initializers called above.
                base.AddViewElementInstance("PartyQualificationArea", this._divPartyQualificationArea);
            }
        }
    }
}

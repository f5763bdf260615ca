/*
 * Adjusts the generated controller's element initializers for the amendment form of a change
 * request. Each override runs the base initializer first, then changes enabled or read-only state,
 * attributes, placeholders or client script items using the model's current amendment and current
 * request. The math engine hooks bind the settings wrapper's id, a delegated change trigger and
 * JSON model factories, so the client-side ProcedureRequestEngine.onChange fires for inputs and
 * selects inside that wrapper. The compliance wages override takes the bounds off the model node
 * during the base call and puts them back afterwards.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine;
    using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Date names compared against the amendment's editable past dates; it has to be filled
        /// before InitializeAuctionPublishParticipantsDateTimeGenElement runs, because Contains is
        /// called on it there.
        /// </summary>
        List<string> auctionsDates;

     /// <summary>
     /// Affects only schedule amendments. If any editable past date name is in auctionsDates, the
     /// picker is forced on and the past-date check is skipped. Otherwise a publish time already
     /// passed disables it, and the base state is kept in every other case.
     /// </summary>
     public override void InitializeAuctionPublishParticipantsDateTimeGenElement()
        {
            base.InitializeAuctionPublishParticipantsDateTimeGenElement();
            if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)
            {
                if (Model.AmendmentEditablePastDates.HasValue && Model.AmendmentEditablePastDates.Value.Any())
                {
                    // Each entry is cast to string so it can be matched against the string list.
                    if (Model.AmendmentEditablePastDates.Value.Any(s => auctionsDates.Contains((string)s)))
                    {
                        _dtmbAuctionPublishParticipantsDateTimeGen.IsEnabled = true;
                        return;
                    }
                }
                // The compare uses UtcNow, so the stored time must be UTC. For example, a publish
                // time of 09:00 UTC checked at 10:00 UTC disables the picker.
                if (Model.CurrentRequest.Value.AuctionPublishParticipantsDateTime.Value < DateTime.UtcNow)
                    _dtmbAuctionPublishParticipantsDateTimeGen.IsEnabled = false;
            }   
        }

        public override void InitializeAdvancePaymentsPercentageAmendmentFieldElement()
        {
            base.InitializeAdvancePaymentsPercentageAmendmentFieldElement();
            // Uses the MinValue and MaxValue that the base initializer set. With 0 and 30 this
            // gives "Values between 0 and 30", or the translated sentence when one exists.
            _nbxAdvancePaymentsPercentageAmendmentField.PlaceHolder = new StringValueWrapper(string.Format(TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.ValuesBetween", SentenceTypeDataContract.SentenceMessage, "Values between {0} and {1}"), _nbxAdvancePaymentsPercentageAmendmentField.MinValue.Value, _nbxAdvancePaymentsPercentageAmendmentField.MaxValue.Value));
        }
        /// <summary>
        /// Runs only when a current request exists. When the data sheet type has a JsMathEngine, it
        /// registers a RequestDataModel factory, the change trigger and a ProcedureRequestModel
        /// factory. UpdateProcedureFormatSettings runs even when no engine is found.
        /// </summary>
        public override void InitializeViewActions()
        {
            base.InitializeViewActions();
            if (Model.CurrentRequest.HasValue)
            {
                var engine = JsMathEngine.GetEngine(Model.DataSheetType.Value.Value) as JsMathEngine;
                if (engine != null)
                {       
                    var requestDataJsonMathModelFactory = new MathJsonModelFactory();
                    requestDataJsonMathModelFactory.JsonModel = Model.CurrentRequestData.Value.GetJsonModel(engine);
                    requestDataJsonMathModelFactory.MathModelClassName = "RequestDataModel";                    
                    AddJavaScriptActionItem(requestDataJsonMathModelFactory);

                    var modelChangedMathTriggerItem = new DelegateTriggerItem();
                    // Uses the same model key that InitializeRequestSettingsWrapperElement gives
                    // the wrapper as its fixed id, so the delegated handler attaches to that
                    // container.
                    modelChangedMathTriggerItem.ElementId = Model.GetModelKey(Model.DataSheetType.Value.Value);
                    modelChangedMathTriggerItem.Method = "ProcedureRequestEngine.onChange";
                    modelChangedMathTriggerItem.Selector = "input, select";
                    modelChangedMathTriggerItem.Trigger = "change";
                    var jsonMathModelFactory = new MathJsonModelFactory();
                    jsonMathModelFactory.JsonModel = Model.GetJsonModel(engine);
                    jsonMathModelFactory.MathModelClassName = "ProcedureRequestModel";
                    // The trigger item is added before the procedure model factory.
                    AddJavaScriptActionItem(modelChangedMathTriggerItem);
                    AddJavaScriptActionItem(jsonMathModelFactory);
                }
                UpdateProcedureFormatSettings();
            }
        }

        public override void InitializeRequestSettingsWrapperElement()
        {
            base.InitializeRequestSettingsWrapperElement();

            // Marks the wrapper as a context element and fixes its id to the data sheet model key,
            // so script triggers can target it by that id.
            this._divRequestSettingsWrapper.IsContextElement = true;
            this._divRequestSettingsWrapper.HasFixedId = BooleanValueWrapper.TRUE;
            this._divRequestSettingsWrapper.Id = Model.GetModelKey(Model.DataSheetType.Value.Value);

            var engine = JsMathEngine.GetEngine(Model.DataSheetType.Value.Value) as JsMathEngine;
            if (engine != null)
            {
                
                var modelChangedMathTriggerItem = new DelegateTriggerItem();
                modelChangedMathTriggerItem.ElementId = _divRequestSettingsWrapper.Id;
                modelChangedMathTriggerItem.Method = "ProcedureRequestEngine.onChange";
                modelChangedMathTriggerItem.Selector = "input, select";
                modelChangedMathTriggerItem.Trigger = "change";
                var jsonMathModelFactory = new MathJsonModelFactory();
                jsonMathModelFactory.JsonModel = Model.GetJsonModel(engine);
                jsonMathModelFactory.MathModelClassName = "ProcedureRequestModel";
                AddJavaScriptActionItem(modelChangedMathTriggerItem);
                AddJavaScriptActionItem(jsonMathModelFactory);
            }
        }


        public override void InitializeUsePriceListValuesElement()
        {
            base.InitializeUsePriceListValuesElement();
            // The data-prop attribute exposes this checkbox to client script under the name
            // UsePLValues.
            this._chkUsePriceListValues.Attributes["data-prop"] = "UsePLValues";
            // DisableIfOnOpeningPhase gets the current enabled state and returns the state to
            // apply, so it can switch the checkbox off but does not enable it here.
            this._chkUsePriceListValues.IsEnabled = DisableIfOnOpeningPhase(this._chkUsePriceListValues.IsEnabled);
        }

        public override void InitializeDefineBasePriceP2GenElement()
        {
            base.InitializeDefineBasePriceP2GenElement();
            _rdbgDefineBasePriceP2Gen.ContextVariableName = "DefBasePrice";
            _rdbgDefineBasePriceP2Gen.IsEnabled = DisableIfOnOpeningPhase(this._rdbgDefineBasePriceP2Gen.IsEnabled);
        }

        public override void InitializeBasePriceElement()
        {
            base.InitializeBasePriceElement();
            var usePriceListValues = Model.CurrentAmendment.Value.UsePriceListValues.Value.GetValueOrDefault();
            var priceBoundariesPerLot = Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value.GetValueOrDefault();
            var defineLots = Model.CurrentAmendment.Value.DefineLots.Value.GetValueOrDefault();
            // Read-only when price list values are used, or when price boundaries are per lot and
            // lots are defined. For example, false, true and false keeps it editable.
            this._cbxBasePrice.IsReadOnly = usePriceListValues || (priceBoundariesPerLot && defineLots);
            this._cbxBasePrice.Attributes["data-prop"] = "BasePrice";

            // The decimal places come from TotalsDecimalPlaces and default to 2 when the wrapper
            // is null or has no value.
            if (Model.CurrentRequest.Value.TotalsDecimalPlaces != null)
            {
                _cbxBasePrice.DecimalDigits = new ShortValueWrapper(Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.GetValueOrDefault(2));
            }
            else
            {
                _cbxBasePrice.DecimalDigits = new ShortValueWrapper(2);
            }

            _cbxBasePrice.FixedDecimalDigits = BooleanValueWrapper.TRUE;
            if (_cbxBasePrice.IsReadOnly)
            {
                // Model binds are updated while binding is still allowed, and then value binding
                // is switched off for the read-only box.
                _cbxBasePrice.UpdateModelBinds();
                _cbxBasePrice.AvoidValueBinding = BooleanValueWrapper.TRUE;
                _cbxBasePrice.Attributes["readonly"] = "readonly";
                // Adds both readonly and disabled, so the box also cannot be focused or edited on
                // the client.
                _cbxBasePrice.AddAttributes.Add(new StringValueWrapper("disabled"), new StringValueWrapper("disabled"));

            }
            this._cbxBasePrice.IsEnabled = DisableIfOnOpeningPhase(this._cbxBasePrice.IsEnabled);
        }

        public override void InitializeComplianceWagesPercentageAmendmentFieldElement()
        {
            // These hold the node's bounds while the base initializer runs without them.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> minValue = null;
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> maxValue = null;

            var decimalNumberNode = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage;

            if (decimalNumberNode != null && decimalNumberNode.MinValue != null && decimalNumberNode.MinValue.HasValue)
            {
                minValue = decimalNumberNode.MinValue;
                decimalNumberNode.MinValue = null;
            }

            if (decimalNumberNode != null && decimalNumberNode.MaxValue != null && decimalNumberNode.MaxValue.HasValue)
            {
                maxValue = decimalNumberNode.MaxValue;
                decimalNumberNode.MaxValue = null;
            }
            // The base call sees no MinValue or MaxValue on the node, so the generated field takes
            // no range from it.
            base.InitializeComplianceWagesPercentageAmendmentFieldElement();

            if (decimalNumberNode != null)
            {
                // Puts back the saved bounds. A bound wrapper that existed without a value was
                // never saved, so it is replaced by null here.
                decimalNumberNode.MinValue = minValue;
                decimalNumberNode.MaxValue = maxValue;
            }
        }

        public override void InitializeSeriousnessMinWagesAmendmentFieldCellElement()
        {
            base.InitializeSeriousnessMinWagesAmendmentFieldCellElement();
            // A required marker is added only when SeriousnessMinWagesCheck is true.
            if (Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value == true)
            {
                MVCViewSpan customSpanRequired = null;
                // The span id comes from the cell id, so each cell gets its own marker id.
                customSpanRequired = new MVCViewSpan(null) { Id = "customSpanRequired_" + this._tdSeriousnessMinWagesAmendmentFieldCell.Id };

                // The marker is a red asterisk written as raw HTML in the span text.
                customSpanRequired.Text = new StringValueWrapper(" <font style=\"color:red\">*</font>");

                this._tdSeriousnessMinWagesAmendmentFieldCell.ChildElements.Add(customSpanRequired);

            }
        }
    }
}

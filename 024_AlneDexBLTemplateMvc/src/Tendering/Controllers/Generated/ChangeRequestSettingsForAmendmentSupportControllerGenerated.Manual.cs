/*
 * Builds the view elements for the amortization plan part of an amendment change-request page. The
 * per-row methods return a new disabled numeric box and an "Edit" link for one plan grid row, with
 * IDs suffixed by the row index. The section-level methods create the total div with its sum span,
 * and the actions div with its remove and add buttons. Each section-level method stores its
 * element in a field, creates it only on the first call and registers it by name. The row cell
 * field `_trAmortizationPlanRowTdAmortizationPlanCell2` should be set before the section methods
 * run, because it becomes the parent of both divs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Base;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Services = Fenlalio.CommonLibrary.Services;
    using ReferenceData = Fenlalio.ReferenceData;
    using BLService = AlneDex.BLTemplate.Services.Contracts;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;

    /// <summary>
    /// Generated controller
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// create amortizationValue editor
        /// </summary>
        /// <returns>created element</returns>
        public virtual MvcViewNumericBox InitializeAmortizationValueElement(MVCViewElement amortizationValueColColumn, BLModels.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            // One empty wrapper serves as both help text and title, so the box shows no tooltip
            // text.
            var textValuesWrapper = new StringValueWrapper("");

            // The ID and Name end in the row index, so every grid row gets its own element, e.g.
            // row 2 yields "nbxAmortizationValue_2". IsEnabled is false, so the value is shown but
            // not edited here.
            var instanceOfAmortizationValue = new MvcViewNumericBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxAmortizationValue@")
            {
                Controller = this,
                Id = string.Format("nbxAmortizationValue_{0}", rowIdxAmortizantionPlanGrid),
                Name = string.Format("nbxAmortizationValue_{0}", rowIdxAmortizantionPlanGrid),
                ValueNode = () => item.Value.AmortizationValue,
                CssClass = "FullWidth maxWidthMax",
                IsEnabled = false,
                ParentElement = amortizationValueColColumn,
                MaskType = NumberDataMask.Decimal,
                HelpText = textValuesWrapper,
                Title = textValuesWrapper
            };

            // The bounds are copied from the node only when the node exists and the bound holds a
            // value, so missing limits leave the box's defaults untouched.
            instanceOfAmortizationValue.Value = item.Value.AmortizationValue;
            if (item.Value.AmortizationValue != null && item.Value.AmortizationValue.MinValue != null && item.Value.AmortizationValue.MinValue.HasValue)
            {
                instanceOfAmortizationValue.MinValue = item.Value.AmortizationValue.MinValue;
            }
            if (item.Value.AmortizationValue != null && item.Value.AmortizationValue.MaxValue != null && item.Value.AmortizationValue.MaxValue.HasValue)
            {
                instanceOfAmortizationValue.MaxValue = item.Value.AmortizationValue.MaxValue;
            }
            // Only an enabled node gets an identifier, and its Name equals the box's Id. This ties
            // the model node to the element rendered for the same row.
            if (item.HasValue && item.Value.AmortizationValue != null && item.Value.AmortizationValue.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.AmortizationValue);
                id.Name = string.Format("nbxAmortizationValue_{0}", rowIdxAmortizantionPlanGrid);
                item.Value.AmortizationValue.NodeId = id;
            }
            return instanceOfAmortizationValue;
        }

        /// <summary>
        /// create editLinkP3Gen editor
        /// </summary>
        /// <returns>created element</returns>
        public virtual MVCViewLink InitializeEditLinkP3GenElement(MVCViewElement paymentRowEditColumn, BLModels.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            // The single "Edit" wrapper supplies the link's visible text, help text and title.
            var textValuesWrapper = new StringValueWrapper("Edit");

            var instanceOfEditLink = new MVCViewLink(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkEditLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkEditLinkP3Gen_{0}", rowIdxAmortizantionPlanGrid),
                ParentElement = paymentRowEditColumn,
                HelpText = textValuesWrapper,
                Title = textValuesWrapper,
                Text = textValuesWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
            };
            // For a format wrapper, each format value becomes an entry with an empty displayText
            // and its label text, which is empty when the value has none. The list is serialized
            // into the data-sentencevalues HTML attribute.
            if (instanceOfEditLink.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var wrapper = instanceOfEditLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    values.Add(new { displayText = String.Empty, labelText = value.HasValue ? value.Value : String.Empty });
                }
                instanceOfEditLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // A click opens the AmortizationPlanEdit controller's UpdatePlan action in a 700×230
            // modal. Escape does not close it, but clicking the overlay does. When the dialog
            // finishes, it calls back to this controller's OnAmortizationPlanAdded action.
            instanceOfEditLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "AmortizationPlanEdit",
                DialogHeight = 230,
                DialogWidth = 700,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "AmortizationPlanEdit",
                ActionName = "UpdatePlan",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The model key and the row's payment ID tell the dialog which model and
                        // which plan entry to edit. The callback URL is built from the key's inner
                        // Value.
                        Name = "modelKey", Value = this.Model.ModelKey
                    },
                    new MVCViewArgument()
                    {
                        Name = "amortizationID", Value = item.Value.PaymentId
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnAmortizationPlanAdded")
            });
            // The link is passed along with the "Controller.Action" name of the dialog it opens.
            GetServiceActionConfiguration(new List<string> {"AmortizationPlanEdit.UpdatePlan"}, instanceOfEditLink);
            return instanceOfEditLink;
        }

        /// <summary>
        /// create amortizanPlanTotal editor
        /// </summary>
        public virtual void InitializeAmortizanPlanTotalElement()
        {
            // The null check makes repeated calls return early, so the div is built and registered
            // only once.
            if (null == _divAmortizanPlanTotal)
            {
                _divAmortizanPlanTotal = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divAmortizanPlanTotal",
                    CssClass = "InlineBlock FullWidth",
                    ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2
                };
                // The child collection must exist before the span is added to it.
                _divAmortizanPlanTotal.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The div field is already assigned at this point, so the span initializer can use
                // it as the span's ParentElement.
                InitializeAmortizanPlanTotalSpanElement();
                _divAmortizanPlanTotal.ChildElements.Add(_spnAmortizanPlanTotalSpan);
                AddViewElementInstance("AmortizanPlanTotal", _divAmortizanPlanTotal);
            }
        }

        /// <summary>
        /// create amortizanPlanTotalSpan editor
        /// </summary>
        public virtual void InitializeAmortizanPlanTotalSpanElement()
        {
            if (null == _spnAmortizanPlanTotalSpan)
            {
                // IsVisible is a delegate and is evaluated each time it is read, not once. The
                // span shows only when FinancialSettings, the amortization plan and their values
                // are all non-null and the plan has at least one child node. An amendment whose
                // plan has zero rows hides the total.
                _spnAmortizanPlanTotalSpan = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnAmortizanPlanTotalSpan",
                    CssClass = "pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return Model.CurrentAmendment.Value.FinancialSettings != null && Model.CurrentAmendment.Value.FinancialSettings.Value != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0; }),
                    ParentElement = _divAmortizanPlanTotal
                };
                // The sum text is taken once, when the span is first created.
                _spnAmortizanPlanTotalSpan.Text = GetAmortizationPlanSum();
                // This builds the same data-sentencevalues attribute as the edit link, with one
                // entry per format value.
                if(_spnAmortizanPlanTotalSpan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _spnAmortizanPlanTotalSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        values.Add(new { displayText = String.Empty, labelText = value.HasValue ? value.Value : String.Empty });
                    }
                    _spnAmortizanPlanTotalSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Registration uses a fixed name, so only one total span exists per controller
                // instance.
                AddViewElementInstance("AmortizanPlanTotalSpan", _spnAmortizanPlanTotalSpan);
            }
        }

        /// <summary>
        /// create amortizanPlanActions editor
        /// </summary>
        public virtual void InitializeAmortizanPlanActionsElement()
        {
            // The same build-once guard applies to the actions container.
            if (null == _divAmortizanPlanActions)
            {
                _divAmortizanPlanActions = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divAmortizanPlanActions",
                    ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2
                };
                _divAmortizanPlanActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The remove button is added before the add button, so the two render in that
                // order.
                InitializeAmortizationPlanRemoveElement();
                _divAmortizanPlanActions.ChildElements.Add(_btnAmortizationPlanRemove);
                InitializeAmortizationPlanAddElement();
                _divAmortizanPlanActions.ChildElements.Add(_btnAmortizationPlanAdd);
                AddViewElementInstance("AmortizanPlanActions", _divAmortizanPlanActions);
            }
        }
    }
}

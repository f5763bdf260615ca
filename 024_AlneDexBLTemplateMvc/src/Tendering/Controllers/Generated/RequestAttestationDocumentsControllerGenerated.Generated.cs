/*
 * Builds the two view elements shown for each row of an administrative document template list: a
 * "Year(s):" button that opens a period-selection dialog, and a label that shows the row's period
 * text. Both methods take the parent element, the row's value node and the row index, and put the
 * index into the element Id so each row's elements get distinct Ids. Both elements share one
 * visibility rule: the row's template must be selected and its periodicity already defined. The
 * label also stamps its Id onto the row's PeriodLabel node so the node and the rendered label
 * carry the same name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using vcl = Fenlalio.CommonLibrary;
using stf = AlneDex.Services.Marketplace.Contracts;
using ts = AlneDex.BLTemplate.Services.Contracts;
using mvc = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using tcs = AlneDex.CommonBusiness.Services.Contracts;
using stc = AlneDex.Services.Community.Contracts;
using stcl = Fenlalio.CommonLibrary.Services.Contracts;
using cbmvc = AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : mvc.ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        #region Public Methods

        /// <summary>
        /// Initializes the InitializePeriodsLabelBtn Button element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxAdministrativeDocumentTemplate">Index of the row administrative document template.</param>
        public virtual MVCViewButton InitializePeriodsLabelBtnElement(MVCViewElement parent, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // One wrapper feeds the help text, the title and the text, so all three show the same
            // caption.
            var textPeriodsLabelBtn = new StringValueWrapper("Year(s):");

            // The Id embeds the row index, e.g. row 3 gives "btnPeriodsLabelBtn_3". Visibility is
            // a delegate, so it reads the row's values each time it is evaluated. It yields false
            // unless DocumentTemplateSelected has a value that is true, and otherwise returns
            // AlreadyDefinedPeriodicity.
            var periodsLabelBtnElement = new MVCViewButton("BusinessLine.Tendering.RequestAttestationDocuments.btnPeriodsLabelBtn@")
            {
                Controller = this,

                Id = string.Format("btnPeriodsLabelBtn_{0}", rowIdxAdministrativeDocumentTemplate),
                CssClass = "BackgroundTransparent Blue_1 Underline BorderNone trnMarginRight2 PaddingTop0 PaddingBottom0 MarginNone",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value ? item.Value.AlreadyDefinedPeriodicity.Value.Value : false),
                ParentElement = parent,
                HelpText = textPeriodsLabelBtn,
                Title = textPeriodsLabelBtn,
                Text = textPeriodsLabelBtn,
            };

            // For a format wrapper, each format value becomes an object with an empty id and its
            // value as defaultValue, or an empty string when the value is absent. For example,
            // values "2" and a missing one serialize to
            // [{id:"",defaultValue:"2"},{id:"",defaultValue:""}] in data-sentencevalues.
            if (periodsLabelBtnElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceWrapper = periodsLabelBtnElement.Text as StringFormatValueWrapper;
                foreach (var item1 in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        id = "",
                        defaultValue = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                periodsLabelBtnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // Fragment to handle status
            #region Status
            {
                // The click trigger is attached only when the template list is enabled; otherwise
                // the button gets no click action.
                if (base.Model.AdministrativeDocumentTemplateListAux.IsEnabled)
                {
                    // The dialog loads the Update action of SelectPeriodForAttestation with the
                    // row's time measurement, request attestation id and template name, plus
                    // documentControl fixed to false. Its callback URL, built from the model key,
                    // points at this controller's HandlePeriodChange action.
                    periodsLabelBtnElement.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "HandlePeriodChangeModal",
                        Title = base.Model.SelectPeriodForAttestationModalTitle,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "SelectPeriodForAttestation",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument {Name = "timeMeasurement", Value = item.Value.TimeMeasurement},
                            new MVCViewArgument {Name = "requestAttestationId", Value = item.Value.RequestAttestationId},
                            new MVCViewArgument {Name = "documentTemplateName", Value = item.Value.DocumentTemplateName},
                            new MVCViewArgument {Name = "documentControl", Value = new BooleanValueWrapper(false)}
                        },
                        CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "RequestAttestationDocuments", "HandlePeriodChange")
                    });
                }
            }
            #endregion
            // The "SelectPeriodForAttestation.Update" action is registered against the button
            // whether or not the click trigger was added above.
            GetServiceActionConfiguration(new[] {"SelectPeriodForAttestation.Update"}, periodsLabelBtnElement);
            return periodsLabelBtnElement;
        }

        /// <summary>
        /// Initializes the InitializeDocumentValidationPeriodLabelPeriods Label element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxAdministrativeDocumentTemplate">Index of the row administrative document template.</param>
        public virtual MVCViewLabel InitializeDocumentValidationPeriodLabelPeriodsElement(MVCViewElement parent, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // The Id embeds the row index, e.g. row 0 gives
            // "divDocumentValidationPeriod_0_lblLabelPeriods". ValueNode binds the label to the
            // row's PeriodLabel through a delegate. Visibility follows the same rule as the period
            // button.
            var documentValidationPeriodLabelPeriodsElement = new MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("divDocumentValidationPeriod_{0}_lblLabelPeriods", rowIdxAdministrativeDocumentTemplate),
                ValueNode = () => item.Value.PeriodLabel,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value ? item.Value.AlreadyDefinedPeriodicity.Value.Value : false),
                ParentElement = parent,
            };

            // Text is null when the row or its PeriodLabel has no value, so an empty row renders
            // an empty label.
            documentValidationPeriodLabelPeriodsElement.Text = item.HasValue && item.Value.PeriodLabel.HasValue ? item.Value.PeriodLabel : null;
            
            // This is the same sentence-value serialization as for the button, applied to the
            // label's text.
            if (documentValidationPeriodLabelPeriodsElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceWrapper = documentValidationPeriodLabelPeriodsElement.Text as StringFormatValueWrapper;
                foreach (var item1 in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        id = "",
                        defaultValue = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                documentValidationPeriodLabelPeriodsElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A node identifier is assigned only when PeriodLabel exists and is enabled. Its Name
            // repeats the label's Id format, so the node and the label element share one name.
            if (item.HasValue && item.Value.PeriodLabel != null && item.Value.PeriodLabel.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.PeriodLabel);
                nodeId.Name = string.Format("divDocumentValidationPeriod_{0}_lblLabelPeriods", rowIdxAdministrativeDocumentTemplate);
                item.Value.PeriodLabel.NodeId = nodeId;
            }
            return documentValidationPeriodLabelPeriodsElement;
        }

        #endregion
    }
}

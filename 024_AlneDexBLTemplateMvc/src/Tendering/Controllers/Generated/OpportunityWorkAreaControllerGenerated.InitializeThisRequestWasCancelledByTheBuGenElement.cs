/*
 * Builds part of the view-element tree for the opportunity work area page: a span with the buyer's
 * cancellation message, the top-left container of the dossier main-info detail box, its
 * opportunity-phase block, and that block's title span. Each Initialize method creates its element
 * only while its backing field is null, links it to this controller and to a parent element field,
 * and registers it under a key with AddViewElementInstance. Container methods assign their own
 * field first and then call each child initializer and add that child's field to ChildElements. So
 * the calls decide the child order, and children see a non-null parent.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        /// <summary>
        /// Fills the "{0} on {1}" message with the cancelling company name and the cancellation
        /// date converted to the current user's time zone. Either value becomes an empty string
        /// when the model has none. The date is a nested nullable, so the outer HasValue and the
        /// inner Value.HasValue must both be true before ConvertToTimeZone runs.
        /// </summary>
        public virtual void InitializeThisRequestWasCancelledByTheBuGenElement()
        {
            // Lazy guard: after the first call the model is not read again, so later model changes
            // do not reach this span.
            if (this._spnThisRequestWasCancelledByTheBuGen == null)
            {
                // HelpText and Title share this one wrapper instance. Text below gets its own
                // wrapper built from the same format string and values.
                StringFormatValueWrapper helpText = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        new StringValueWrapper(this.Model.RequestCancelationCompanyName.HasValue ? this.Model.RequestCancelationCompanyName.Value : string.Empty),
                        new StringValueWrapper((this.Model.RequestCancelationDate.HasValue && this.Model.RequestCancelationDate.Value.HasValue) ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(this.Model.RequestCancelationDate.Value.Value,this.CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty)
                    })
                };
                // Only this element in the file is constructed with a qualified name string; the
                // divs and the title span pass null. ParentElement takes whatever the table-cell
                // field holds at this moment, which may still be null.
                var spnThisRequestWasCancelledByTheBuGen = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnThisRequestWasCancelledByTheBuGen")
                {
                    Controller = this,
                    Id = "spnThisRequestWasCancelledByTheBuGen",
                    ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2,
                    HelpText = helpText,
                    Title = helpText,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            new StringValueWrapper(this.Model.RequestCancelationCompanyName.HasValue ? this.Model.RequestCancelationCompanyName.Value : string.Empty),
                            new StringValueWrapper((this.Model.RequestCancelationDate.HasValue && this.Model.RequestCancelationDate.Value.HasValue) ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(this.Model.RequestCancelationDate.Value.Value, this.CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty)
                        })
                    },
                };

                // The field is set before the attribute step, but that step still writes through
                // the local variable, which refers to the same instance.
                this._spnThisRequestWasCancelledByTheBuGen = spnThisRequestWasCancelledByTheBuGen;

                // Text was just assigned a StringFormatValueWrapper, so this check is always true
                // here.
                if (this._spnThisRequestWasCancelledByTheBuGen.Text is StringFormatValueWrapper)
                {

                    // One name/value entry per placeholder, in the order {0} then {1}. The values
                    // are recomputed from the model rather than read back from Text, so both must
                    // stay in step if the message changes.
                    var attributeValues2 = new List<object>();
                    // Wraps the company name, then uses it only if the wrapper reports a value,
                    // otherwise an empty string. The name key is always empty.
                    attributeValues2.Add(new { 
                        name = string.Empty,
                        value = (new StringValueWrapper(this.Model.RequestCancelationCompanyName.HasValue ? this.Model.RequestCancelationCompanyName.Value : string.Empty).HasValue ? new StringValueWrapper(this.Model.RequestCancelationCompanyName.HasValue ? this.Model.RequestCancelationCompanyName.Value : string.Empty).Value.ToString() : string.Empty)
                    });
                    // Same fallback for the time-zone-converted date string. It uses the same
                    // ConvertToTimeZone and ToString() call as the visible text, so the attribute
                    // and the text show the same date form.
                    attributeValues2.Add(new
                    {
                        name = string.Empty,
                        value = ((new StringValueWrapper((this.Model.RequestCancelationDate.HasValue && this.Model.RequestCancelationDate.Value.HasValue) ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(this.Model.RequestCancelationDate.Value.Value, this.CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty)).HasValue ? new StringValueWrapper((this.Model.RequestCancelationDate.HasValue && this.Model.RequestCancelationDate.Value.HasValue) ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(this.Model.RequestCancelationDate.Value.Value, this.CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty).Value.ToString() : string.Empty)
                    });
                    var attributeValues = attributeValues2;

                    // The placeholder values go out as JSON in the data-sentencevalues HTML
                    // attribute, apart from the already formatted Text.
                    spnThisRequestWasCancelledByTheBuGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // Registry keys drop the spn/div prefix that the field and Id carry.
                this.AddViewElementInstance("ThisRequestWasCancelledByTheBuGen", this._spnThisRequestWasCancelledByTheBuGen);
            }
        }

        /// <summary>
        /// Builds the left column of the detail box's top area and fills it with six child blocks
        /// in a fixed order.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerTopLeftAreaElement()
        {
            if (this._divDossierMainInfoDetailBoxContainerTopLeftArea == null)
            {
                // Assigned before any child initializer runs, because each child copies this field
                // into its ParentElement at construction.
                this._divDossierMainInfoDetailBoxContainerTopLeftArea = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDossierMainInfoDetailBoxContainerTopLeftArea",
                    CssClass = "DossierMainInfoDetailBoxContainerLeft",
                    ParentElement = this._divDossierMainInfoDetailBoxContainerTop,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // If a child was already initialized earlier, its initializer skips creation, but
                // the existing instance is still added here.
                this.InitializeDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseElement();
                this._divDossierMainInfoDetailBoxContainerTopLeftArea.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperationElement();
                this._divDossierMainInfoDetailBoxContainerTopLeftArea.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategoryElement();
                this._divDossierMainInfoDetailBoxContainerTopLeftArea.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_AmendmentElement();
                this._divDossierMainInfoDetailBoxContainerTopLeftArea.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment);
                // This child's field has no DossierMainInfo prefix, unlike its siblings, so match
                // on the exact field name when reordering.
                this.InitializePublicContractNoticeElement();
                this._divDossierMainInfoDetailBoxContainerTopLeftArea.ChildElements.Add(this._divPublicContractNotice);
                this.InitializeDossierMainInfoDetailBoxContainerTopLeftArea_DescriptionElement();
                this._divDossierMainInfoDetailBoxContainerTopLeftArea.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopLeftArea_Description);

                // Registered after all children are attached, so the registered instance already
                // holds the full child list.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopLeftArea", this._divDossierMainInfoDetailBoxContainerTopLeftArea);
            }
        }

        /// <summary>
        /// Builds the opportunity-phase block, holding the title span followed by the see-request
        /// button.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseElement()
        {
            if (this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase == null)
            {
                // ParentElement is read here, so this block is linked only if the top-left area
                // field was set before the call. The top-left initializer ensures this.
                this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase",
                    CssClass = "DossierMainInfoDetailBoxMarginTopBottom",
                    ParentElement = this._divDossierMainInfoDetailBoxContainerTopLeftArea,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The title span is added before the button, and that order is kept in
                // ChildElements.
                this.InitializeDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpanElement();
                this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan);
                this.InitializeDossierMainInfoSeeRequestButtonElement();
                this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase.ChildElements.Add(this._btnDossierMainInfoSeeRequestButton);

                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase", this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase);
            }
        }

        /// <summary>
        /// Builds the phase title span from the model's DetailBoxTitle, adds placeholder data when
        /// the title is a format wrapper, and sets an ellipsis factor.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpanElement()
        {
            if (this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan == null)
            {
                // Alt always takes DetailBoxTitle, while Text becomes null when the title reports
                // no value.
                this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan",
                    CssClass = "pull-left TextBold TextRules7 ws_ellipsis",
                    Alt = this.Model.DetailBoxTitle,
                    ParentElement = this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase,
                    Text = this.Model.DetailBoxTitle.HasValue ? this.Model.DetailBoxTitle : null,
                };

                // The check is true only when the model's title is itself a
                // StringFormatValueWrapper. A plain wrapper or a null Text skips the attribute.
                if (this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan.Text is StringFormatValueWrapper)
                {
                    List<object> attributeValues;
                    StringFormatValueWrapper stringFormatedValue;

                    attributeValues = new List<object>();
                    stringFormatedValue = this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan.Text as StringFormatValueWrapper;

                    // Adds one entry per format value, keeping its order, and turns missing values
                    // into empty strings. For example, values ["Phase A", missing] become
                    // [{name:"",value:"Phase A"},{name:"",value:""}].
                    foreach (IValueWrapper<string> value in stringFormatedValue.Values)
                    {
                        attributeValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // Uses the same attribute name and serializer as the cancellation span, so
                    // both spans carry their values the same way.
                    this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

                // Goes into AddAttributes, keyed by a StringValueWrapper, not into the Attributes
                // dictionary used above. It is set next to the ws_ellipsis CSS class on this span.
                this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan.AddAttributes[new StringValueWrapper("ellipsisfactor")] = new StringValueWrapper("2.2");

                // Registered last, so the entry already carries both attribute changes.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan", this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan);
            }
        }
    }
}

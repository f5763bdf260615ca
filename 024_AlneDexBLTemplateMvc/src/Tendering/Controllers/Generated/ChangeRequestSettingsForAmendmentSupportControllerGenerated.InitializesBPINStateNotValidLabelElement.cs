/*
 * Builds the view elements for one row of a BPIN grid: a pair of state labels, a consult button, a
 * print-mode consult link and a hidden details popup. Each initializer takes the parent column
 * element, the row's item node and the row index, and the index is appended to every element Id so
 * that rows keep distinct ids. Visibility is set through delegates that read the item's State, so
 * which label or link shows is worked out when visibility is read. The popup is built top-down:
 * the outer div builds the modal div, which builds the fieldset, which builds the details table,
 * and each child is created with its caller as ParentElement and then added to that caller's
 * ChildElements.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region ChangeRequestSettingsForAmendmentSupportControllerGenerated
    /// <summary>
    /// Main generated controller for Change Request Settings For Amendment pages. DO NOT MODIFY!
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializer for lblsBPINStateNotValidLabel MVCViewLabel
        /// </summary>
        public virtual MVCViewLabel InitializesBPINStateNotValidLabelElement(MVCViewElement bPInStateColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // One wrapper instance is assigned to HelpText, Title and Text, so the tooltip, title
            // and visible text all read "Not validated".
            StringValueWrapper labelInformativeText = new StringValueWrapper("Not validated");
            // Row index 3, for example, gives the Id "lblsBPINStateNotValidLabel_3". The
            // visibility delegate shows this label only when the item's state equals invalid. The
            // matching valid label checks for valid, so for any other state neither label shows.
            MVCViewLabel retElem = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblsBPINStateNotValidLabel@")
            {
                Controller = this,
                Id = string.Format("lblsBPINStateNotValidLabel_{0}", rowIdxBPINGrid),
                CssClass = "RedText",
                IsVisible = new DelegateValueWrapper<bool?>(() => ((BPINItemModelValueNode)item).Value.State.Value == StateDataContract.invalid),
                ParentElement = bPInStateColColumn,
                HelpText = ((StringValueWrapper)labelInformativeText),
                Title = ((StringValueWrapper)labelInformativeText),
                Text = ((StringValueWrapper)labelInformativeText),
            };
            // When the text is a format wrapper, its values are written as JSON into a
            // data-sentencevalues attribute, one Key/Value entry per format value.
            if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
            {
                List<object> valuesList = new List<object>();
                foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                {
                    // A value that is not set becomes an empty string rather than being dropped,
                    // so entry positions still line up with the placeholders {0}, {1} and so on.
                    valuesList.Add(new { Key = "", Value = val.HasValue ? val.Value : "" });
                }
                retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The inline float places this label on the same line as the content around it in the
            // state column.
            retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
            return retElem;
        }


        /// <summary>
        /// Initializer for lblBPINStateValidLabel MVCViewLabel
        /// </summary>
        public virtual MVCViewLabel InitializeBPINStateValidLabelElement(MVCViewElement bPInStateColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            StringValueWrapper labelInformativeText = new StringValueWrapper("Validated");
            // This label shows only when the item's state equals valid, which is the opposite of
            // the not-valid label built above.
            MVCViewLabel retElem = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBPINStateValidLabel@")
            {
                Controller = this,
                Id = string.Format("lblBPINStateValidLabel_{0}", rowIdxBPINGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => ((BPINItemModelValueNode)item).Value.State.Value == StateDataContract.valid),
                ParentElement = bPInStateColColumn,
                HelpText = ((StringValueWrapper)labelInformativeText),
                Title = ((StringValueWrapper)labelInformativeText),
                Text = ((StringValueWrapper)labelInformativeText),
            };
            if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
            {
                List<object> valuesList = new List<object>();
                foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                {
                    valuesList.Add(new { Key = "", Value = val.HasValue ? val.Value : "" });
                }
                retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The green colour is set inline here, while the not-valid label takes its colour from
            // the RedText CSS class.
            retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;color:#6eab27;");
            return retElem;
        }


        /// <summary>
        /// Initializer for btnBPINConsultButton MVCViewButton
        /// </summary>
        public virtual MVCViewButton InitializeBPINConsultButtonElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            StringValueWrapper labelInformativeText = new StringValueWrapper("Consult");
            // No IsVisible is set on this button, so its visibility is not tied to the item's
            // state the way the labels are.
            MVCViewButton retElem = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnBPINConsultButton@")
            {
                Controller = this,
                Id = string.Format("btnBPINConsultButton_{0}", rowIdxBPINGrid),
                CssClass = "btn btn-secondary btn-sm pull-left",
                ParentElement = bPINValidationColColumn,
                HelpText = ((StringValueWrapper)labelInformativeText),
                Title = ((StringValueWrapper)labelInformativeText),
                Text = ((StringValueWrapper)labelInformativeText),
            };
            if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
            {
                List<object> valuesList = new List<object>();
                foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                {
                    valuesList.Add(new { Key = "", Value = val.HasValue ? val.Value : "" });
                }
                retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // A click posts back by Ajax to OpenModalDialogBPINConsult on this controller's area
            // and controller. The form is submitted with the request rather than bypassed, and it
            // is blocked while the call runs.
            retElem.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "OpenModalDialogBPINConsult",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The row's item Id travels under the name bPINItemId, so the click
                        // identifies which grid row was consulted.
                        Name = "bPINItemId",
                        Value = item.Value.Id,
                    }
                }),
            });
            // The button and the action key
            // "ChangeRequestSettingsForAmendmentSupport.OpenModalDialogBPINConsult" are passed to
            // the base class's service action configuration before the button is returned.
            base.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.OpenModalDialogBPINConsult" }, retElem);
            return retElem;
        }


        /// <summary>
        /// Initializer for lnkBpinConsultLink MVCViewLink
        /// </summary>
        public virtual MVCViewLink InitializeBpinConsultLinkElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The empty wrapper serves only as help text and title; the visible text comes from
            // the format wrapper assigned to Text below.
            StringValueWrapper labelInformativeText = new StringValueWrapper("");
            // The link shows only when print mode is on and the state is valid. Comparing the
            // nullable value with true makes a null print-mode value count as off.
            MVCViewLink retElem = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkBpinConsultLink@")
            {
                Controller = this,
                Id = string.Format("lnkBpinConsultLink_{0}", rowIdxBPINGrid),
                CssClass = "pull-left AnchorLabel",
                IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.IsOnPrintMode.Value.Value == true && ((BPINItemModelValueNode)item).Value.State.Value == StateDataContract.valid),
                ParentElement = bPINValidationColColumn,
                HelpText = ((StringValueWrapper)labelInformativeText),
                Title = ((StringValueWrapper)labelInformativeText),
                Text =  new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Consult {0}"),
                    Values = new CustomList<IValueWrapper<string>>(){
new StringValueWrapper("+")
                }},
                OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>
{
// The delegate returns false, so the link does not ask to open in a new window.
return
false
;})            };
            // Text here is the "Consult {0}" format wrapper with the single value "+", so it
            // renders as "Consult +". The JSON list below is written out by hand with that one "+"
            // entry, rather than built from the wrapper's Values.
            if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
            {
                List<object> valuesList = new List<object>()
                {
                    new
                    {
                        Key = "",
                        Value = new StringValueWrapper("+").HasValue ? new StringValueWrapper("+").Value.ToString() : ""
                    }
                };
                retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The onClick attribute is formatted from two values and yields
            // javascript:showBPINDetails('Dummy1','Dummy2'), which calls a client-side function
            // when the link is clicked.
            retElem.AddAttributes[new StringValueWrapper("onClick")] = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("javascript:showBPINDetails(\'{0}\',\'{1}\')"),
                Values = new CustomList<IValueWrapper<string>>(){
new StringValueWrapper("Dummy1"),new StringValueWrapper("Dummy2")
                }};
            return retElem;
        }


        /// <summary>
        /// Initializer for divBPINDetailsViewPopup MVCViewDiv
        /// </summary>
        public virtual MVCViewDiv InitializeBPINDetailsViewPopupElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The container div is passed a null sentence code and gets no text of its own; its
            // only content is the child built below.
            MVCViewDiv retElem = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("divBPINDetailsViewPopup_{0}", rowIdxBPINGrid),
                CssClass = "PublicViewDetailModal",
                ParentElement = bPINValidationColColumn,
            };
            // The inline style gives the container zero size and display:none, so the popup starts
            // hidden. Sticky positioning and a -550px left margin set where it sits relative to
            // the column.
            retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 0px;height: 0px;display: none;position: sticky;top: 0;padding: auto;margin-top: 0px;margin-left: -550px;");
            // The collection is created before any child is built, so the Add call that follows
            // has a collection to add to.
            retElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Element added by the new flow
            MVCViewDiv bPINModalDiv = InitializeBPINModalDivElement(retElem, item, rowIdxBPINGrid);
            // The modal div was built with this container as ParentElement; adding it here also
            // places it in the container's own children, so the link is recorded on both sides.
            retElem.ChildElements.Add(bPINModalDiv);
            return retElem;
        }


        /// <summary>
        /// Initializer for divBPINModalDiv MVCViewDiv
        /// </summary>
        public virtual MVCViewDiv InitializeBPINModalDivElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // The modal div carries the dialog CSS classes and uses the same row-suffixed Id
            // pattern as the other elements.
            MVCViewDiv retElem = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("divBPINModalDiv_{0}", rowIdxBPINGrid),
                CssClass = "bModal FenlalioModalDialog PositionSticky",
                ParentElement = parent,
            };
            // The fixed 600x300 bordered box with overflow:auto scrolls when the details are
            // larger than the box.
            retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 600px;height: 300px;border: 1px solid #ccc;overflow: auto;");
            // The child collection must exist before the fieldset is added on the following lines.
            retElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Element added by the new flow
            MVCViewFieldSet bPINItemDetails = InitializeBPINItemDetailsElement(retElem, item, rowIdxBPINGrid);
            // The fieldset is built with this modal div as its parent and then attached to it.
            retElem.ChildElements.Add(bPINItemDetails);
            return retElem;
        }


        /// <summary>
        /// Initializer for fdsBPINItemDetails MVCViewFieldSet
        /// </summary>
        public virtual MVCViewFieldSet InitializeBPINItemDetailsElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // This text is used only as the fieldset's legend heading.
            StringValueWrapper labelInformativeText = new StringValueWrapper("BPIN INFORMATION");
            // The same sentence code is passed to the constructor and also set as SentenceCode.
            MVCViewFieldSet retElem = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsBPINItemDetails@")
            {
                Controller = this,
                Id =string.Format("fdsBPINItemDetails_{0}", rowIdxBPINGrid),
                ParentElement = parent,
                SentenceCode= "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsBPINItemDetails@",
                Legend = ((StringValueWrapper)labelInformativeText),
            };
            // The collection is created first so the details table can be added to it.
            retElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Element added by the new flow
            MVCViewTable bPINItemDetailsBPINItemDetailsTable = InitializeBPINItemDetailsBPINItemDetailsTableElement(retElem, item, rowIdxBPINGrid);
            // The details table is built with this fieldset as its parent, which ends the popup
            // chain at outer div, modal div, fieldset, table.
            retElem.ChildElements.Add(bPINItemDetailsBPINItemDetailsTable);
            return retElem;
        }
    }
    #endregion ChangeRequestSettingsForAmendmentSupportControllerGenerated
}

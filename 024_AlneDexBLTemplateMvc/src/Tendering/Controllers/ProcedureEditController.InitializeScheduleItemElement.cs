/*
 * Customizes how the procedure edit page builds and refreshes its view elements, on top of the
 * generated base controller. Schedule date boxes are given ids and names from the request date
 * type, the envelope index or the request unique name, and set dates later than now are locked
 * during schedule amendments. Each BPIN grid row gets a consult link whose click passes that row's
 * popup div id to a script function, and the popup div is placed from the inner modal's width.
 * RefresPageElements re-runs element initialization, then renders chosen containers into HTML
 * writers instead of reloading the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Common.Validation;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Procurement.ViewModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Marketplace;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Community.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.Helpers.Exceptions;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        public override MVCViewDateTimeBox InitializeScheduleItemElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
            // The base builds the date box; this override then only renames it and may disable it.
            var dtbRequestDate = base.InitializeScheduleItemElement(parent , item , rowIdxRequestSchedule);

            // Name precedence: envelope index first, then a non-empty unique name, then the type
            // alone, so a type rendering as "Opening" with envelope index 2 gives "dtmbOpening_2"
            // even when a unique name is also set. Id and Name are always kept identical.
            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                dtbRequestDate.Id = $"dtmb{item.Value.Type.Value.ToString()}_{item.Value.OpeningEnvelopeIndex.Value}";
                dtbRequestDate.Name = $"dtmb{item.Value.Type.Value.ToString()}_{item.Value.OpeningEnvelopeIndex.Value}";
            }
            else if (!string.IsNullOrEmpty(item.Value.RequestUniqueName.Value))
            {
                dtbRequestDate.Id = $"dtmb{item.Value.Type.Value.ToString()}_{item.Value.RequestUniqueName.Value}";
                dtbRequestDate.Name = $"dtmb{item.Value.Type.Value.ToString()}_{item.Value.RequestUniqueName.Value}";
            }
            else
            {
                dtbRequestDate.Id = $"dtmb{item.Value.Type.Value.ToString()}";
                dtbRequestDate.Name = $"dtmb{item.Value.Type.Value.ToString()}";
            }

            // When the selected date node exists and is enabled, it gets an identifier named after
            // the box plus "_txt" (for example "dtmbOpening_2_txt") and labelled with the item's
            // label.
            if (item.HasValue && item.Value.SelectedDateTime != null && item.Value.SelectedDateTime.IsEnabled)
            {
                var textIdNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SelectedDateTime);
                textIdNodeIdentifier.Name = dtbRequestDate.Name + "_txt";
                textIdNodeIdentifier.Label = item.Value.Label;
                item.Value.SelectedDateTime.NodeId = textIdNodeIdentifier;
                
            }

            // Only during a schedule amendment: a box that holds a date later than the current UTC
            // time is disabled. Past dates and empty boxes keep whatever enabled state the base
            // gave them.
            if (Model.CurrentAmendment.HasValue)
            {
                if (Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)
                {
                    if (dtbRequestDate.Value.HasValue)
                    {
                        if ((dtbRequestDate.Value.Value > DateTime.UtcNow))
                        {
                            dtbRequestDate.IsEnabled = false;
                        }
                    }
                }
            }

            return dtbRequestDate;
        }

        public override void InitializeToolBarPlaceHolderViewAmendmentElement()
        {
            base.InitializeToolBarPlaceHolderViewAmendmentElement();

            #region Add
            // Only in the amendment request perspective is the button's click behaviour replaced;
            // other perspectives keep the base triggers.
            if (Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
                // The base triggers are cleared first so that only the modal below runs on click.
                _tbToolBarPlaceHolderBtnViewAmendment.OnClick.Clear();
                var armentAdd = _tbToolBarPlaceHolderBtnViewAmendment.OnClick;
                var addAction = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                addAction.ModalDialogId = "fewfew";
                addAction.ScrollBar = false;
                addAction.EscClose = false;
                addAction.ModalClose = true;
                addAction.ShowTitle = true;
                addAction.IframeScrollBar = true;
                addAction.AreaName = "Tendering";
                addAction.ControllerName = "RequestAmendmentView";
                addAction.ActionName = "View";
                // The current amendment's UniqueIdentifier is passed as docUniqueIdentifier to the
                // Tendering RequestAmendmentView View action shown in the modal.
                addAction.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument { Name = "docUniqueIdentifier", Value = Model.CurrentAmendment.Value.UniqueIdentifier });
                armentAdd.Add(addAction);
            }
            #endregion
        }

        public override void InitializeBPINConsultModalElement()
        {
            base.InitializeBPINConsultModalElement();

            // Clears whatever height the base gave the BPIN consult dialog, leaving DialogHeight
            // null.
            _mdboxBPINConsultModal.DialogHeight.Value = null;
        }

        public override MVCViewLink InitializeBpinConsultLinkElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            IValueWrapper<string> buttonText = new StringValueWrapper("");
            // Builds the link directly instead of calling the base initializer.
            MVCViewLink lnkBpinConsultLink = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkBpinConsultLink@")
            {
                Controller = this,
                Id = string.Format("lnkBpinConsultLink_{0}", rowIdxBPINGrid),
                CssClass = "pull-left AnchorLabel",
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                            // Evaluated through the delegate each time visibility is read, so it
                            // follows current model state: visible only when print mode is true
                            // and the BPIN item's state is New.
                            return Model.IsOnPrintMode.Value.Value && item.Value.State.Value == StateDataContract.New;
                    }),

                ParentElement = bPINValidationColColumn,
                HelpText = buttonText,
                Title = buttonText,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Consult {0}"),
                    Values = new CustomList<IValueWrapper<string>>(
                        new StringValueWrapper($"+"))
                },
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            // Text is always the format wrapper set above, so this branch always runs. It stores
            // one sentence value, an empty value with the label "+", as a JSON data attribute on
            // the link.
            if (lnkBpinConsultLink.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<dynamic>
                {
                    new { value = string.Empty, label =  new StringValueWrapper($"+").HasValue ? new StringValueWrapper($"+").Value.ToString() : string.Empty }
                }
                ;
                lnkBpinConsultLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // For row 3 this yields
            // javascript:showBPINDetails('divBPINDetailsViewPopup_3','lnkBpinConsultLink_3'). The
            // first id must match the popup div id built in InitializeBPINDetailsViewPopupElement,
            // so both formats must change together.
            lnkBpinConsultLink.AddAttributes[new StringValueWrapper("onClick")] = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("javascript:showBPINDetails('{0}','{1}')"),
                Values = new CustomList<IValueWrapper<string>>(
                        new StringValueWrapper($"divBPINDetailsViewPopup_{rowIdxBPINGrid}"),
                        new StringValueNode(lnkBpinConsultLink.Id))
            };

            return lnkBpinConsultLink;
        }

        public override MVCViewDiv InitializeBPINDetailsViewPopupElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
            // One popup div is built per BPIN grid row, identified by the row index, with the BPIN
            // modal content as its only child.
            var divBPINDetailsViewPopup = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("divBPINDetailsViewPopup_{0}", rowIdxBPINGrid),
                CssClass = "PublicViewDetailModal",
                ParentElement = bPINValidationColColumn
            };
            divBPINDetailsViewPopup.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var _rootElementBPINOauth = InitializeBPINModalDivElement(divBPINDetailsViewPopup, item, rowIdxBPINGrid);
            divBPINDetailsViewPopup.ChildElements.Add(_rootElementBPINOauth);
            // Reads the inner element's style attribute and takes the text between the first
            // "width: " and the first "px". This relies on the style holding a width written in
            // that form.
            var widthAttributeValue = _rootElementBPINOauth.AddAttributes.FirstOrDefault(attr => attr.Key.Value == "style").Value.Value;
            var startIndex = widthAttributeValue.IndexOf("width: ") + "width: ".Length;
            var endIndex = widthAttributeValue.IndexOf("px");
            // Example: "width: 900px; ..." gives "900", so intValue is 900 and the margin-left
            // below is -850px.
            var widthValue = widthAttributeValue.Substring(startIndex, endIndex - startIndex);
            var intValue = 750;
            int.TryParse(widthValue, out intValue);
            // The div itself is zero-sized, hidden and sticky at the top. Its left margin moves it
            // left by the inner width minus 50 pixels.
            divBPINDetailsViewPopup.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper($"width: 0px;height: 0px;display: none;position: sticky;top: 0;padding: auto;margin-top: 0px;margin-left: {(intValue * -1) + 50}px;");

            return divBPINDetailsViewPopup;
        }

        /// <summary>
        /// Refreshes only page elements, e.g. tabs and WebGrid(s). Can be used as an alternative of reloading the whole page, when it is needed.
        /// Equals Update Panel
        /// </summary>
        public override void RefresPageElements()
        {
            // Order matters: pre-initialization hooks run first, then the questionnaire rows are
            // refreshed when a current request exists, so InitializeElements builds from current
            // data before anything is rendered.
            OnBeforeInitializeElements();
            if (Model.CurrentRequest.HasValue)
            {
                var questionnaireController = GetQuestionnaireController();
                questionnaireController.RefreshDataSheetFlatTreeRowModels();
            }
            InitializeElements();

            // The post-it container gets its own writer, separate from the step and toolbar output
            // below.
            using (var tw = CreateHtmlTextWriter())
            {
                _divPostItContainer.Render(tw);
            }

            using (var tw = CreateHtmlTextWriter())
            {
                // Step manager, toolbars and step place are rendered in sequence into the same
                // writer.
                _stpmStepManager.Render(tw);
                RefreshToolbars(tw);
                _stphStepPlace.Render(tw);
                // Set before the negotiation and auction elements are re-initialized and rendered
                // below.
                Model.ProcessWillAllowAuction.IsVisible = true;


                // The approval area is rendered only outside the view procedure perspective, and
                // only when it exists.
                if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.ViewProcedure)
                    if (ApprovalArea != null)
                        this.ApprovalArea.Render(tw);


                if (Model.CurrentRequest.HasValue)
                {
                    // The eligibility link and the negotiation elements are initialized again
                    // after the general initialization, and the negotiation fieldset is rendered
                    // only when a current request exists.
                    InitializeEligibilityConditionRuleTypeDetailsElement(_lnkEligibilityConditionRuleTypeDetails, null);
                    InitializeNegotiationAndAuctionsElement();
                    
                _fdsNegotiationAndAuctions.Render(tw);

                }
            }
        }
        /// <summary>
        /// Refreshes location selection area.
        /// </summary>
        private void RefreshLocationArea()
        {
            // Rebuilds the object contract area and renders only that fieldset, leaving the rest
            // of the page as it is.
            InitializeObjectContractAreaElement();
            using (var tw = CreateHtmlTextWriter())
            {
                _fdsObjectContractArea.Render(tw);
            }
        }


    }
}

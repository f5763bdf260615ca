/*
 * Builds the view elements for one message row of a nested repeater: an icon shown for draft
 * messages, and a detail cell that holds a subject link, a no-subject link, a line break and the
 * message date. Each builder receives its parent element, the current message node with its row
 * index, and the outer widget node with its index. Both indices go into the element ids, so ids
 * differ between rows and widgets. The cell builder calls the child builders in a fixed order and
 * appends each result. The subject link picks its click target from the message state: drafts open
 * an editor, other messages open a display page.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common.Parameters;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// The icon is created for every row, but its visibility is a delegate that compares the
        /// message state with Draft when it is read, not when the element is built.
        /// </summary>
        public virtual MVCViewImage InitializeDraftMessageIcon2P2GenElement(MVCViewElement @parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode @errorsAndOmissionsItem, int @rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode @item, int @rowIdxWidgets)
        {
            // One wrapper instance is used for both HelpText and Title, so the tooltip and the
            // help text always show the same string.
            var helpText2P3Gen = new StringValueWrapper("Draft");
            var element = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgDraftMessageIcon2P2Gen@@Alt")
            {
                Controller = this,
                Id = string.Format("imgDraftMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft)),
                Alt = new StringValueWrapper("Draft"),
                ParentElement = parent,
                HelpText = helpText2P3Gen,
                Title = helpText2P3Gen,
                Source = new StringValueWrapper(GenerateContentUrl($@"Images\Mail\draft.png")),
            };
            return element;
        }

        /// <summary>
        /// Creates the table cell for one message row and fills it with its child widgets; the
        /// order of the Add calls below is the order the children are stored and rendered.
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellElement(MVCViewElement @parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode @errorsAndOmissionsItem, int @rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode @item, int @rowIdxWidgets)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell", rowIdxWidgets, rowIdxErrorsAndOmissions),
                ParentElement = parent
            };
            // The cell is constructed with null, so its child collection is created here before
            // any child is added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Each child builder gets the new cell as its parent, along with the same row node and
            // indices that this method received.
            var detailLinkSubjectWidget = InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellDetailLinkSubjectElement(element, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            element.ChildElements.Add(detailLinkSubjectWidget);

            // The subject and no-subject links are both added; whether either one shows depends on
            // its own visibility rule, not on this method.
            var detailLinkNoSubjectWidget = InitializeDetailLinkNoSubject2P3GenElement(element, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            element.ChildElements.Add(detailLinkNoSubjectWidget);

            var breakLineWidget = InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellBreakLineElement(element, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            element.ChildElements.Add(breakLineWidget);

            var messageDateTimeWidget = InitializeMessageDate3GenElement(element, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            element.ChildElements.Add(messageDateTimeWidget);


            return element;
        }

        /// <summary>
        /// Builds the clickable subject link for a message row, with a click redirect that depends
        /// on whether the message is a draft.
        /// </summary>
        public virtual MVCViewLink InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellDetailLinkSubjectElement(MVCViewElement @parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode @errorsAndOmissionsItem, int @rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode @item, int @rowIdxWidgets)
        {
            var element = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell_lnkDetailLinkSubject", rowIdxWidgets, rowIdxErrorsAndOmissions),
                CssClass = "FenlalioBlueButton",
                IsVisible = new DelegateValueWrapper<bool?>(() => !(errorsAndOmissionsItem.Value.Subject == null)),
                ParentElement = parent,
                Text = errorsAndOmissionsItem.Value.Subject,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Only a formatted text wrapper gets the data-sentencevalues attribute. Each format
            // value becomes an entry with an empty TextValue, and its value or an empty string if
            // it has none.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<dynamic>();
                var wrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var sentenceValue in wrapper.Values)
                {
                    sentenceValues.Add(new { TextValue = string.Empty, VariableValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // These two conditions negate the same comparison, so each build adds exactly one
            // redirect trigger to OnClick.
            if (!Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft))
            {
                element.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessageDisplay",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument
                        {
                            // The message id and dossier identifier choose what to show, while the
                            // current URL and page name are passed so the target page can offer a
                            // way back.
                            Name = "id",
                            Value = errorsAndOmissionsItem.Value.Id
                        },
                        new MVCViewArgument
                        {
                            Name = "opDossierUniqueIdentifier",
                            Value = base.Model.CurrentDossier.Value.UniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = base.Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = base.Model.CurrentPageName
                        } })
                });
            }
            // Draft messages open the editor instead; this call names the dossier argument
            // opportunityDossierUniqueIdentifier, while the display redirect above names it
            // opDossierUniqueIdentifier.
            if (Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft))
            {
                element.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessage",
                    ActionName = "Edit",
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = errorsAndOmissionsItem.Value.Id
                        },
                        new MVCViewArgument
                        {
                            Name = "opportunityDossierUniqueIdentifier",
                            Value = base.Model.CurrentDossier.Value.UniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = base.Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = base.Model.CurrentPageName
                        } })
                });
            }

            // Both action keys are always passed with the element, whichever trigger was added
            // above.
            base.GetServiceActionConfiguration(new[] {"ProcedureMessageDisplay.Index","ProcedureMessage.Edit"}, element);

            return element;
        }
    }
}

/*
 * Builds the per-row cell elements of an attachments grid on the reply analysis edit screen: a
 * description span, a view-text link, a yes/no paper-submission span, a download link and a detail
 * link. Each method takes the parent column element, the row's value node and the row index, and
 * returns a new element whose Id ends with that index, so every row gets distinct ids. All five
 * then run the same step that copies a StringFormatValueWrapper's values into a
 * data-sentencevalues attribute. The three links also get a click trigger. The methods share no
 * state beyond the controller's Model and area values and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Builds the description span for one grid row and ties the row's Description node back to
        /// the span by giving both the same identifier name.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement (MVCViewElement descriptionColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            // ValueNode is a lambda, so it reads item.Value.Description when it is invoked, not
            // when the span is built.
            var result =  new MVCViewSpan(null)
            {
                Controller = this,
                Id = @"tdDescriptionP2Gen_spnDescription_" + rowIdxGridAttachments,
                ValueNode = () => item.Value.Description,
                ParentElement = descriptionColumn,
            };

            // When the row or its description has no value, Text becomes null. Then the wrapper
            // check below fails and no sentence-values attribute is written.
            result.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;

            // This block is repeated in every method here. It runs only when the text is a format
            // wrapper, and then exposes the wrapper's values to the page as a JSON attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var stringResult = result.Text as StringFormatValueWrapper;
                // The entries keep the same order as the wrapper's Values. A value without content
                // becomes an empty string, so the entry is still there and later entries keep
                // their positions.
                foreach (var valueItem in stringResult.Values)
                {
                    // ScreenCode is always empty here, so each entry carries only its literal
                    // default value.
                    sentencevalues.Add(new
                    {
                        ScreenCode = string.Empty,
                        DefaultValue = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                // The list is serialized through the HTML-attribute helper rather than written as
                // raw JSON text.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // The node id is assigned only for a present, non-null and enabled description.
            // Disabled or missing descriptions keep whatever NodeId they already had.
            if ((item.HasValue) && (item.Value.Description!=null) && (item.Value.Description.IsEnabled))
            {
                // For row 3 the name becomes "tdDescriptionP2Gen_spnDescription_3", which is
                // exactly the span's Id built above.
                var defaultElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                defaultElementIdentifier.Name =  @"tdDescriptionP2Gen_spnDescription_" + rowIdxGridAttachments;
                item.Value.Description.NodeId = defaultElementIdentifier;
            }

            return result;
        }

        /// <summary>
        /// Builds the "View Text" link for one row. The link opens a modal showing the row's
        /// additional information.
        /// </summary>
        public virtual MVCViewLink InitializeViewTextLinkP3GenElement (MVCViewElement viewTextColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            // One wrapper instance is shared as the help text, title and link text, so all three
            // show the same default string.
            var linkDefaultText = new StringValueWrapper("View Text");

            // IsVisible is a delegate, so the link's visibility follows
            // AdditionalInformation.HasValue at the time it is evaluated. It is not fixed at
            // construction.
            var result =  new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkViewTextLinkP3Gen@")
            {
                Controller = this,
                Id = @"lnkViewTextLinkP3Gen_" + rowIdxGridAttachments,
                IsVisible = new DelegateValueWrapper<bool?>(() => ((item.Value.AdditionalInformation).HasValue)),
                ParentElement = viewTextColumn,
                HelpText = linkDefaultText,
                Title = linkDefaultText,
                Text = linkDefaultText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (result.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var stringResult = result.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringResult.Values)
                {
                    sentencevalues.Add(new
                    {
                        ScreenCode = string.Empty,
                        DefaultValue = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // The modal loads the ViewDoc action of the
            // ReplyAnalysisViewAddtionalInformationSupport controller inside the same area. Escape
            // does not close it, but the modal-close option is enabled and its iframe may scroll.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ReplyAnalysisViewAddtionalInformationModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisViewAddtionalInformationSupport",
                ActionName = "ViewDoc",
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // Unlike IsVisible, the id argument is read from item.Value right away,
                        // while the trigger is being built.
                        Name = "id", Value = item.Value.Id
                    },
                }
            });

            return result;
        }

        /// <summary>
        /// Builds the read-only span that shows whether the row's attachment was also submitted on
        /// paper.
        /// </summary>
        public virtual MVCViewSpan InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement (MVCViewElement submissionAlsoInPaperColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            var result =  new MVCViewSpan(null)
            {
                Controller = this,
                Id = @"tdSubmissionAlsoInPaperP2Gen_spnSubmissionAlsoInPaper_" + rowIdxGridAttachments,
                ParentElement = submissionAlsoInPaperColumn,
            };

            // This is a nested nullable: the outer HasValue checks that a value is present, and
            // Value.Value is the bool itself. True maps to the "Global.Actions.Yes" action
            // sentence with default "Yes", and false to "Global.Actions.No" with default "No". No
            // value gives null text, so the span is empty.
            result.Text = (item.HasValue && item.Value.SubmissionAlsoInPaper.HasValue) ? (item.Value.SubmissionAlsoInPaper.Value.Value ? new TranslatorValueWrapper() {ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.ActionSentence, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() {ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.ActionSentence, DefaultValue = new StringValueWrapper("No") }) : null;

            // The text assigned above is a TranslatorValueWrapper or null. Whether this branch can
            // match depends on how those wrapper types relate.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var stringResult = result.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringResult.Values)
                {
                    sentencevalues.Add(new
                    {
                        ScreenCode = string.Empty,
                        DefaultValue = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            return result;
        }

        /// <summary>
        /// Builds the "Download" link for one row. The link posts the row's document id back to
        /// this controller.
        /// </summary>
        public virtual MVCViewLink InitializeLinkDownloadP3GenElement (MVCViewElement downloadColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            var linkDefaultText = new StringValueWrapper("Download");

            var result =  new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkLinkDownloadP3Gen@")
            {
                Controller = this,
                Id = @"lnkLinkDownloadP3Gen_" + rowIdxGridAttachments,
                ParentElement = downloadColumn,
                HelpText = linkDefaultText,
                Title = linkDefaultText,
                Text = linkDefaultText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (result.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var stringResult = result.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringResult.Values)
                {
                    sentencevalues.Add(new
                    {
                        ScreenCode = string.Empty,
                        DefaultValue = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // The call is sent by Ajax as a POST and blocks the form while it runs. It targets the
            // DownloadDocument action of ReplyAnalysisEdit in this controller's area.
            result.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "DownloadDocument",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // documentId carries the row's Id, read when the link is built.
                        Name = "documentId", Value = item.Value.Id
                    },
                }
            });

            // The configuration key names the same controller and action as the click trigger
            // above, so the two must be kept in step if the action changes.
            this.GetServiceActionConfiguration(new[] {
                "ReplyAnalysisEdit.DownloadDocument",
            }, result);


            return result;
        }

        /// <summary>
        /// Builds the "Detail" link for one row. The link opens the shared document display in a
        /// popup window.
        /// </summary>
        public virtual MVCViewLink InitializeLinkDetailP3GenElement (MVCViewElement detailColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            var linkDefaultText = new StringValueWrapper("Detail");

            var result =  new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkLinkDetailP3Gen@")
            {
                Controller = this,
                Id = @"lnkLinkDetailP3Gen_" + rowIdxGridAttachments,
                ParentElement = detailColumn,
                HelpText = linkDefaultText,
                Title = linkDefaultText,
                Text = linkDefaultText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (result.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<object>();
                var stringResult = result.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringResult.Values)
                {
                    sentencevalues.Add(new
                    {
                        ScreenCode = string.Empty,
                        DefaultValue = (valueItem.HasValue ? valueItem.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            // The popup targets Index of DocumentDisplay in the fixed "Documents" area, not this
            // controller's area. It opens at 750 by 550, can be resized and scrolled, and always
            // reuses the window named "DisplayDocument". CallBackUrl is built from the model key
            // and points at RefreshContracts on ReplyAnalysisEdit.
            result.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Index",
                PopupWindowName = "DisplayDocument",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // Besides the row's id, the popup receives the buyer and supplier process
                        // codes from the current Model. These are read when the link is built.
                        Name = "id", Value = item.Value.Id
                    },
                    new MVCViewArgument()
                    {
                        Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer
                    },
                    new MVCViewArgument()
                    {
                        Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier
                    },
                },
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey, AreaName, "ReplyAnalysisEdit", "RefreshContracts"),
            });

            // As with the download link, the key repeats the trigger's controller and action, here
            // DocumentDisplay.Index.
            this.GetServiceActionConfiguration(new[] {
                "DocumentDisplay.Index",
            }, result);


            return result;
        }
    }
}

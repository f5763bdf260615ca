/*
 * Builds the per-row view elements of a warranty-document grid: a "-" placeholder span for rows
 * without a classification, a span bound to the row's description, and download and edit links.
 * Each method takes the parent column element, the row's value node and the row index. The index
 * is appended to every element id, so rows passed different indexes get different ids. Each method
 * also copies the parameters of a format-string text into a JSON attribute. The two link methods
 * add click triggers: an Ajax download from this controller, and a modal document editor that
 * calls back to a refresh action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Implements a base class for controller ChangeRequestSettingsForAmendmentSupport.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the view element `spnWarrantyDocumentClassificationNoValue`.
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentClassificationNoValueElement(MVCViewElement classificationColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
        {
            // The placeholder is visible only while the row's DocClassificationDesc has no value.
            // Because visibility is a lambda, it reads the value when the wrapper is evaluated,
            // not when the span is built.
            MVCViewSpan spnWarrantyDocumentClassificationNoValue = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnWarrantyDocumentClassificationNoValue_{0}", rowIdxWarrantyDocsAmendmentGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.DocClassificationDesc.HasValue),
                ParentElement = classificationColColumn,
            };
            // Configures the Text for this element.
            spnWarrantyDocumentClassificationNoValue.Text = new StringValueWrapper("-");
             // This branch runs only when the text is a format wrapper. In that case each format
             // parameter becomes one entry, so the client receives the sentence's values in
             // parameter order.
             if (spnWarrantyDocumentClassificationNoValue.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textSentence = spnWarrantyDocumentClassificationNoValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> paramValue in textSentence.Values)
                {
                    // A parameter without a value is written as an empty string rather than
                    // skipped, which keeps entry positions aligned with parameter positions. For
                    // example, parameters "A" and a missing one give
                    // [{Context:"",Value:"A"},{Context:"",Value:""}].
                    sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                }

                // The list is serialized with the helper meant for HTML attribute values, because
                // it is stored in a markup attribute.
                spnWarrantyDocumentClassificationNoValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            
            // The caller receives the span already linked to its column through ParentElement.
            return spnWarrantyDocumentClassificationNoValue;
        }

        /// <summary>
        /// Initializes the view element `spnWarrantyDocumentDescription`.
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentDescriptionElement(MVCViewElement descriptionColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
        {
            // Text is the description node only when both the row and its description have values;
            // otherwise it is null. ValueNode stays a lambda, so it resolves the description node
            // each time it is read.
            MVCViewSpan spnWarrantyDocumentDescription = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocsAmendmentGrid),
                ValueNode = () => item.Value.DocumentDescription,
                ParentElement = descriptionColColumn,
                Text = (item.HasValue && item.Value.DocumentDescription.HasValue) ? item.Value.DocumentDescription : null,
            };
             // The same parameter copying as in the placeholder span, applied to the description
             // text when it is a format wrapper.
             if (spnWarrantyDocumentDescription.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textSentence = spnWarrantyDocumentDescription.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> paramValue in textSentence.Values)
                {
                    sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                }

                spnWarrantyDocumentDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

// This check tests the description for null and IsEnabled, whereas the Text assignment above tests
// HasValue. A present but valueless description that is enabled therefore still gets a node
// identifier.
if (item.HasValue && item.Value.DocumentDescription != null && item.Value.DocumentDescription.IsEnabled)
                {
                    //Configures the value node identifier associated with this view element.
                    MVCViewElementNodeIdentifier spnWarrantyDocumentDescription_DocumentDescriptionValueNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentDescription);
                    // The identifier name equals the span's Id; row 3, for example, gives
                    // "spnWarrantyDocumentDescription_3". This ties the model node to this
                    // specific element.
                    spnWarrantyDocumentDescription_DocumentDescriptionValueNodeId.Name = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocsAmendmentGrid);
                    // Assigning NodeId changes the shared model node, so a later call for the same
                    // item replaces this identifier.
                    item.Value.DocumentDescription.NodeId = spnWarrantyDocumentDescription_DocumentDescriptionValueNodeId;
                }
            
            return spnWarrantyDocumentDescription;
        }

        /// <summary>
        /// Initializes the view element `lnkWarrantyDocumentDownload`.
        /// </summary>
        public virtual MVCViewLink InitializeWarrantyDocumentDownloadElement(MVCViewElement downloadColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
        {
            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same string.
            StringValueWrapper downloadHelpText = new StringValueWrapper("Download");
            MVCViewLink lnkWarrantyDocumentDownload = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkWarrantyDocumentDownload@")
            {
                Controller = this,
                Id = string.Format("lnkWarrantyDocumentDownload_{0}", rowIdxWarrantyDocsAmendmentGrid),
                ParentElement = downloadColColumn,
                HelpText = downloadHelpText,
                Title = downloadHelpText,
                Text = downloadHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
             // The parameter copying is repeated for the link text, although the text here is the
             // plain "Download" wrapper created above.
             if (lnkWarrantyDocumentDownload.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textSentence = lnkWarrantyDocumentDownload.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> paramValue in textSentence.Values)
                {
                    sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                }

                lnkWarrantyDocumentDownload.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
// The braces that follow only scope the trigger variable. The trigger is appended to the link's
// existing OnClick collection rather than replacing it.
MVCViewElementTriggerCollection lnkWarrantyDocumentDownload_CLICK_Triggers = lnkWarrantyDocumentDownload.OnClick;
            {
                // A GET Ajax call to this controller's DownloadFile action, using the AREA_NAME
                // and CONTROLLER_NAME constants, that blocks the form while it runs.
                MVCViewElementCallActionTrigger trg = new MVCViewElementCallActionTrigger
                {                
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "DownloadFile", 
                    UseAjax = true,
                    BlockForm = true,                 
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // Unlike the visibility lambdas, DocumentId is read once when the link
                            // is built, so a row whose item has no value fails here rather than at
                            // render time.
                            Name = "documentId",
                            Value = item.Value.DocumentId,
                        },
                    }),
                };
                lnkWarrantyDocumentDownload_CLICK_Triggers.Add(trg);
                // The key passed pairs this controller with the DownloadFile action that the
                // trigger calls.
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.DownloadFile" }, lnkWarrantyDocumentDownload);
            }
            return lnkWarrantyDocumentDownload;
        }

        /// <summary>
        /// Initializes the view element `lnkWarrantyDocumentEdit`.
        /// </summary>
        public virtual MVCViewLink InitializeWarrantyDocumentEditElement(MVCViewElement editColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
        {
            // As with the download link, one wrapper supplies help text, title and text.
            StringValueWrapper editHelpText = new StringValueWrapper("Edit");
            MVCViewLink lnkWarrantyDocumentEdit = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkWarrantyDocumentEdit@")
            {
                Controller = this,
                Id = string.Format("lnkWarrantyDocumentEdit_{0}", rowIdxWarrantyDocsAmendmentGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.FinancialSettingsEditable.Value.Value),
                ParentElement = editColColumn,
                HelpText = editHelpText,
                Title = editHelpText,
                Text = editHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
             if (lnkWarrantyDocumentEdit.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper textSentence = lnkWarrantyDocumentEdit.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> paramValue in textSentence.Values)
                {
                    sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                }

                lnkWarrantyDocumentEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
// The braces again only scope the trigger, which is added to the link's OnClick collection.
MVCViewElementTriggerCollection lnkWarrantyDocumentEdit_CLICK_Triggers = lnkWarrantyDocumentEdit.OnClick;
            {
                // The link opens the Index action of the DocumentEdit controller in the Documents
                // area inside a 750×550 modal. Esc does not close it, and scrolling happens inside
                // the iframe. The modal receives the row's document id and the current amendment's
                // PPI as processCodeBuyer. Its callback URL is built from the model key and
                // targets this controller's RefreshAmendmentWarrantyDocuments action, so the grid
                // can be reloaded after editing.
                MVCViewElementOpenPageInModalDialogBoxTrigger trg = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "DocumentEdit",                              
                    DialogHeight = 550,
                    DialogWidth = 750,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Documents",
                    ControllerName = "DocumentEdit",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // Both arguments are read immediately, so they come from the row and
                            // the amendment as they are when the link is built.
                            Name = "id",
                            Value = item.Value.DocumentId,
                        },
                        new MVCViewArgument
                        {
                            Name = "processCodeBuyer",
                            Value = base.Model.CurrentAmendment.Value.PPI,
                        },
                    }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshAmendmentWarrantyDocuments", false),
                };
                lnkWarrantyDocumentEdit_CLICK_Triggers.Add(trg);
                // The configuration key names the DocumentEdit.Index action opened in the modal,
                // not an action of this controller.
                GetServiceActionConfiguration(new[] { "DocumentEdit.Index" }, lnkWarrantyDocumentEdit);
            }
            // The returned link carries its modal trigger and is a child of the edit column.
            return lnkWarrantyDocumentEdit;
        }

    }
}

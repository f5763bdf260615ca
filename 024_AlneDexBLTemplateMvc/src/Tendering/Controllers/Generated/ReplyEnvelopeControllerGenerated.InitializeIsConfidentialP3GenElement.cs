/*
 * Builds the view elements for the confidentiality column of one document row inside an envelope
 * item's document list. Each method takes the parent element, the document and envelope item value
 * nodes and both row indices, and builds ids from the envelope item index followed by the document
 * index. An editable checkbox and a read-only Yes/No span bind to the same IsConfidential node,
 * and their visibility depends on the model's CalledByInstanceName so that at most one of them
 * shows. Both record their name on that node when it is enabled. Visibility is wrapped in
 * delegates, so the model is read when visibility is queried, not when the element is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for ReplyEnvelope
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// P3_GEN: Generates ViewElement IsConfidentialP3GenGenElement
        /// </summary>
        public virtual MVCViewCheckBox InitializeIsConfidentialP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // A single empty wrapper instance serves as both HelpText and Title.
            var sharedEmptyString = new StringValueWrapper("");
            MVCViewCheckBox result;
            var element = new MVCViewCheckBox("BusinessLine.Tendering.ReplyEnvelope.chkIsConfidentialP3Gen@@");
            element.Controller = (MVCControllerBase)this;
            // Id and Name are the same string. For example, envelope item row 2 and document row 5
            // give "chkIsConfidentialP3Gen_2_5".
            element.Id = string.Format("chkIsConfidentialP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            element.Name = string.Format("chkIsConfidentialP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // The lambda reads documentsItem each time it is invoked, so the binding follows the
            // node rather than a copied value.
            element.ValueNode = () => documentsItem.Value.IsConfidential;
            // && binds tighter than ||. Any non-null CalledByInstanceName other than
            // "ProcurementContract" shows the checkbox, and that already covers the
            // "ProcedureReplyEdit" clause. With "ProcurementContract", all three clauses are
            // false, so the checkbox hides and the span shows instead. A null value shows the
            // checkbox only for documents with an OriginalDocumentId in items whose type is not
            // General.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (Model.CalledByInstanceName != null && Model.CalledByInstanceName.Value != "ProcurementContract") || (Model.CalledByInstanceName != null && Model.CalledByInstanceName.Value == "ProcedureReplyEdit") || (documentsItem.Value.OriginalDocumentId.HasValue && Model.CalledByInstanceName.Value == null && item.Value.Type.Value != ProcedureRequestEnvelopeContentTypeDataContract.General));
            element.ParentElement = parent;
            element.HelpText = sharedEmptyString;
            element.Title = sharedEmptyString;
            MVCViewCheckBox p3GenElement = element;
            // The first click trigger opens the confidentiality disclaimer as a modal dialog
            // through the support controller's View action. Esc does not close this dialog, and
            // its title is shown.
            p3GenElement.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ReplyEnvelopeConfidentialityDisclaimer",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = @"ReplyEnvelopeConfidentialityDisclaimerSupport",
                ActionName = @"View"
            });
            // The second trigger is added after the modal one and calls OnIsConfidentialChange by
            // AJAX GET while the form is blocked.
            p3GenElement.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"ReplyEnvelope",
                ActionName = @"OnIsConfidentialChange",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        // The document id is read from documentsItem when the element is built,
                        // not when the checkbox is clicked.
                        Name = "envelopeItemDocId",
                        Value = documentsItem.Value.Id,
                    },
                }),
            });
            // This runs only when the node exists and is enabled. NodeId receives an identifier
            // carrying the checkbox's name. The span method writes the same NodeId, so whichever
            // of the two runs later for a node leaves its name there.
            if (documentsItem.HasValue && documentsItem.Value.IsConfidential != null && documentsItem.Value.IsConfidential.IsEnabled)
            {
                var IsConfidential = new MVCViewElementNodeIdentifier(documentsItem.Value.IsConfidential);
                IsConfidential.Name = string.Format("chkIsConfidentialP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
                documentsItem.Value.IsConfidential.NodeId = IsConfidential;
            }
            // The action key passed here matches the action that the call trigger invokes.
            GetServiceActionConfiguration(new[] { @"ReplyEnvelope.OnIsConfidentialChange" }, p3GenElement);
            result = p3GenElement;
            return result;
        }
        
        /// <summary>
        /// P3_GEN: Generates ViewElement IsConfidentialSpanGenElement
        /// </summary>
        public virtual MVCViewSpan InitializeIsConfidentialSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewSpan result;
            // The span is visible only when CalledByInstanceName has the value
            // "ProcurementContract", which is exactly the case where the checkbox hides.
            result = new MVCViewSpan(null)
            {Controller = (MVCControllerBase)this,Id = string.Format("spnIsConfidentialSpan_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),ValueNode = () => documentsItem.Value.IsConfidential,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => Model.CalledByInstanceName != null && Model.CalledByInstanceName.Value == "ProcurementContract"), ParentElement = parent
            };
            // A true flag yields the translated sentence "Global.Actions.Yes", with "Yes" as its
            // default, and a false flag yields "Global.Actions.No", with "No" as its default. A
            // missing document or an unset flag leaves Text null.
            result.Text = (documentsItem.HasValue && documentsItem.Value.IsConfidential.HasValue)?(documentsItem.Value.IsConfidential.Value.Value?new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {ScreenCode = "Global.Actions.Yes",ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Yes")
            }:new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {ScreenCode = "Global.Actions.No",ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("No")
            }
            ):null;
            // A null Text fails this type check, so no attribute is written.
            if (result.Text is StringFormatValueWrapper)
            {
                var TextValues = new List<Object>();
                var sentenceResultActual = (StringFormatValueWrapper)result.Text;
                foreach (var value in sentenceResultActual.Values)
                {
                    // Each value becomes a pair with an empty key, and missing values become empty
                    // strings, so the list keeps one entry per format value.
                    TextValues.Add(new Fenlalio.CommonLibrary.Messages.KeyValueDataContract<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                // The list is serialized as JSON into the data-sentencevalues attribute.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(TextValues);
            }
            // This has the same guard as the checkbox, but the node receives the span's id as its
            // name.
            if (documentsItem.HasValue && documentsItem.Value.IsConfidential != null && documentsItem.Value.IsConfidential.IsEnabled)
            {
                var IsConfidential = new MVCViewElementNodeIdentifier(documentsItem.Value.IsConfidential);
                IsConfidential.Name = string.Format("spnIsConfidentialSpan_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
                documentsItem.Value.IsConfidential.NodeId = IsConfidential;
            }
            return result;
        }
        
        /// <summary>
        /// P3_GEN: Generates ViewElement IsConfidentialityAcceptedCellGenElement
        /// </summary>
        public virtual MVCViewTableCell InitializeIsConfidentialityAcceptedCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell result;
            // && binds tighter than ||, so the cell shows when (the value is null or
            // "ProcurementContract", and the type is not General), or when (the type is not
            // CriteriaTechnical and the value is null). With a null value and a General item, the
            // second group holds and the cell shows. With "ProcurementContract" and a General
            // item, both groups fail and the cell hides.
            result = new MVCViewTableCell(null)
            {Controller = (MVCControllerBase)this,Id = string.Format("tdIsConfidentialityAcceptedCell_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),CssClass = "WidgetTableBottomBorder",PaddingLeft = new Unit("15px"),IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcurementContract") && item.Value.Type.Value != ProcedureRequestEnvelopeContentTypeDataContract.General || (item.Value.Type.Value != ProcedureRequestEnvelopeContentTypeDataContract.CriteriaTechnical && (Model.CalledByInstanceName.Value == null && Model.CalledByInstanceName.Value != "ProcurementReplyEdit"))), ParentElement = parent
            };
            // A fresh collection replaces any existing children. The three children are appended
            // in the order of the calls below, and each receives this cell as its parent.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            {
                // Each call sits in its own block so that the local name element can be reused.
                var element = InitializeIsConfidentialityAcceptedP3GenElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
                result.ChildElements.Add(element);
            }
            {
                var element = InitializeIsConfidentialityAcceptedNoAnswerElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
                result.ChildElements.Add(element);
            }
            {
                var element = InitializeIsConfidentialityAcceptedYesElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
                result.ChildElements.Add(element);
            }
            return result;
        }
    }
}

/*
 * Builds the per-row elements of a warranty documents grid on a contract notice view: two spans
 * that show a document's name and description, a link that calls a download action, and a link
 * that opens a document display popup. Each method takes the parent column element, the row's
 * document value node and the row index, and returns the configured element with the row index
 * appended to its Id. Text that is a StringFormatValueWrapper gets its placeholder values
 * serialized into a data-sentencevalues attribute. The span methods also write a node identifier
 * back onto the model node, while the link methods hand the finished element to
 * GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Mvc.Controllers;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {


        /// <summary>
        /// Инициализиране на MVCViewSpan spnWarrantyDocumentName
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentNameElement(MVCViewElement nameColColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid) {
            // The ValueNode delegate reads item.Value.DocumentName when it is invoked, not here.
            // The row index in the Id keeps each row distinct; for example, row 3 gives
            // "spnWarrantyDocumentName_3".
            var warrantyDocumentName = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid),
                ValueNode = delegate() {
                                return item.Value.DocumentName;
                            },
                ParentElement = nameColColumn
            };

            // Text holds the name node only when both the row and its DocumentName node have a
            // value, so an empty row gets a null Text.
            warrantyDocumentName.Text = item.HasValue && item.Value.DocumentName.HasValue ? item.Value.DocumentName : null;
            // When Text is a formatted sentence wrapper, each placeholder value becomes an object
            // with an empty Value and its display text. A placeholder without a value gets an
            // empty DisplayName, so the values "A" and unset give
            // [{Value:"",DisplayName:"A"},{Value:"",DisplayName:""}].
            if(warrantyDocumentName.Text is StringFormatValueWrapper) {
                var warrantyDocumentName__values = new List<object>();
                var warrantyDocumentName__valueWrapper = warrantyDocumentName.Text as StringFormatValueWrapper;
                foreach(var warrantyDocumentName__ivw in warrantyDocumentName__valueWrapper.Values) {
                    warrantyDocumentName__values.Add(new {
                        Value = string.Empty,
                        DisplayName = warrantyDocumentName__ivw.HasValue ? warrantyDocumentName__ivw.Value : string.Empty
                    });
                }
                warrantyDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(warrantyDocumentName__values);
            }
            // Links the model node back to this element by giving it a node identifier named with
            // the same string as the span's Id. This happens only when the row has a value and the
            // name node exists and is enabled; otherwise the node's NodeId is left as it was.
            if(item.HasValue && item.Value.DocumentName != null && item.Value.DocumentName.IsEnabled) {
                var warrantyDocumentName__nodeId = new MVCViewElementNodeIdentifier((item.Value.DocumentName));
                warrantyDocumentName__nodeId.Name = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
                item.Value.DocumentName.NodeId = warrantyDocumentName__nodeId;
            }
            // The caller attaches the returned span to the grid row.
            return warrantyDocumentName;
        }


        /// <summary>
        /// Инициализиране на MVCViewSpan spnWarrantyDocumentDescription
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentDescriptionElement(MVCViewElement descriptionColColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid) {
            // Mirrors the name span, bound to DocumentDescription instead, with Ids such as
            // "spnWarrantyDocumentDescription_0" for the first row.
            var warrantyDocumentDescription = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocumentsGrid),
                ValueNode = delegate() {
                                return item.Value.DocumentDescription;
                            },
                ParentElement = descriptionColColumn
            };

            // Text is null unless both the row and its description node carry a value.
            warrantyDocumentDescription.Text = item.HasValue && item.Value.DocumentDescription.HasValue ? item.Value.DocumentDescription : null;
            // Uses the same sentence-values serialization as the name span, with one entry per
            // placeholder.
            if(warrantyDocumentDescription.Text is StringFormatValueWrapper) {
                var warrantyDocumentDescription__values = new List<object>();
                var warrantyDocumentDescription__valueWrapper = warrantyDocumentDescription.Text as StringFormatValueWrapper;
                foreach(var warrantyDocumentDescription__ivw in warrantyDocumentDescription__valueWrapper.Values) {
                    warrantyDocumentDescription__values.Add(new {
                        Value = string.Empty,
                        DisplayName = warrantyDocumentDescription__ivw.HasValue ? warrantyDocumentDescription__ivw.Value : string.Empty
                    });
                }
                warrantyDocumentDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(warrantyDocumentDescription__values);
            }
            // The node identifier name must equal the span Id built above, so that the model node
            // and the element refer to each other by the same string.
            if(item.HasValue && item.Value.DocumentDescription != null && item.Value.DocumentDescription.IsEnabled) {
                var warrantyDocumentDescription__nodeId = new MVCViewElementNodeIdentifier((item.Value.DocumentDescription));
                warrantyDocumentDescription__nodeId.Name = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocumentsGrid);
                item.Value.DocumentDescription.NodeId = warrantyDocumentDescription__nodeId;
            }
            return warrantyDocumentDescription;
        }


        /// <summary>
        /// Инициализиране на MVCViewLink lnkWarrantyDocumentDownload
        /// </summary>
        public virtual MVCViewLink InitializeWarrantyDocumentDownloadElement(MVCViewElement downloadColColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid) {
            // This one wrapper instance is shared by HelpText, Title and Text, so all three show
            // "Download".
            StringValueWrapper downloadTitle = new StringValueWrapper("Download");

            var warrantyDocumentDownload = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkWarrantyDocumentDownload@") {
                Controller = this,
                Id = string.Format("lnkWarrantyDocumentDownload_{0}", rowIdxWarrantyDocumentsGrid),
                ParentElement = downloadColColumn,
                HelpText = downloadTitle,
                Title = downloadTitle,
                Text = downloadTitle,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                                return false;
                            })
            };

            // Runs only if the Text wrapper is a StringFormatValueWrapper, and then adds
            // data-sentencevalues exactly as the spans do.
            if(warrantyDocumentDownload.Text is StringFormatValueWrapper) {
                var warrantyDocumentDownload__values = new List<object>();
                var warrantyDocumentDownload__valueWrapper = warrantyDocumentDownload.Text as StringFormatValueWrapper;
                foreach(var warrantyDocumentDownload__ivw in warrantyDocumentDownload__valueWrapper.Values) {
                    warrantyDocumentDownload__values.Add(new {
                        Value = string.Empty,
                        DisplayName = warrantyDocumentDownload__ivw.HasValue ? warrantyDocumentDownload__ivw.Value : string.Empty
                    });
                }
                warrantyDocumentDownload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(warrantyDocumentDownload__values);
            }
            // A click calls ContractNoticeView.DownloadFile in this controller's area by Ajax GET
            // and blocks the form while the call runs. It passes the row's DocumentId as
            // documentId, which is read here while the trigger is built.
            warrantyDocumentDownload.OnClick.Add(new MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME,
                                ControllerName = "ContractNoticeView",
                                ActionName = "DownloadFile",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Get,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {
                                        Name = "documentId",
                                        Value = item.Value.DocumentId
                                    }
                            })
                            }
            );
            // Called after OnClick is filled, with the same "controller.action" key that the
            // trigger targets.
            GetServiceActionConfiguration(new string[] {
                            "ContractNoticeView.DownloadFile"
                        }, warrantyDocumentDownload);
            // The link does not open in a new window, because its OpenInNewWindow delegate returns
            // false.
            return warrantyDocumentDownload;
        }


        /// <summary>
        /// Инициализиране на MVCViewLink lnkWDetailLinkP3Gen
        /// </summary>
        public virtual MVCViewLink InitializeWDetailLinkP3GenElement(MVCViewElement columnDetailDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid) {
            // This one wrapper instance supplies HelpText, Title and Text, so all three read
            // "Detail".
            StringValueWrapper title = new StringValueWrapper("Detail");

            var wDetailLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkWDetailLinkP3Gen@") {
                Controller = this,
                Id = string.Format("lnkWDetailLinkP3Gen_{0}", rowIdxWarrantyDocumentsGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                                // Visible only when the user has access to the notice and the
                                // document is unpaid, and either the document is public or the
                                // opportunity's interest dossier state is
                                // InterestDossierStateWasGiven. For example, an unpaid, non-public
                                // document with access and that state is shown, while a paid
                                // public one is hidden. The predicate is evaluated when the
                                // delegate runs.
                                return Model.HasAccessToContractNotice.Value.Value && !item.Value.IsPaid.Value.Value && (item.Value.IsPublic.Value.Value || !item.Value.IsPublic.Value.Value && Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.InterestDossierStateWasGiven);
                            }),
                ParentElement = columnDetailDocumentColumn,
                HelpText = title,
                Title = title,
                Text = title,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                                return false;
                            })
            };

            // Adds data-sentencevalues only when Text is a StringFormatValueWrapper, the same step
            // used by the other elements.
            if(wDetailLinkP3Gen.Text is StringFormatValueWrapper) {
                var wDetailLinkP3Gen__values = new List<object>();
                var wDetailLinkP3Gen__valueWrapper = wDetailLinkP3Gen.Text as StringFormatValueWrapper;
                foreach(var wDetailLinkP3Gen__ivw in wDetailLinkP3Gen__valueWrapper.Values) {
                    wDetailLinkP3Gen__values.Add(new {
                        Value = string.Empty,
                        DisplayName = wDetailLinkP3Gen__ivw.HasValue ? wDetailLinkP3Gen__ivw.Value : string.Empty
                    });
                }
                wDetailLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wDetailLinkP3Gen__values);
            }
            // A click opens Documents/DocumentDisplay/Index in a resizable 750×550 popup with
            // scroll bars. It passes the document id with inCommunity set to true and showEdit set
            // to false, the buyer process code from the current notice's PPI, and the supplier
            // process code. CallBackUrl points at RefreshContracts for this model key, so the view
            // can reload after the popup.
            wDetailLinkP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                                AreaName = "Documents",
                                ControllerName = "DocumentDisplay",
                                ActionName = "Index",
                                PopupWindowName = "DisplayDocuemnt",
                                PopupWidth = 750,
                                PopupHeight = 550,
                                ShowScrollBars = true,
                                PopupResizable = true,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {
                                        Name = "id",
                                        Value = item.Value.DocumentId
                                    }, new MVCViewArgument() {
                                        Name = "inCommunity",
                                        Value = new BooleanValueWrapper(true)
                                    }, new MVCViewArgument() {
                                        Name = "showEdit",
                                        Value = new BooleanValueWrapper(false)
                                    }, new MVCViewArgument() {
                                        Name = "processCodeBuyer",
                                        Value = Model.CurrentNotice.Value.PPI
                                    }, new MVCViewArgument() {
                                        Name = "processCodeSupplier",
                                        Value = Model.ProcessCodeSupplier
                                    }
                            }),
                                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "ContractNoticeView", "RefreshContracts", false)
                            }
            );
            // The key names DocumentDisplay.Index, the target of the popup rather than an action
            // of this controller.
            GetServiceActionConfiguration(new string[] {
                            "DocumentDisplay.Index"
                        }, wDetailLinkP3Gen);
            // Like the download link, this link opens in the same window.
            return wDetailLinkP3Gen;
        }
    }
}

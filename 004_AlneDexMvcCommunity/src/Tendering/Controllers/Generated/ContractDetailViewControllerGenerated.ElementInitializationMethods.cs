/*
 * Builds the view elements for each row of the contract execution documents grid, plus the table
 * row and cell that hold the contract versions anchor bar. Each per-row method takes the parent
 * column element, the row's model node and the row index. The index is appended to every element
 * Id so that ids stay unique across rows. Labels whose text is a StringFormatValueWrapper get its
 * values serialized into a data-sentencevalues attribute. Links add a click trigger and pass an
 * action key to GetServiceActionConfiguration. The row and cell methods cache what they build in
 * fields, so each part is created only once.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        #region Element Initialization Methods

        /// <summary>
        /// Returns the description label for one grid row and hangs it under the given column
        /// element. Its text comes from FillGridContractExecutionDocumentDescription, so the text
        /// wrapper type depends on what that method returns for this item.
        /// </summary>
        public virtual MVCViewLabel InitializeExecutionDescriptionElement(MVCViewElement executionDescriptionColColumn, AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxContractExecutionDocument)
        {
            #region BusinessControllableArea

            #endregion
            // The Id carries the row index, so row 0 gets "lblExecutionDescription_0" and row 3
            // gets "lblExecutionDescription_3", keeping ids distinct within the grid.
            MVCViewLabel executionDescriptionLblExecutionDescription = new MVCViewLabel
            {
                Controller = this,

                Id = string.Format("lblExecutionDescription_{0}", rowIdxContractExecutionDocument),

                Text = FillGridContractExecutionDocumentDescription(item),

                ParentElement = executionDescriptionColColumn
            };
            // Only a StringFormatValueWrapper exposes Values to copy; any other text wrapper
            // leaves the label without a data-sentencevalues attribute.
            if (executionDescriptionLblExecutionDescription.Text is StringFormatValueWrapper)
            {
                var executionDescriptionLblExecutionDescriptionSentenceValues = new List<object>();
                var valueWrapper = (executionDescriptionLblExecutionDescription.Text as StringFormatValueWrapper);
                foreach (var val in valueWrapper.Values)
                {
                    // Each entry gets an empty key and the value itself, or an empty string when
                    // the value wrapper has no value, so the list has exactly one entry per format
                    // value and keeps their order.
                    executionDescriptionLblExecutionDescriptionSentenceValues.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                }
                // The list is serialized in a form suitable for an HTML attribute, so the values
                // reach the page as data-sentencevalues on this label.
                executionDescriptionLblExecutionDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(executionDescriptionLblExecutionDescriptionSentenceValues);
            }
            return executionDescriptionLblExecutionDescription;
        }

        /// <summary>
        /// Returns the file name label for one grid row. If the row node has a value and its file
        /// name is enabled, the method also links the model's file name node back to this label.
        /// </summary>
        public virtual MVCViewLabel InitializeExecutionFileNameElement(MVCViewElement executionFileNameColColumn, AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxContractExecutionDocument)
        {
            #region BusinessControllableArea
            #endregion
            // ValueNode is a lambda, so item.Value.FileName is read only when the framework calls
            // it. Text is resolved now and becomes null when either the row node or its file name
            // has no value.
            MVCViewLabel executionFileNameLblExecutionFileName = new MVCViewLabel
            {
                Controller = this,

                Id = string.Format("lblExecutionFileName_{0}", rowIdxContractExecutionDocument),

                ValueNode = () => item.Value.FileName,

                Text = item.HasValue && item.Value.FileName.HasValue ? item.Value.FileName : null,

                ParentElement = executionFileNameColColumn
            };

            MVCViewElementNodeIdentifier lblExecutionFileNameEventIdentifier = null;
            // Everything below reads item.Value, so it is skipped for an empty row node. The label
            // is still returned in that case, with null text and no node identifier.
            if (item.HasValue)
            {
                if (executionFileNameLblExecutionFileName.Text is StringFormatValueWrapper)
                {
                    var executionFileNameLblExecutionFileNameSentenceValues = new List<object>();
                    var valueWrapper = (executionFileNameLblExecutionFileName.Text as StringFormatValueWrapper);
                    foreach (var val in valueWrapper.Values)
                    {
                        executionFileNameLblExecutionFileNameSentenceValues.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                    }
                    executionFileNameLblExecutionFileName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(executionFileNameLblExecutionFileNameSentenceValues);
                }
                // The null check comes first so that IsEnabled is never read on a missing file
                // name node. A disabled file name leaves NodeId unchanged.
                if (item.Value.FileName != null && item.Value.FileName.IsEnabled)
                {
                    lblExecutionFileNameEventIdentifier = new MVCViewElementNodeIdentifier(item.Value.FileName);
                    lblExecutionFileNameEventIdentifier.Name = string.Format("lblExecutionFileName_{0}", rowIdxContractExecutionDocument);
                    // The identifier's Name is the same string as the label Id, for example
                    // "lblExecutionFileName_2" for row 2. This ties the model node to the element
                    // rendered for that row.
                    item.Value.FileName.NodeId = lblExecutionFileNameEventIdentifier;
                }

            }

            return executionFileNameLblExecutionFileName;
        }

        /// <summary>
        /// Returns the "Buyer" uploader label for one row. Together with the supplier label built
        /// below, it fills the uploaded-by column.
        /// </summary>
        public virtual MVCViewLabel InitializeExecutionUploaderBuyerElement(MVCViewElement executionUploadedColColumn, AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxContractExecutionDocument)
        {
            #region BusinessControllableArea
            #endregion
            // A single wrapper instance serves as text, title and help text, so all three always
            // show the same "Buyer" string.
            StringValueWrapper lblExecutionUploaderBuyerTooltipAndTitle = new StringValueWrapper("Buyer");
            MVCViewLabel executionUploaderLblExecutionUploaderBuyer = new MVCViewLabel("Community.Tendering.ContractDetailView.lblExecutionUploaderBuyer@")
            {
                Controller = this,

                Id = string.Format("lblExecutionUploaderBuyer_{0}", rowIdxContractExecutionDocument),

                Text = lblExecutionUploaderBuyerTooltipAndTitle,
                
                Title = lblExecutionUploaderBuyerTooltipAndTitle,
                
                HelpText = lblExecutionUploaderBuyerTooltipAndTitle,

                IsVisible = new DelegateValueWrapper<bool?>(
                    delegate
                    {
                        // Visibility is worked out by the delegate when it is called, not when the
                        // label is built. object.Equals treats two nulls as equal, so a row whose
                        // uploader and buyer code are both null shows "Buyer".
                        return object.Equals(Model.BuyerCode.Value, item.Value.UploadedBy.Value);
                    }),

                ParentElement = executionUploadedColColumn
            };
            if (executionUploaderLblExecutionUploaderBuyer.Text is StringFormatValueWrapper)
            {
                var executionUploaderLblExecutionUploaderBuyerSentenceValues = new List<object>();
                var valueWrapper = (executionUploaderLblExecutionUploaderBuyer.Text as StringFormatValueWrapper);
                foreach (var val in valueWrapper.Values)
                {
                    executionUploaderLblExecutionUploaderBuyerSentenceValues.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                }
                executionUploaderLblExecutionUploaderBuyer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(executionUploaderLblExecutionUploaderBuyerSentenceValues);
            }
            return executionUploaderLblExecutionUploaderBuyer;
        }

        /// <summary>
        /// Returns the "Supplier" uploader label for one row. Its visibility test is the exact
        /// negation of the buyer label's test, so for any row exactly one of the two labels is
        /// visible.
        /// </summary>
        public virtual MVCViewLabel InitializeExecutionUploaderSupplierElement(MVCViewElement executionUploadedColColumn, AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxContractExecutionDocument)
        {
            #region BusinessControllableArea
            #endregion
            StringValueWrapper lblExecutionUploaderSupplierTooltipAndTitle = new StringValueWrapper("Supplier");
            MVCViewLabel executionUploaderLblExecutionUploaderSupplier = new MVCViewLabel("Community.Tendering.ContractDetailView.lblExecutionUploaderSupplier@")
            {
                Controller = this,

                Id = string.Format("lblExecutionUploaderSupplier_{0}", rowIdxContractExecutionDocument),

                Text = lblExecutionUploaderSupplierTooltipAndTitle,
                
                Title = lblExecutionUploaderSupplierTooltipAndTitle,
                
                HelpText = lblExecutionUploaderSupplierTooltipAndTitle,

                IsVisible = new DelegateValueWrapper<bool?>(
                    delegate
                    {
                        // This is the negation of the buyer label's condition. A row whose
                        // uploader differs from the model's buyer code, including a null on only
                        // one side, shows "Supplier".
                        return !object.Equals(Model.BuyerCode.Value, item.Value.UploadedBy.Value);
                    }),

                ParentElement = executionUploadedColColumn
            };
            if (executionUploaderLblExecutionUploaderSupplier.Text is StringFormatValueWrapper)
            {
                var executionUploaderLblExecutionUploaderSupplierSentenceValues = new List<object>();
                var valueWrapper = (executionUploaderLblExecutionUploaderSupplier.Text as StringFormatValueWrapper);
                foreach (var val in valueWrapper.Values)
                {
                    executionUploaderLblExecutionUploaderSupplierSentenceValues.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                }
                executionUploaderLblExecutionUploaderSupplier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(executionUploaderLblExecutionUploaderSupplierSentenceValues);
            }
            return executionUploaderLblExecutionUploaderSupplier;
        }

        /// <summary>
        /// Returns the "download" link for one row. A click calls the DownloadFinalDocument action
        /// of the ContractDetailView controller with the row's document id.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadExecutionDocumentElement(MVCViewElement executionDownloadColColumn, AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxContractExecutionDocument)
        {
            #region BusinessControllableArea
            #endregion
            StringValueWrapper lnkDownloadExecutionDocumentTextTooltipAndTitle = new StringValueWrapper("download");
            MVCViewLink executionDownloadLnkDownloadExecutionDocument = new MVCViewLink("Community.Tendering.ContractDetailView.lnkDownloadExecutionDocument@")
            {
                Controller = this,

                Id = string.Format("lnkDownloadExecutionDocument_{0}", rowIdxContractExecutionDocument),

                Text = lnkDownloadExecutionDocumentTextTooltipAndTitle,
                
                Title = lnkDownloadExecutionDocumentTextTooltipAndTitle,
                
                HelpText = lnkDownloadExecutionDocumentTextTooltipAndTitle,

                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        // The delegate always returns false, so the link never asks to open in a
                        // new window.
                        return false;
                    }),

                ParentElement = executionDownloadColColumn
            };
            if (executionDownloadLnkDownloadExecutionDocument.Text is StringFormatValueWrapper)
            {
                var executionDownloadLnkDownloadExecutionDocumentSentenceValues = new List<object>();
                var valueWrapper = (executionDownloadLnkDownloadExecutionDocument.Text as StringFormatValueWrapper);
                foreach (var val in valueWrapper.Values)
                {
                    executionDownloadLnkDownloadExecutionDocumentSentenceValues.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                }
                executionDownloadLnkDownloadExecutionDocument.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(executionDownloadLnkDownloadExecutionDocumentSentenceValues);
            }
            
            #region OnClick

            // The trigger is added to the link's existing OnClick collection rather than replacing
            // it, so any triggers already there stay in place.
            var executionDownloadLnkDownloadExecutionDocumentOnClick = executionDownloadLnkDownloadExecutionDocument.OnClick;

            // The call goes over Ajax as an HTTP GET, and BlockForm is set while it runs. The only
            // argument is documentId, taken from item.Value.Id when the trigger is built.
            MVCViewElementCallActionTrigger executionDownloadLnkDownloadExecutionDocumentOnClickPostTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,

                ControllerName = "ContractDetailView",

                ActionName = "DownloadFinalDocument",

                UseAjax = true,

                BlockForm = true,

                Method = HttpVerbs.Get,

                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "documentId",
                        Value = item.Value.Id
                    }
                )
            };

            // Adding the trigger before the configuration call below means the link already
            // carries its click behaviour when it is passed along.
            executionDownloadLnkDownloadExecutionDocumentOnClick.Add(executionDownloadLnkDownloadExecutionDocumentOnClickPostTrigger);

            // The key "ContractDetailView.DownloadFinalDocument" is the controller and action of
            // the trigger above joined by a dot. Both must change together if the action is
            // renamed.
            this.GetServiceActionConfiguration(new string[] { "ContractDetailView.DownloadFinalDocument" }, executionDownloadLnkDownloadExecutionDocument);
            #endregion
            return executionDownloadLnkDownloadExecutionDocument;
        }

        /// <summary>
        /// Returns the "Detail" link for one row. A click opens the Detail action of the
        /// DocumentDisplay controller in the Documents area as a popup for the row's document.
        /// </summary>
        public virtual MVCViewLink InitializeDocumentsDetailLinkP3GenElement(MVCViewElement documentsDetailLinkColColumn, AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, Int32 rowIdxContractExecutionDocument)
        {
            #region BusinessControllableArea
            #endregion
            StringValueWrapper lnkDocumentsDetailLinkP3GenTextTooltipAndTitle = new StringValueWrapper("Detail");
            MVCViewLink documentsDetailLinkLnkDocumentsDetailLinkP3Gen = new MVCViewLink("Community.Tendering.ContractDetailView.lnkDocumentsDetailLinkP3Gen@")
            {
                Controller = this,

                Id = string.Format("lnkDocumentsDetailLinkP3Gen_{0}", rowIdxContractExecutionDocument),

                Text = lnkDocumentsDetailLinkP3GenTextTooltipAndTitle,
                
                Title = lnkDocumentsDetailLinkP3GenTextTooltipAndTitle,
                
                HelpText = lnkDocumentsDetailLinkP3GenTextTooltipAndTitle,

                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        // As with the download link, the delegate always returns false, so the
                        // popup link never opens a new window.
                        return false;
                    }),

                ParentElement = documentsDetailLinkColColumn
            };
            if (documentsDetailLinkLnkDocumentsDetailLinkP3Gen.Text is StringFormatValueWrapper)
            {
                var documentsDetailLinkLnkDocumentsDetailLinkP3GenSentenceValues = new List<object>();
                var valueWrapper = (documentsDetailLinkLnkDocumentsDetailLinkP3Gen.Text as StringFormatValueWrapper);
                foreach (var val in valueWrapper.Values)
                {
                    documentsDetailLinkLnkDocumentsDetailLinkP3GenSentenceValues.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                }
                documentsDetailLinkLnkDocumentsDetailLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(documentsDetailLinkLnkDocumentsDetailLinkP3GenSentenceValues);
            }
            #region OnClick
            var documentsDetailLinkLnkDocumentsDetailLinkP3GenOnClick = documentsDetailLinkLnkDocumentsDetailLinkP3Gen.OnClick;

            // The popup is 750 by 550, resizable and has scroll bars. Its arguments are the row's
            // document id and the model's buyer and supplier process codes. They also pass
            // showDownloadDocument as a fixed false, and inCommunity taken from
            // Model.IsFromContractNotice.
            MVCViewElementOpenPopupViewTrigger documentsDetailLinkLnkDocumentsDetailLinkP3GenOnClickPopupTrigger = new MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = "Documents",

                ControllerName = "DocumentDisplay",

                ActionName = "Detail",

                PopupWidth = 750,

                PopupHeight = 550,

                ShowScrollBars = true,

                PopupResizable = true,

                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "id",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "processCodeBuyer",
                        Value = Model.ProcessCodeBuyer
                    },
                    new MVCViewArgument
                    {
                        Name = "processCodeSupplier",
                        Value = Model.ProcessCodeSupplier
                    },
                    new MVCViewArgument
                    {
                        Name = "showDownloadDocument",
                        Value = new BooleanValueWrapper(false)
                    },
                    new MVCViewArgument
                    {
                        Name = "inCommunity",
                        Value = Model.IsFromContractNotice
                    }
                )
            };

            // The popup trigger is appended to the link's OnClick collection in the same way as
            // the download trigger.
            documentsDetailLinkLnkDocumentsDetailLinkP3GenOnClick.Add(documentsDetailLinkLnkDocumentsDetailLinkP3GenOnClickPopupTrigger);

            // The key "DocumentDisplay.Detail" matches the controller and action of the popup
            // trigger, even though that action lives in the Documents area rather than in this
            // controller.
            this.GetServiceActionConfiguration(new string[] { "DocumentDisplay.Detail" }, documentsDetailLinkLnkDocumentsDetailLinkP3Gen);
            #endregion
            return documentsDetailLinkLnkDocumentsDetailLinkP3Gen;
        }

        /// <summary>
        /// Builds the anchor row on first call only; once the field is set, later calls return
        /// without doing anything. The row takes the form table field as its parent, so that field
        /// should already be set when this runs.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractVersionsAnchorRowElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow == null)
            {
                // The field is assigned before the cell is built because the cell method reads
                // this same field as the cell's parent.
                _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow = new MVCViewTableRow
                {
                    Controller = this,

                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractVersionsAnchorRow",

                    ParentElement = _tblContainerTrContentRowTdCell1TblForm
                };

                // The cell collection is created here, so a row field that is set always has a
                // usable Cells collection.
                _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow.Cells = new MVCViewTableCellCollection();

                // This call must come before the Add below, since it is what fills the cell field.
                // If the cell field was already set, the call returns early and the existing cell
                // is added.
                InitializeContainerContentRowCell1FormContractVersionsAnchorRowCell1Element();
                _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the anchor row's single cell on first call only. Its parent is the row field, so
        /// when called directly before the row method it would get a null parent.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractVersionsAnchorRowCell1Element()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1 == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,

                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractVersionsAnchorRow_tdCell1",

                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow
                };

                // ChildElements is created before the anchor bar is added, so the Add below always
                // has a collection to work on.
                _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The anchor bar initializer is expected to set the bar field, which is added
                // right after. The cell therefore holds exactly that one child.
                InitializeContainerContentRowCell1FormContractVersionsAnchorRowCell1ContractVersionsAnchorBarElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1AncbarContractVersionsAnchorBar);
            }
        }
        #endregion

    }
}

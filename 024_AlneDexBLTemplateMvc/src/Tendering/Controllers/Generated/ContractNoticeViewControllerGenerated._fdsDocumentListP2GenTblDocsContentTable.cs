/*
 * Builds the button row of the documents table on the contract notice view, and the per-row detail
 * link of the document grid. The row builders run top-down: the row initializer creates the row
 * and calls the cell initializer, which calls the button-line initializer, which in turn calls the
 * Download Selected and Download All initializers. Each of these fills a protected field that its
 * caller then adds to its own children. Every parent is read from a field when the child is
 * created, so the documents table field must be set before the row initializer runs. Visibility
 * rules are delegates over the view model, read when visibility is checked and not when the tree
 * is built, while the detail link is built anew for each grid row and handed back instead of
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Tender;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security.Contracts;
using Fenlalio.Translator.Mvc.Client;
using AlneDex.Mvc.Marketplace.Configuration;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Element declarations
        /// <summary>
        /// The button row reads this field as its parent when it is created, so a null here leaves
        /// the row without a parent.
        /// </summary>
        protected MVCViewTable _fdsDocumentListP2GenTblDocsContentTable = null;
        /// <summary>
        /// Filled once by InitializeDocumentListP2GenDocsContentTableRowButtonsElement and then
        /// added to the table by its caller; a null value is what tells that initializer to build
        /// it.
        /// </summary>
        protected MVCViewTableRow _fdsDocumentListP2GenTblDocsContentTableTrRowButtons = null;
        /// <summary>
        /// Holds the only cell of the button row; the cell initializer fills it and the row
        /// initializer adds it to Cells.
        /// </summary>
        protected MVCViewTableCell _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1 = null;
        /// <summary>
        /// Built once per controller instance; later calls to its initializer see a non-null field
        /// and change nothing.
        /// </summary>
        protected MVCViewButton _btnDownloadSelectedGen = null;
        #endregion

        #region Element initialization methods
        #region External element initialization methods
        /// <summary>
        /// Returns a new detail link for one document row. It is visible only when the user has
        /// access to the notice, the document is not paid, and the document is either public or the
        /// interest state is Passive; the inner IsPublic check adds nothing. Example: an unpaid
        /// private document shows the link only in the Passive state, and a paid document never
        /// shows it.
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkP3GenElement(MVCViewElement columnDetailDocumentColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper serves as help text, title and text, so all three read Detail.
            var itemDetailLinkP3GenText = new StringValueWrapper("Detail");
            // Builds one link per grid row. The row index goes into the Id to keep element ids
            // unique across rows. The element is created fresh on every call and is not cached in
            // a field.
            MVCViewLink lnkDetailLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDetailLinkP3Gen")
            {
                Controller = (this),
                Id = $"lnkDetailLinkP3Gen_{rowIdxGridDocumentList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value == true && item.Value.IsPaid.Value != true && (item.Value.IsPublic.Value == true || (item.Value.IsPublic.Value != true && Model.OpportunityDossierInterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Passive))),
                ParentElement = columnDetailDocumentColumn,
				HelpText = itemDetailLinkP3GenText,
                Title = itemDetailLinkP3GenText,
                Text = itemDetailLinkP3GenText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            #region Element texts
            // This only runs when the text is a format wrapper. Each placeholder value is written
            // to data-sentencevalues as an object with an empty sample and its text, and a value
            // that is not set becomes an empty string. A plain StringValueWrapper, as assigned
            // above, skips this block.
            if (lnkDetailLinkP3Gen.Text is StringFormatValueWrapper)
            {
                // Holds one entry per format value, in the order of Values.
                var sentenceValues = new List<object>();
                // The is test above means this cast cannot give null.
                var sentenceFormat = lnkDetailLinkP3Gen.Text as StringFormatValueWrapper;

                // A format with no values still reaches the attribute assignment, with an empty
                // list.
                foreach (var valueWrapper in sentenceFormat.Values)
                {
                    // The anonymous type's property names, sample and text, become the keys of
                    // each serialized entry.
                    sentenceValues.Add(new { sample = string.Empty, text = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                }
                // Serialized with the attribute-safe helper because the JSON is placed inside an
                // HTML attribute.
                lnkDetailLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            #endregion

            // Clicking opens the document preview in a named popup window of 750 by 550 pixels,
            // served by DocumentDisplay.Index in the Documents area. The document id comes from
            // the row item, and both the buyer process code (the notice PPI) and the supplier
            // process code are passed along. When the popup finishes, it calls RefreshContracts on
            // this controller for the current model key.
            lnkDetailLinkP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Index",
				PopupWindowName = "DisplayDocuemnt",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection(
                        new List<MVCViewArgument>()
                        {
                    new MVCViewArgument(){ Name = "id", Value = item.Value.DocumentId},
                    new MVCViewArgument(){ Name = "inCommunity", Value = new BooleanValueWrapper(true)},
                    new MVCViewArgument(){ Name = "showEdit", Value = new BooleanValueWrapper(false)},
                    new MVCViewArgument(){ Name = "processCodeBuyer", Value = Model.CurrentNotice.Value.PPI},
                    new MVCViewArgument(){ Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier}
                        }),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeView", "RefreshContracts")
            });

            // The service action that this link triggers is registered here, so its configuration
            // can be applied to the element.
            GetServiceActionConfiguration(new[]
            {
                "DocumentDisplay.Index",
            }, lnkDetailLinkP3Gen);
            // The link is not kept in a field, so the caller must place it in the column itself;
            // its ParentElement already points there.
            return lnkDetailLinkP3Gen;
        }
        #endregion
        #region Internal element initialization methods
        /// <summary>
		/// Method for initialization of fdsDocumentListP2Gen_tblDocsContentTable_trRowButtons mvcViewTableRow.
		/// </summary>
        public virtual void InitializeDocumentListP2GenDocsContentTableRowButtonsElement()
        {
            // Lazy creation keeps repeated calls from building the row twice. Each child
            // initializer must run before its element is added, because the Add calls read fields
            // that the initializers fill.
            if (_fdsDocumentListP2GenTblDocsContentTableTrRowButtons == null)
            {
                // ParentElement is read from the table field at this moment, so if the table has
                // not been created yet the row keeps a null parent.
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtons = new MVCViewTableRow()
                {
                    Controller = (this),
                    Id = "fdsDocumentListP2Gen_tblDocsContentTable_trRowButtons",
                    ParentElement = _fdsDocumentListP2GenTblDocsContentTable
                };
                // Created before the cell initializer runs, so the Add below has a collection to
                // add to.
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtons.Cells = new MVCViewTableCellCollection();
                InitializeDocumentListP2GenDocsContentTableRowButtonsCell1Element();
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtons.Cells.Add(_fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1);
            }
        }
        /// <summary>
        /// Builds the single cell of the button row once and fills it with the button-line div.
        /// </summary>
        public virtual void InitializeDocumentListP2GenDocsContentTableRowButtonsCell1Element()
        {
            if (_fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1 == null)
            {
                // Takes the row field as its parent; when called from the row initializer, that
                // field is already assigned.
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1 = new MVCViewTableCell()
                {
                    Controller = (this),
                    Id = "fdsDocumentListP2Gen_tblDocsContentTable_trRowButtons_tdCell1",
                    ParentElement = _fdsDocumentListP2GenTblDocsContentTableTrRowButtons
                };
                // Created before the button-line initializer runs, so the div can be added
                // straight after it returns.
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDocumentListP2GenDocsContentTableRowButtonsCell1ButtonLine1Element();
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1.ChildElements.Add(_fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1);
            }
        }
        /// <summary>
        /// Builds the div that holds the download buttons, once.
        /// </summary>
        public virtual void InitializeDocumentListP2GenDocsContentTableRowButtonsCell1ButtonLine1Element()
        {
            if (_fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1 == null)
            {
                // Visible only when DocumentsToDownload and HasOpportunityDossier are both true;
                // each button then applies its own visibility check as well.
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1 = new MVCViewDiv()
                {
                    Controller = (this),
                    Id = "fdsDocumentListP2Gen_tblDocsContentTable_trRowButtons_tdCell1_divButtonLine1",
                    CssClass = "FenlalioButtonLine",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DocumentsToDownload.Value == true && Model.HasOpportunityDossier.Value == true),
                    ParentElement = _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1
                };
                // The collection must exist before the buttons are added below.
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Child order sets the render order, so Download Selected appears before Download
                // All.
                InitializeDownloadSelectedGenElement();
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1.ChildElements.Add(_btnDownloadSelectedGen);
                InitializeDownloadAllGenElement();
                _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1.ChildElements.Add(_btnDownloadAllGen);
            }
        }
        /// <summary>
        /// Builds the Download Selected button once; its trigger posts the grid selection to
        /// DownloadSelectedDocs.
        /// </summary>
        public virtual void InitializeDownloadSelectedGenElement()
        {
            if (_btnDownloadSelectedGen == null)
            {
                var btnDownloadSelectedGenText = new StringValueWrapper("Download Selected");
                // Shown only when notice access, the Passive interest state and
                // CanDownloadDocuments all hold; Passive is also the state that shows detail links
                // for non-public documents.
                _btnDownloadSelectedGen = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnDownloadSelectedGen")
                {
                    Controller = (this),
                    Id = "btnDownloadSelectedGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value == true && Model.OpportunityDossierInterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Passive && Model.CanDownloadDocuments.Value == true),
                    ParentElement = _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1,
                    HelpText = btnDownloadSelectedGenText,
                    Title = btnDownloadSelectedGenText,
                    Text = btnDownloadSelectedGenText
                };

                #region Element texts
                // The same sentence-values block as the one in the detail link, skipped while Text
                // is a plain StringValueWrapper.
                if (_btnDownloadSelectedGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceFormat = _btnDownloadSelectedGen.Text as StringFormatValueWrapper;

                    foreach (var valueWrapper in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { sample = string.Empty, text = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    _btnDownloadSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion

                // Posts by Ajax to DownloadSelectedDocs on this controller and blocks the form
                // during the call. The only argument, grdGridDocumentListSelection, carries the
                // rows selected in the grid whose id GetId returns for grdGridDocumentList, and
                // more than one row may be selected.
                _btnDownloadSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "ContractNoticeView",
                            ActionName = "DownloadSelectedDocs",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(
                                    new List<MVCViewArgument>()
                                    {
                                        new MVCViewArgument(){ Name = "grdGridDocumentListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdGridDocumentList"), MultiSelection = true } },
                                    })
                        });

                // The service action configuration for DownloadSelectedDocs is applied to this
                // button.
                GetServiceActionConfiguration(new[]
                {
                    "ContractNoticeView.DownloadSelectedDocs",
                }, _btnDownloadSelectedGen);
            }
        }
        #endregion
        #endregion
    }
}

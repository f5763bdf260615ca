/*
 * Builds the award-value column of an award detail flat tree: one header cell, plus cell content
 * for each row, chosen by the type of that row's creator. Header rows show the award value in a
 * disabled two-decimal currency box. Content rows get a nested one-row table: the first cell holds
 * document download links, and the second cell may hold a contract detail link (after a tendering
 * service check) and a cession icon. Report rows list document links, and sub-header rows show a
 * titled table. The two write-only flags are read only when the contract detail link is built, so
 * they must be set before rows are rendered.
 */
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CriteriaNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Services.Contracts.Enumerators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
    /// <summary>
    /// The class is serializable and its only state is the two boolean flags.
    /// </summary>
    [Serializable]
    public class AwardDetailValueOrLinkColumnCreator : IMVCViewFlatTreeContextCellCreator
    {
        #region Members

        /// <summary>
        /// Sent as the IsFromMarketplace argument of the contract detail dialog; it stays false
        /// unless the setter is called.
        /// </summary>
        private bool _isFromMarketplace;
        /// <summary>
        /// Sent as the IsFromContractNotice argument of the contract detail dialog; it stays false
        /// unless the setter is called.
        /// </summary>
        private bool _isFromContractNotice;

        #endregion

        #region Properties

        /// <summary>
        /// Write-only: the value is captured into each contract detail link as that link is built,
        /// so setting it later does not change links already created.
        /// </summary>
        public bool IsFromMarketplace
        {
            set { this._isFromMarketplace = value; }
        }

        public bool IsFromContractNotice
        {
            set { this._isFromContractNotice = value; }
        }

        #endregion

        #region Methods

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            // This class string matches the one content header rows end up with after
            // AddDecimalContent appends PaddingRight30, which keeps the header and the values
            // aligned on the right.
            cell.CssClass = "NoBreakLine FltContentTdAwardDetail PaddingRight30";
            cell.Width = new System.Web.UI.WebControls.Unit("30%");
            // Assigning a new collection discards any children the cell already had.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(new MVCViewSpan()
            {
                Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAwardValue,
                Controller = cell.Controller,
                CssClass = "FenlalioSpan pull-right",
            });
        }

        /// <summary>
        /// The creator types are tested in order and the first match wins. A creator of no listed
        /// type leaves the cell empty with only the base CSS class. So does a report row whose
        /// DocumentIds is null or empty, because it falls through to the end.
        /// </summary>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            if (rowData.RowCreator is AwardDetailHeaderRowCreator)
            {
                // The cast assumes a header row creator's tag is an
                // AwardDetailHeaderEntityBaseTag; any other tag type throws InvalidCastException.
                AwardDetailHeaderEntityBaseTag awardDetailHeaderRow = (AwardDetailHeaderEntityBaseTag)rowData.RowCreator.GetTag();
                // A null AwardValue yields a currency box with no value set.
                AddDecimalContent(cell, awardDetailHeaderRow.AwardValue, awardDetailHeaderRow.CurrencyCode);
                return;
            }
            else if (rowData.RowCreator is AwardDetailContentRowCreator)
            {
                // Same cast assumption as the header branch, here for
                // AwardDetailContentEntityBaseTag.
                AwardDetailContentEntityBaseTag awardDetailContentRow = (AwardDetailContentEntityBaseTag)rowData.RowCreator.GetTag();

                 //Creation of a table so it can have the contracts downloads with undeside each other
                MVCViewTable mVCViewTable = new MVCViewTable();
                mVCViewTable.Rows = new MVCViewTableRowCollection();

                MVCViewTableRow mVCViewTableRowUp = new MVCViewTableRow();
                mVCViewTableRowUp.Cells = new MVCViewTableCellCollection();
                mVCViewTable.Rows.Add(mVCViewTableRowUp);

                //First Cell downloading ContractBody
                MVCViewTableCell cellContentDocument = new MVCViewTableCell();
                cellContentDocument.Controller = cell.Controller;
                cellContentDocument.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // An empty ContractDocumentsIds list adds no links, and a null one makes the
                // foreach in AddLink throw.
                AddLink(cellContentDocument, awardDetailContentRow.ContractDocumentsIds);
                cellContentDocument.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);

                //Second Cell - link to the contract detail, only if the contract has detail
                MVCViewTableCell timestampContractDocument = new MVCViewTableCell();
                timestampContractDocument.Controller = cell.Controller;
                timestampContractDocument.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Validation to see if the contract has detail
                var xmlContractDetail = new AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractResponseMessage();
                // The service is called once for every content row rendered, so a tree with ten
                // content rows makes ten calls. The client is disposed when the using block ends.
                using (TenderingServiceClient tenderingService = new TenderingServiceClient())
                {
                    xmlContractDetail = tenderingService.HasContractDetailForProcurementContract(new HasContractDetailForProcurementContractRequestMessage(UserContext.CurrentUserContext)
                    {
                        QueryParameters = new HasContractDetailForProcurementContractQueryParametersDataContract()
                        {
                            ProcurementContractUniqueIdentifier = awardDetailContentRow.ContractCode
                        }
                    });
                }
                // The detail link and the fixed width are added only when the response, its
                // QueryResult and HasContractDetail are all present and true; otherwise the second
                // cell has no width set.
                if (xmlContractDetail != null
                    && xmlContractDetail.QueryResult != null
                    && xmlContractDetail.QueryResult.HasContractDetail)
                {
                    AddLink(timestampContractDocument, awardDetailContentRow.ContractCode, awardDetailContentRow.AwardContractDetailId);
                    timestampContractDocument.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
                }

                // Both null and false skip the icon. The icon does not depend on the detail check,
                // so a ceded contract without detail still shows it alone in the second cell.
                if (awardDetailContentRow.WasCeded != null)
                {
                    if (awardDetailContentRow.WasCeded.Value)
                    {
                        AddImage(timestampContractDocument);

                    }

                }

                // Cell order puts the documents on the left and the detail link and icon on the
                // right.
                mVCViewTableRowUp.Cells.Add(cellContentDocument);
                mVCViewTableRowUp.Cells.Add(timestampContractDocument);
                cell.ChildElements.Add(mVCViewTable);
                
                return;
            }
            else if (rowData.RowCreator is AwardDetailContentPreliminaryReportRowCreator)
            {
                // Unlike the content branch, the document ids are read from the creator itself
                // rather than its tag. The links go straight into the outer cell without a nested
                // table.
                AwardDetailContentPreliminaryReportRowCreator awardDetailContentRow = (AwardDetailContentPreliminaryReportRowCreator)rowData.RowCreator;
                if (awardDetailContentRow.DocumentIds != null && awardDetailContentRow.DocumentIds.Any())
                {
                    this.AddLink(cell, awardDetailContentRow.DocumentIds);
                    return;
                }
            }
            else if (rowData.RowCreator is AwardDetailContentFinalReportRowCreator)
            {
                AwardDetailContentFinalReportRowCreator awardDetailContentRow = (AwardDetailContentFinalReportRowCreator)rowData.RowCreator;
                if (awardDetailContentRow.DocumentIds != null && awardDetailContentRow.DocumentIds.Any())
                {
                    this.AddLink(cell, awardDetailContentRow.DocumentIds);
                    return;
                }
            }
            else if (rowData.RowCreator is AwardDetailSubHeaderRowCreator)
            {
                // This replaces the class set at the top of the method, so sub-header cells drop
                // FltContentTdAwardDetail.
                cell.CssClass = "NoBreakLine FltContentTdAwardDetailSubHeader";

                //Creation of a table so it can have the contracts downloads with undeside each other
                MVCViewTable mVCViewTable = new MVCViewTable();
                mVCViewTable.Rows = new MVCViewTableRowCollection();

                MVCViewTableRow mVCViewTableRowUp = new MVCViewTableRow();
                mVCViewTableRowUp.Cells = new MVCViewTableCellCollection();
                mVCViewTable.Rows.Add(mVCViewTableRowUp);

                //Cell of subheader text Documents
                MVCViewTableCell mVCViewTableCellTitle = new MVCViewTableCell();
                mVCViewTableCellTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                mVCViewTableCellTitle.ChildElements.Add(new MVCViewSpan()
                {
                    Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentDocuments,
                    Controller = cell.Controller,
                });
                // The 200px widths here match the two 200px cells of content rows, so the
                // sub-header title lines up over the document links.
                mVCViewTableCellTitle.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);

                //Cell enmpty for downloads of timestamps
                MVCViewTableCell mVCViewTableCellContent = new MVCViewTableCell();
                mVCViewTableCellContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The empty span fills the second column so the row keeps two cells, like the
                // content rows below it.
                mVCViewTableCellContent.ChildElements.Add(new MVCViewSpan()
                {
                    Text = new StringValueWrapper(""),
                    Controller = cell.Controller,
                });
                mVCViewTableCellContent.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);

                mVCViewTableRowUp.Cells.Add(mVCViewTableCellTitle);
                mVCViewTableRowUp.Cells.Add(mVCViewTableCellContent);

                cell.ChildElements.Add(mVCViewTable);
            }

        }
    //Method to add the image of Cession
    private void AddImage(MVCViewTableCell contractDocuments)
        {
            // The id gets a fresh GUID in "N" format (32 hex digits, no hyphens), so each icon on
            // the page has its own id even when many rows are ceded. Source is resolved through
            // the controller's content URL generation, and Alt is fixed English text.
            MVCViewImage mv = new MVCViewImage("BusinessLine.Tendering.WidgetContracts.imgContractCessionImage@Alt")
            {
                Controller = contractDocuments.Controller,
                Id = string.Format("imgContractCessionImage_{0}", Guid.NewGuid().ToString("N")),
                CssClass = "PaddingLeft3",
                Alt = new StringValueWrapper("Contract ceded"),
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Source = new StringValueWrapper(contractDocuments.Controller.GenerateContentUrl("Images\\Icons\\document-share.png"))
            };

            contractDocuments.ChildElements.Add(mv);
    }

        //Method to add a decimal value instead of a text content.
        private void AddDecimalContent(MVCViewTableCell cellContent, decimal? value, string currencycode)
        {
            // The box is disabled, so it only displays the value. It shows two decimals and passes
            // the currency code through unchanged, for example 1234.5 shown with two decimal
            // places.
            MvcViewCurrencyBox mV_valueContent = new MvcViewCurrencyBox();
            mV_valueContent.Controller = cellContent.Controller;
            mV_valueContent.IsEnabled = false;
            mV_valueContent.DecimalDigits = new ShortValueWrapper(2);
            mV_valueContent.CurrencyCode = new StringValueWrapper(currencycode);
            // The classes are appended with a leading space, so the box keeps its default classes.
            mV_valueContent.CssClass += " pull-right";

            if (value.HasValue)
            {
                mV_valueContent.Value = new DecimalValueWrapper(value.Value);
            }

            // The cell's class becomes "NoBreakLine FltContentTdAwardDetail PaddingRight30", which
            // matches the header cell's padding.
            cellContent.CssClass += " PaddingRight30";

            cellContent.ChildElements.Add(mV_valueContent);

        }

        //Method with a cicle cycle to add more than one document in the link to download
        private void AddLink(MVCViewTableCell cellContent, List<long> documentIds)
        {
            // Each id yields one link followed by a line break, so the links stack vertically. For
            // example, id 42 gets the element id "linkDocumentLink_42". A duplicate id in the list
            // produces a duplicate element id.
            foreach (long documentId in documentIds)
            {
                MVCViewLink linkDocument = new MVCViewLink()
                {
                    Controller = cellContent.Controller,
                    Id = string.Format("linkDocumentLink_{0}", documentId),
                    HelpText = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailAddDocument,
                    Title = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailAddDocument,
                    Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailAddDocument,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // The trigger is added to the link's existing OnClick collection, which is assumed
                // to be non-null.
                MVCViewElementTriggerCollection triggers = linkDocument.OnClick;

                // A click sends an AJAX GET, with the form blocked, to DownloadDocumentReport on
                // the area and controller of the cell's controller, passing the id as documentId.
                MVCViewElementCallActionTrigger triggerAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = cellContent.Controller.AreaName,
                    ControllerName = cellContent.Controller.ControllerName,
                    ActionName = "DownloadDocumentReport",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                                        new MVCViewArgument()
                                        {
                                            Name = "documentId",
                                            Value = new Int64ValueNode(documentId),
                                        }),
                };
                triggers.Add(triggerAction);

                cellContent.ChildElements.Add(linkDocument);
                cellContent.ChildElements.Add(new MVCViewBreakline());
            }

        }


        //Method to add the link that opens the contract detail
        private void AddLink(MVCViewTableCell cellContent, string contractCode, long awardContractDetailId)
        {
                // The element id is built from the contract code, with the same prefix the
                // document links use.
                MVCViewLink linkDocument = new MVCViewLink()
                {
                    Controller = cellContent.Controller,
                    Id = string.Format("linkDocumentLink_{0}", contractCode),
                    HelpText = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentViewDetail,
                    Title = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentViewDetail,
                    Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentViewDetail,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                MVCViewElementTriggerCollection triggers = linkDocument.OnClick;

                // Opens a 1400 by 650 modal dialog with the Index action of the ContractDetailView
                // controller in the Tendering area. Esc does not close it, a click outside the
                // dialog does (ModalClose), and the iframe scrolls instead of the dialog.
                MVCViewElementOpenPageInModalDialogBoxTrigger triggerAction = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ContractDetailView",
                    DialogHeight = 650,
                    DialogWidth = 1400,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Tendering",
                    ControllerName = "ContractDetailView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                                        new MVCViewArgument()
                                        {
                                            Name = "UniqueIdentifier",
                                            Value = new StringValueWrapper(contractCode),
                                        },
                                        new MVCViewArgument()
                                        {
                                            Name = "AwardContractDetailId",
                                            Value = new LongValueWrapper(awardContractDetailId),
                                        },
                                         new MVCViewArgument()
                                         {
                                             Name = "IsFromMarketplace",
                                             Value = new BooleanValueWrapper(this._isFromMarketplace)
                                         },
                                         new MVCViewArgument()
                                         {
                                             Name = "IsFromContractNotice",
                                             Value = new BooleanValueWrapper(this._isFromContractNotice)
                                         }),
                };
                // The flag values sent with the arguments are the ones held when this link was
                // built.
                triggers.Add(triggerAction);

                // Only one link is added and, unlike the document links, no line break follows it,
                // so the cession icon from AddImage sits on the same line.
                cellContent.ChildElements.Add(linkDocument);

        }

        #endregion
    }
}

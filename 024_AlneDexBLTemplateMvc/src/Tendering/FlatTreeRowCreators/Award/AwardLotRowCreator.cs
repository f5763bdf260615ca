/*
 * Renders one lot as a row in the award flat tree and supplies that row's single child row.
 * AddContent builds the row in order: the lot name, a header with the requested and selected item
 * counts, the optional base price and the awarded total, and then a context menu. The caller must
 * set the properties on this instance before the tree calls AddContent, GetChildNodes and
 * ConfigureRow. Most flags and lookups are not used here; GetChildNodes copies them unchanged onto
 * the AwardLotQualificationItemsRowCreator it creates. The counters come from
 * CurrentAwardedSuppliers, which therefore has to be non-null before AddContent runs.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    /// <summary>
    /// Marked serializable, so every field and auto-property backing value must be of a
    /// serializable type for an instance to be serialized.
    /// </summary>
    [Serializable]
    public class AwardLotRowCreator : MVCViewFlatTreeRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>
    {
        /// <summary>
        /// Number of decimal places given to both currency boxes in the header and copied to the
        /// child row.
        /// </summary>
        private Int16ValueNode decimalDigits;
        /// <summary>
        /// Currency code shown next to the base price and total, and copied to the child row.
        /// </summary>
        private string currencyCode;
        /// <summary>
        /// Award type compared in GetClassificationFlatTreeContextMenuOptions to hide the map view
        /// option, and also copied to the child.
        /// </summary>
        private AwardTypeDataContract awardType;
        /// <summary>
        /// Hidden grid columns; this class only passes the list on to the child row.
        /// </summary>
        private List<GridColumnNameDataContract> notVisibleColumns;

        public Int16ValueNode DecimalDigits
        {
            get { return this.decimalDigits; }
            set { this.decimalDigits = value; }
        }
        public string CurrencyCode
        {
            get { return this.currencyCode; }
            set { this.currencyCode = value; }
        }
        /// <summary>
        /// Qualification items of this lot; HasChildNodes depends on it and the child row is built
        /// over it.
        /// </summary>
        public List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> LotQualificationItems { get; set; }
        public AwardItemResultValueNodeCollection QualificationResults { get; set; }
        /// <summary>
        /// Suppliers currently awarded in this lot; UpdateCounters iterates it, so it must not be
        /// null when AddContent runs.
        /// </summary>
        public List<AwardSupplierReportModelValueNode> CurrentAwardedSuppliers { get; set; }

        public bool DisableFields { get; set; }
        public bool CreatedFromEvaluation { get; set; }
        public bool CreatedFromComparativeMap { get; set; }
        public bool AllowSingleContractperLotReadOnlyMode { get; set; }
        /// <summary>
        /// This and most of the following flags are only copied to the child row, except
        /// ItemsToAwardExists, ProposalsOpened, HasLots and CreatedFromEvaluation, which also
        /// control the context menu options.
        /// </summary>
        public bool MultipleWinnerPerLot { get; set; }
        public bool ItemsToAwardExists { get; set; }
        public bool AllowItemEdition { get; set; }
        public bool ProposalsOpened { get; set; }
        public bool InEditionAfterCancel { get; set; }
        /// <summary>
        /// When true the lot name is prefixed with the lot label and number, and the map view and
        /// evaluation options become possible.
        /// </summary>
        public bool HasLots { get; set; }
        /// <summary>
        /// Shown in the header as the number of requested items; it is not recomputed from the
        /// qualification items.
        /// </summary>
        public int NumberOfItems { get; set; }
        public List<string> ListLotIdentifierCanBeAwarded { get; set; }
        public string CurrentURL { get; set; }
        /// <summary>
        /// Internal, so only code in the same assembly can set it; it is forwarded unchanged to the
        /// child row.
        /// </summary>
        internal List<GridColumnNameDataContract> NotVisibleColumns { get { return this.notVisibleColumns; } set { this.notVisibleColumns = value; } }
        public AwardTypeDataContract AwardType
        {
            get { return this.awardType; }
            set { this.awardType = value; }
        }

        /// <summary>
        /// Only checked for being non-empty to decide whether the evaluation summary option
        /// appears; the value itself is not passed to the opened view.
        /// </summary>
        public string EvaluationSheetUniqueIdentifier
        {
            get;
            set;
        }

        public List<GetInboxEnvelopeStateQueryResultSetModelValueNode> InboxEnvelopeItems { get; set; }
        public CustomListDataContract<StringKeyValuePairDataContract> ReplyAnalisysReplys { get; set; }

        /// <summary>
        /// Gets or sets the Information regarding Supplier Asseessment State for each reply per lot
        /// </summary>
        /// <value>
        /// The asseessment state for each supplier reply.
        /// </value>
        public CustomListDataContract<StringKeyValuePairDataContract> AssessmentStateForEachReplyAnalisys
        {
            get;
            set;
        }

        public bool AutomaticallyOpened { get; set; }

        public bool ShowDisqualifyButton { get; set; }

        /// <summary>
        /// Adds the current content.
        /// </summary>
        /// <param name="contentCell">The content cell.</param>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Name block of the row; the span below fills it and the header and menu are appended
            // after it in the same cell.
            MVCViewDiv nameContainer = new MVCViewDiv()
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FloatLeft PaddingLeft10 Height31 Width30 LineHeight16"
            };

            // The element id replaces each dot of the lot identifier with an underscore, so an
            // identifier "1.2" gives "spnLot_1_2" and the id stays free of dots.
            MVCViewSpan nameSpan = new MVCViewSpan()
            {
                Controller = contentCell.Controller,
                Text = Tag.Name,
                CssClass = "Bold FloatLeft Height100_ Width50 LineHeight31 useEllispis",
                Id = string.Format("spnLot_{0}", Tag.Identifier.Value.Replace(".", "_"))
            };

            // With lots, the text becomes "<lot label> <LotNumber> - <Name>", for example lot 3
            // named "Pumps" gives "<lot label> 3 - Pumps"; otherwise the plain Tag.Name is kept.
            if (this.HasLots)
            {
                nameSpan.Text = new StringValueWrapper(string.Format("{0} {1} - {2}", BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsLotText.Value, Tag.LotNumber, Tag.Name));
            }

            nameContainer.ChildElements.Add(nameSpan);
            contentCell.ChildElements.Add(nameContainer);

            // Total Price
            decimal awardVal = 0;
            // Initial values are replaced by UpdateCounters, which assigns both out parameters
            // before summing.
            int selItems = 0;
            int reqItems = this.NumberOfItems;

            // Sums the awarded totals and selected line counts over CurrentAwardedSuppliers; these
            // feed the header together with NumberOfItems.
            this.UpdateCounters(out awardVal, out selItems);
            MVCViewElement header = GetRowHeader(reqItems, selItems, awardVal);
            contentCell.ChildElements.Add(header);

            //Context menu
            List<MVCViewLink> contextMenuOptions = this.GetClassificationFlatTreeContextMenuOptions(Tag.Identifier.Value, contentCell.Controller);
            // The options list always contains at least the print link, so in practice the menu
            // appears exactly when HasChildNodes is true.
            if (contextMenuOptions != null && contextMenuOptions.Count > 0 && HasChildNodes() == true)
            {
                contentCell.ChildElements.Add(this.CreateContextMenuOptions(contentCell.Controller, contextMenuOptions));
            }
        }

        /// <summary>
        /// Determines whether this instance has child nodes.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has child nodes; otherwise, <c>false</c>.
        /// </returns>
        public override bool HasChildNodes()
        {
            // A non-null list whose first entry is null counts as having no children, the same as
            // an empty or null list.
            return this.LotQualificationItems != null && this.LotQualificationItems.FirstOrDefault() != null;
        }

        /// <summary>
        /// Gets a list of flat tree row creators that represent the children.
        /// </summary>
        /// <returns>
        /// Returns a list of row creators.
        /// </returns>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            // Always returns exactly one child, whatever HasChildNodes says; the child is keyed by
            // this lot's identifier and receives the same list and collection references, not
            // copies.
            CustomList<IMVCViewFlatTreeRowCreator> retValue = new CustomList<IMVCViewFlatTreeRowCreator>()
            {
                new AwardLotQualificationItemsRowCreator()
                {
                    // The node bundles the lot identifier, the qualification items and HasLots for
                    // the child row creator.
                    Tag = new LotQualificationItemCollectionFlatTreeNode(this.Tag.Identifier.Value, this.LotQualificationItems, this.HasLots),
                    DisableFields = this.DisableFields,
                    CreatedFromEvaluation = this.CreatedFromEvaluation,
                    QualificationResults = this.QualificationResults,
                    ShowDisqualifyButton = this.ShowDisqualifyButton,
                    CurrentAwardedSuppliers = this.CurrentAwardedSuppliers,
                    CreatedFromComparativeMap = this.CreatedFromComparativeMap,
                    AllowSingleContractperLotReadOnlyMode = this.AllowSingleContractperLotReadOnlyMode,
                    InEditionAfterCancel = this.InEditionAfterCancel,
                    MultipleWinnerPerLot = this.MultipleWinnerPerLot,
                    ItemsToAwardExists = this.ItemsToAwardExists,
                    ListLotIdentifierCanBeAwarded = this.ListLotIdentifierCanBeAwarded,
                    CurrencyCode = this.CurrencyCode,
                    DecimalDigits = this.DecimalDigits,
                    CurrentURL = this.CurrentURL,
                    InboxEnvelopeItems = this.InboxEnvelopeItems,
                    ReplyAnalisysReplys = this.ReplyAnalisysReplys,
                    AssessmentStateForEachReplyAnalisys = this.AssessmentStateForEachReplyAnalisys,
                    NotVisibleColumns = this.NotVisibleColumns,
                    AutomaticallyOpened = this.AutomaticallyOpened,
                    AwardType = this.AwardType,
                    AllowItemEdition = this.AllowItemEdition,
                    ProposalsOpened = this.ProposalsOpened,
                    ParentClientRowId = this.FlatTreeRowClientId
                }
            };

            // ParentClientRowId set above ties the child to this row's client id,
            // FlatTreeRowClientId.
            return retValue;
        }

        /// <summary>
        /// Configures the row.
        /// </summary>
        /// <param name="row">The row.</param>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Lot rows open expanded and show no selection checkbox; both are set before the base
            // call, so the base configuration already sees them on the row data.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            base.ConfigureRow(row);
        }

        #region privateMethods

        /// <summary>
        /// Creates the context menu options.
        /// </summary>
        /// <param name="ctrl">The control.</param>
        /// <param name="contextMenuOptions">The context menu options.</param>
        /// <returns></returns>
        private MVCViewContextMenu CreateContextMenuOptions(MVCControllerBase ctrl, List<MVCViewLink> contextMenuOptions)
        {
            // Returns null for a null or empty list, so a caller must check the result before
            // adding it; AddContent avoids this by checking the list first.
            if (contextMenuOptions == null || contextMenuOptions.Count <= 0)
            {
                return null;
            }
            // The fixed id "_cmFlatTree" is reused for every lot row that gets a menu.
            MVCViewContextMenu contextMenu = new MVCViewContextMenu()
            {
                Id = "_cmFlatTree",
                Controller = ctrl,
                ButtonTitle = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle.Value),
                CssClass = "ContextMenu4 ContextMenuRightAligned MarginTop3 MarginRight3",
                MenuButtonCssClass = " btn ContextMenuButton",
                MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4",
                MenuContentCssClass = "CleanContextMenuItemsContainer_4"
            };

            // Links are added in the order built, so print PDF is always the first entry.
            contextMenu.Links.AddRange(contextMenuOptions);

            return contextMenu;
        }

        /// <summary>
        /// Gets the classification flat tree context menu options.
        /// </summary>
        /// <param name="lotId">The lot identifier.</param>
        /// <param name="ctrl">The control.</param>
        /// <param name="requestUniqueIdentifier">The request unique identifier.</param>
        /// <returns></returns>
        private List<MVCViewLink> GetClassificationFlatTreeContextMenuOptions(string lotId, MVCControllerBase ctrl, string requestUniqueIdentifier = null)
        {
            // The requestUniqueIdentifier parameter is not read; the options depend only on lotId,
            // ctrl and the instance flags.
            List<MVCViewLink> retValue = new List<MVCViewLink>();

            MVCViewLink printPdf = new MVCViewLink()
            {
                Id = "printPdfLink",
                Text = BusinessLineSentences.TenderingMessages.ProcedureDetailPrintPdf
            };

            // Print PDF sends an AJAX GET to Tendering/AwardEdit/SelectionFlatTreePrintPDF with
            // the form blocked; no lot argument is attached to this trigger.
            printPdf.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "AwardEdit",
                ActionName = "SelectionFlatTreePrintPDF",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            });

            retValue.Add(printPdf);

            // The map view option needs all four conditions: items to award, lots, opened
            // proposals, and an award type other than ItemisedWithPerLotTransparency.
            if (ItemsToAwardExists && HasLots && ProposalsOpened && this.awardType != AwardTypeDataContract.ItemisedWithPerLotTransparency)
            {
                MVCViewLink mapViewLink = new MVCViewLink()
                {
                    Id = "mapViewLink",
                    Text = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsOptionMapView
                };
                // Opens Tendering/MapViewSupport/Index full screen in a resizable "MapView"
                // window, passing this lot's identifier as lotIdentifier.
                mapViewLink.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "MapViewSupport",
                    ActionName = "Index",
                    Fullscreen = true,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = "MapView",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument(){ Name = "lotIdentifier", Value = new StringValueWrapper(lotId)}
                    }
                });
                retValue.Add(mapViewLink);
                // The action key "MapViewSupport.Index" and the link are handed to the controller
                // only after the link is in the list, so whatever the controller applies affects
                // the same instance that is returned.
                ctrl.GetServiceActionConfiguration(new string[] { "MapViewSupport.Index" }, mapViewLink);
            }

            // The evaluation summary option is offered only for rows created from an evaluation,
            // with lots, and with a non-empty evaluation sheet identifier.
            if (CreatedFromEvaluation && HasLots && !string.IsNullOrEmpty(this.EvaluationSheetUniqueIdentifier))
            {
                MVCViewLink evalResumeLink = new MVCViewLink()
                {
                    Id = "evaluationLink",
                    Text = BusinessLineSentences.TenderingMessages.AwardEvaluationResume
                };
                // Unlike the map view, this popup also sets a 1800 by 600 size together with the
                // full-screen flag.
                evalResumeLink.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                {
                    ControllerName = "EvaluationResumeSupport",
                    AreaName = "Tendering",
                    ActionName = "Index",
                    Fullscreen = true,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = "EvaluationResume",
                    PopupWidth = 1800,
                    PopupHeight = 600,
                    Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "lotIdentifier", Value = new StringValueWrapper(lotId) } }
                });
                retValue.Add(evalResumeLink);
            }
            return retValue;
        }

        /// <summary>
        /// Builds the right-hand header: an optional base price block, selected items with
        /// separators, requested items, a line break and then the bold awarded total; the only
        /// caller passes all three arguments, so the defaults are not used there.
        /// </summary>
        private MVCViewElement GetRowHeader(int reqItems = 0, int selItems = 0, decimal totalPrice = 0.00m)
        {
            decimal basePrice = 0;
            bool hasBase = false;

            // The base price counts only when the value node exists and its nullable value is also
            // set; hasBase then controls the extra separator and the base price block.
            if (this.Tag != null && this.Tag.BasePrice.HasValue)
            {
                decimal? basePriceObj = this.Tag.BasePrice.Value;
                if (basePriceObj.HasValue)
                {
                    basePrice = basePriceObj.Value;
                    hasBase = true;
                }
            }

            MVCViewDiv containerDiv = new MVCViewDiv()
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FloatLeft Width60 MarginTop4"
            };
            // A single separator span that is added once before the selected items and, with a
            // base price, again after them.
            MVCViewSpan pipe = new MVCViewSpan()
            {
                Text = new StringValueWrapper("|"),
                CssClass = "MarginLeft10 MarginRight10px"
            };

            MVCViewDiv containerDivRight = new MVCViewDiv()
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FloatRight"
            };

            // Requested items text is formatted as "<label>: <count>", for example "<label>: 12"
            // when reqItems is 12.
            MVCViewSpan totalItemsSpan = new MVCViewSpan()
            {
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0}: {1}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        BusinessLineSentences.TenderingMessages.FlatTreeRowHeaderRequestItems,
                        new IntValueWrapper(reqItems)
                    }
                }
            };

            containerDivRight.ChildElements.Add(totalItemsSpan);

            MVCViewDiv containerDivRight2 = new MVCViewDiv()
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FloatRight Bold"
            };

            MVCViewSpan selectedItemsSpan = new MVCViewSpan()
            {
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0}: {1}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        BusinessLineSentences.TenderingMessages.FlatTreeRowHeaderSelectedItems,
                        new IntValueWrapper(selItems)
                    }
                }
            };

            containerDivRight2.ChildElements.Add(pipe);
            containerDivRight2.ChildElements.Add(selectedItemsSpan);


            // The second separator is only needed when a base price block is added next to the
            // selected items.
            if (hasBase)
            {
                containerDivRight2.ChildElements.Add(pipe);
            }

            // Created with no child collection or CSS class when there is no base price; it is
            // only attached to the header when hasBase is true.
            MVCViewDiv containerDivRightPrice = new MVCViewDiv();

            if (hasBase)
            {
                containerDivRightPrice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                containerDivRightPrice.CssClass = "FloatRight";

                MVCViewSpan baseTotalSpan = new MVCViewSpan()
                {
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("{0}: "),
                        Values = new CustomList<IValueWrapper<string>>()
                        {
                            BusinessLineSentences.TenderingMessages.FlatTreeRowHeaderLotBasePrice
                        }
                    }
                };

                // Read-only, disabled currency box showing the lot base price with this row's
                // currency code and decimal digits.
                MvcViewCurrencyBox txtTotalPrice = new MvcViewCurrencyBox()
                {
                    IsReadOnly = true,
                    Value = new DecimalValueWrapper(basePrice),
                    DecimalDigits = this.DecimalDigits,
                    IsEnabled = false,
                    CurrencyCode = new StringValueWrapper(this.CurrencyCode)
                };

                containerDivRightPrice.ChildElements.Add(baseTotalSpan);
                containerDivRightPrice.ChildElements.Add(txtTotalPrice);
            }

            MVCViewDiv containerDivPrice = new MVCViewDiv()
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FloatRight"
            };

            MVCViewSpan totalPriceSpan = new MVCViewSpan()
            {
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0}: "),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        BusinessLineSentences.TenderingMessages.FlatTreeRowHeaderTotal
                    }
                }
            };

            // Same kind of box as the base price but bold, showing the sum computed by
            // UpdateCounters.
            MvcViewCurrencyBox txtTotalPriceTmp = new MvcViewCurrencyBox()
            {
                CssClass = "Bold",
                IsReadOnly = true,
                Value = new DecimalValueWrapper(totalPrice),
                DecimalDigits = this.DecimalDigits,
                IsEnabled = false,
                CurrencyCode = new StringValueWrapper(this.CurrencyCode)
            };

            containerDivPrice.ChildElements.Add(totalPriceSpan);
            containerDivPrice.ChildElements.Add(txtTotalPriceTmp);

            // Children are appended in the order base price, selected items, requested items,
            // break line and total; changing that order changes the header layout.
            if (hasBase)
            {
                containerDiv.ChildElements.Add(containerDivRightPrice);
            }

            containerDiv.ChildElements.Add(containerDivRight2);
            containerDiv.ChildElements.Add(containerDivRight);
            containerDiv.ChildElements.Add(new MVCViewBreakline());
            containerDiv.ChildElements.Add(containerDivPrice);

            return containerDiv;
        }

        /// <summary>
        /// Adds every supplier's AwardTotalPrice and LineCount; the total is read without a null
        /// check, so each supplier must carry a price, while a missing line count is simply
        /// skipped.
        /// </summary>
        private void UpdateCounters(out decimal awardVal, out int selectedItems)
        {
            awardVal = 0;
            selectedItems = 0;
            foreach (AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode supplierSel in this.CurrentAwardedSuppliers)
            {
                // Example: suppliers with totals 100.50 and 20 and line counts 3 and none give
                // awardVal 120.50 and selectedItems 3.
                awardVal += supplierSel.Value.AwardTotalPrice.Value.Value;

                // Both the value node and its nullable value must be present before the count is
                // added.
                if (supplierSel.Value.LineCount != null)
                {
                    int? val = supplierSel.Value.LineCount.Value;
                    if (val.HasValue)
                    {
                        selectedItems += val.Value;
                    }
                }
            }
        }

        #endregion
    }
}

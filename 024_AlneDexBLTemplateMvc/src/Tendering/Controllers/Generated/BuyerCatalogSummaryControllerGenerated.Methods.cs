/*
 * Builds part of the buyer catalog summary view as a tree of view elements. It does this in two
 * ways. First, the lot category builders take a lots-grid row index and return new elements on
 * each call, nested as row, then cell, then content zone, with the index placed in every Id.
 * Second, the parameterless builders create single elements only while their backing field is
 * null, store them in controller fields and attach them to parents that are also read from fields.
 * Because of this, the row 1 toolbar field must be set before the row 3 toolbar placeholder is
 * built, since the placeholder reads that field's selection state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// The buyer catalog summary controller generated.
    /// </summary>
    public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel> {
        #region Methods

        /// <summary>
        /// Initializes the LotCategoryColumnP2Gen lot info table row 1 cell 1 lot category span element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxSummaryLotsGrid">The row idx summary lots grid.</param>
        public virtual MVCViewSpan InitializeLotCategoryColumnP2GenLotInfoTableRow1Cell1LotCategorySpanElement(MVCViewElement parent, LotModelValueNode item, int rowIdxSummaryLotsGrid) {
            // A new span is created on every call and nothing is cached. For example, row index 3
            // gives the Id
            // "tdLotCategoryColumnP2Gen_tblLotInfoTable_3_trRow1_tdCell1_spnLotCategorySpan", so
            // each grid row gets its own Id.
            MVCViewSpan result = new MVCViewSpan {
                Controller = this, 
                Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow1_tdCell1_spnLotCategorySpan", rowIdxSummaryLotsGrid), 
                ParentElement = parent
            };
            // The && short-circuits, so SelectedMainCategory is only read when the item has a
            // value. Text is null when either the item or its category has no value. Otherwise
            // Text holds the category wrapper itself.
            result.Text = (item.HasValue && item.Value.SelectedMainCategory.HasValue) ? item.Value.SelectedMainCategory : null;
            // This part only runs when the text is a format wrapper. Each placeholder value
            // becomes an entry with an empty Label, and a value that is missing becomes an empty
            // string. For example, values ("Food", missing) give
            // [{Label:"",Value:"Food"},{Label:"",Value:""}].
            if (result.Text is StringFormatValueWrapper) {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper valueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in valueWrapper.Values) {
                    sentenceValuesList.Add(
                        new {
                            Label = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                }
                // The collected values are serialized for safe use inside an HTML attribute and
                // stored as data-sentencevalues, which sits beside the span's text.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            return result;
        }

        /// <summary>
        /// Initializes the LotCategoryColumnP2Gen lot info table row 2 element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxSummaryLotsGrid">The row idx summary lots grid.</param>
        public virtual MVCViewTableRow InitializeLotCategoryColumnP2GenLotInfoTableRow2Element(MVCViewElement parent, LotModelValueNode item, int rowIdxSummaryLotsGrid) {
            // The row Id differs from the row 1 span Id only by trRow2. Keep the rowIdx
            // placeholder in it so that rows in the same grid do not share Ids.
            MVCViewTableRow result = new MVCViewTableRow {
                Controller = this, 
                Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow2", rowIdxSummaryLotsGrid), 
                ParentElement = parent
            };
            // The new row is passed as the parent, so the cell's ParentElement points back to this
            // row. This row holds exactly one cell.
            result.Cells = new MVCViewTableCellCollection {InitializeLotCategoryColumnP2GenLotInfoTableRow2Cell2Element(result, item, rowIdxSummaryLotsGrid)};
            return result;
        }

        /// <summary>
        /// Initializes the LotCategoryColumnP2Gen lot info table row 2 cell 2 element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxSummaryLotsGrid">The row idx summary lots grid.</param>
        public virtual MVCViewTableCell InitializeLotCategoryColumnP2GenLotInfoTableRow2Cell2Element(MVCViewElement parent, LotModelValueNode item, int rowIdxSummaryLotsGrid) {
            MVCViewTableCell result = new MVCViewTableCell {
                Controller = this, 
                Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow2_tdCell2", rowIdxSummaryLotsGrid), 
                ParentElement = parent
            };
            // The content zone gets this cell as its parent, and it is the cell's only child.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement> {
                InitializeLotCategoryColumnP2GenLotInfoTableRow2Cell2LotSupplierContentZoneElement(result, item, rowIdxSummaryLotsGrid)
            };
            return result;
        }

        /// <summary>
        /// Initializes the LotCategoryColumnP2Gen lot info table row 2 cell 2 lot supplier content zone element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxSummaryLotsGrid">The row idx summary lots grid.</param>
        public virtual MVCViewContentZone InitializeLotCategoryColumnP2GenLotInfoTableRow2Cell2LotSupplierContentZoneElement(MVCViewElement parent, LotModelValueNode item, int rowIdxSummaryLotsGrid) {
            // ValueNode is a lambda that captures item, so the zone reads the same item when it
            // evaluates the lambda. The zone spans the full width and is set to List mode.
            MVCViewContentZone result = new MVCViewContentZone {
                Controller = this, 
                Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow2_tdCell2_ctzLotSupplierContentZone", rowIdxSummaryLotsGrid), 
                ValueNode = () => item, 
                Width = new System.Web.UI.WebControls.Unit("100%"), 
                Mode = ContentZoneModeEnum.List, 
                ParentElement = parent
            };
            // AddSuppliersToGrid receives the zone after all of its properties are set and before
            // the item's node id is assigned.
            AddSuppliersToGrid(result);
            // The node id is only assigned when an item is present and enabled. Otherwise the
            // item's NodeId is left as it was. The name is the same string as the zone's Id, so
            // the item's node identifier and the zone use the same identifier.
            if (!ReferenceEquals(item, null)) {
                if (item.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item);
                    nodeIdentifier.Name = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow2_tdCell2_ctzLotSupplierContentZone", rowIdxSummaryLotsGrid);
                    item.NodeId = nodeIdentifier;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes the SummaryInfo catalog summary separator row 2 element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummarySeparatorRow2Element() {
            // The row is created once and later calls do nothing. Its parent is whatever
            // _sumSummaryInfoTblCatalogSummary holds at that moment. The row is given no cells
            // here.
            if (_sumSummaryInfoTblCatalogSummaryTrSeparatorRow2 == null) {
                _sumSummaryInfoTblCatalogSummaryTrSeparatorRow2 = new MVCViewTableRow {
                    Controller = this, 
                    Id = "sumSummaryInfo_tblCatalogSummary_trSeparatorRow2", 
                    ParentElement = _sumSummaryInfoTblCatalogSummary
                };
            }
        }

        /// <summary>
        /// Initializes the container row 3 element.
        /// </summary>
        public virtual void InitializeContainerRow3Element() {
            // The row field is assigned before InitializeContainerRow3Cell1Element runs, because
            // that method reads _tblContainerTrRow3 as the cell's parent. Reversing the order
            // would leave the cell with a null parent.
            if (_tblContainerTrRow3 == null) {
                _tblContainerTrRow3 = new MVCViewTableRow {
                    Controller = this, 
                    Id = "tblContainer_trRow3", 
                    ParentElement = _tblContainer
                };
                _tblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeContainerRow3Cell1Element();
                _tblContainerTrRow3.Cells.Add(_tblContainerTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Initializes the container row 3 cell 1 element.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1Element() {
            // The same ordering applies here. The cell field must exist before the toolbar
            // placeholder builder reads it as its parent.
            if (_tblContainerTrRow3TdCell1 == null) {
                _tblContainerTrRow3TdCell1 = new MVCViewTableCell {
                    Controller = this, 
                    Id = "tblContainer_trRow3_tdCell1", 
                    ParentElement = _tblContainerTrRow3
                };
                _tblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainerRow3Cell1ToolBarPlaceHolderElement();
                _tblContainerTrRow3TdCell1.ChildElements.Add(_tblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Initializes the container row 3 cell 1 tool bar place holder element.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1ToolBarPlaceHolderElement() {
            // DefaultSelected and Selected are read from the row 1 toolbar when the placeholder is
            // created. That toolbar must already be built, or these accesses throw a
            // NullReferenceException. TranslatedTextFunction ignores the folder name and wraps the
            // label unchanged.
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolder == null) {
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller = this, 
                    Id = "tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder", 
                    CssClass = "ToolBarPlaceHolder", 
                    ParentElement = _tblContainerTrRow3TdCell1, 
                    DefaultSelected = _tblContainerTrRow1TdCell1TbToolBar.DefaultSelected, 
                    Selected = _tblContainerTrRow1TdCell1TbToolBar.Selected, 
                    ReleaseName = "BusinessLine", 
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // The back link goes on the left. The right side gets details, item list, edit and
                // close popup, in that order, and the order of the Add calls decides the order in
                // the collection.
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeContainerRow3Cell1ToolBarPlaceHolderBackElement();
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeContainerRow3Cell1ToolBarPlaceHolderCatalogDetailsButtonElement();
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton);
                InitializeContainerRow3Cell1ToolBarPlaceHolderCatalogItemListButtonElement();
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton);
                InitializeContainerRow3Cell1ToolBarPlaceHolderCatalogEditButtonElement();
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton);
                InitializeContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs after every child has been added, so it receives the complete
                // toolbar.
                OnPageToolBarInitialize(_tblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Initializes the container row 3 cell 1 tool bar place holder catalog details button element.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1ToolBarPlaceHolderCatalogDetailsButtonElement() {
            if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton == null) {
                // The same wrapper object serves as both the help text and the visible text, so
                // both show "View Details".
                StringValueWrapper buttonInfo = new StringValueWrapper("View Details");
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogSummary.btnCatalogDetailsButton") {
                    Controller = this, 
                    Id = "tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCatalogDetailsButton", 
                    CssClass = "btn btn-secondary btn-sm", 
                    ParentElement = _tblContainerTrRow3TdCell1TbToolBarPlaceHolder, 
                    HelpText = buttonInfo, 
                    Text = buttonInfo
                };
                // Text is checked for a format wrapper here, and the same sentence-values
                // serialization as in the lot category span is applied. Each missing value is
                // written as an empty string.
                if (_tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton.Text is StringFormatValueWrapper) {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper valueWrapper = _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueWrapper.Values) {
                        sentenceValuesList.Add(
                            new {
                                Label = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                    }
                    _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // Clicking the button redirects to the BuyerCatalogDetails Index action in this
                // controller's area.
                _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger {
                        Controller = this, 
                        AreaName = BuyerCatalogSummaryControllerGenerated.AREA_NAME, 
                        ControllerName = "BuyerCatalogDetails", 
                        ActionName = "Index", 
                        Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument {
                                // The catalog id is read from the model when the button is built,
                                // not when it is clicked. The argument therefore keeps that id
                                // even if the model's current catalog changes later.
                                // CurrentCatalog must hold a value at build time.
                                Name = "bCatId", 
                                Value = Model.CurrentCatalog.Value.Id
                            }
                        })
                    });
                // The button is passed to GetServiceActionConfiguration together with the
                // "BuyerCatalogDetails.Index" key, which names the same controller and action as
                // the redirect above. Keep the two in step if the target changes.
                GetServiceActionConfiguration(new[] {
                    "BuyerCatalogDetails.Index"
                }, _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton);
            }
        }
        #endregion
    }
}

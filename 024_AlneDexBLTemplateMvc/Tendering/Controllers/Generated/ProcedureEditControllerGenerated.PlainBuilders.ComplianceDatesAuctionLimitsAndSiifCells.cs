// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// pieces call and that no sibling screen builds: each builds its element under the parent its caller gives it, with the id its
// field names, and the children whose builders the pieces hold (by the fields under its own in the pieces' element list).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        /// <summary>
        /// Builds the accepted-bids-formats select once per controller instance. The null check on
        /// the field makes every later call do nothing, so the first call fixes both the instance
        /// and its parent. ParentElement is copied from
        /// _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 at that moment, so that cell's
        /// builder has to run first; otherwise the select keeps a null parent, and a repeat call
        /// will not correct it.
        /// </summary>
        public virtual void InitializeAcceptedBidsFormatsElement()
        {
            if (_selAcceptedBidsFormats == null)
            {
                // No ChildElements collection is created here, unlike the span, div and cell
                // builders below, so the select is built as a leaf. It shares its parent cell with
                // the hidden field from InitializeShowAcceptedBidsFormatsOnContractNoticeElement.
                _selAcceptedBidsFormats = new MVCViewSelect() { Controller = this, Id = "selAcceptedBidsFormats", ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 };
                // The registration key is the Id without its type prefix: Id
                // "selAcceptedBidsFormats" gives key "AcceptedBidsFormats". Registration sits
                // inside the null branch, so it runs only on the call that creates the element.
                AddViewElementInstance("AcceptedBidsFormats", _selAcceptedBidsFormats);
            }
        }

        /// <summary>
        /// Builds the "false" span of the advance-pay independent property field. This span and the
        /// "true" span below both hang under _tdAdvancePayIndependentPropertyFieldCell, so that
        /// cell must be set before either builder runs.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyFieldFalseElement()
        {
            if (_spnAdvancePayIndependentPropertyFieldFalse == null)
            {
                _spnAdvancePayIndependentPropertyFieldFalse = new MVCViewSpan() { Controller = this, Id = "spnAdvancePayIndependentPropertyFieldFalse", ParentElement = _tdAdvancePayIndependentPropertyFieldCell };
                // Spans get an empty child collection so other builders can name them as a parent.
                // A later call finds the field already set and does not replace this collection.
                _spnAdvancePayIndependentPropertyFieldFalse.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("AdvancePayIndependentPropertyFieldFalse", _spnAdvancePayIndependentPropertyFieldFalse);
            }
        }

        /// <summary>
        /// Same shape as the "false" span above; the key drops the "spn" prefix, giving
        /// "AdvancePayIndependentPropertyFieldTrue". Neither builder reads the other's field, so
        /// the pair can be built in either order with the same result.
        /// </summary>
        public virtual void InitializeAdvancePayIndependentPropertyFieldTrueElement()
        {
            if (_spnAdvancePayIndependentPropertyFieldTrue == null)
            {
                _spnAdvancePayIndependentPropertyFieldTrue = new MVCViewSpan() { Controller = this, Id = "spnAdvancePayIndependentPropertyFieldTrue", ParentElement = _tdAdvancePayIndependentPropertyFieldCell };
                _spnAdvancePayIndependentPropertyFieldTrue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("AdvancePayIndependentPropertyFieldTrue", _spnAdvancePayIndependentPropertyFieldTrue);
            }
        }

        /// <summary>
        /// Builds the "false" span of the advance payments field under _tdAdvancePaymentsFieldCell.
        /// It is paired with the "true" span below, and both take the same cell as parent.
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldFalseElement()
        {
            if (_spnAdvancePaymentsFieldFalse == null)
            {
                _spnAdvancePaymentsFieldFalse = new MVCViewSpan() { Controller = this, Id = "spnAdvancePaymentsFieldFalse", ParentElement = _tdAdvancePaymentsFieldCell };
                _spnAdvancePaymentsFieldFalse.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("AdvancePaymentsFieldFalse", _spnAdvancePaymentsFieldFalse);
            }
        }

        /// <summary>
        /// The "true" counterpart of the span above. The two differ only in field, Id and key, so a
        /// change to one usually needs the same change in the other.
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldTrueElement()
        {
            if (_spnAdvancePaymentsFieldTrue == null)
            {
                _spnAdvancePaymentsFieldTrue = new MVCViewSpan() { Controller = this, Id = "spnAdvancePaymentsFieldTrue", ParentElement = _tdAdvancePaymentsFieldCell };
                _spnAdvancePaymentsFieldTrue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("AdvancePaymentsFieldTrue", _spnAdvancePaymentsFieldTrue);
            }
        }

        /// <summary>
        /// Builds the add-round button under _divAuctionAddRoundDiv. That is a different field from
        /// _divMoreAuctionSettingsAuctionAddRoundDiv, which
        /// InitializeMoreAuctionSettingsAuctionAddRoundDivElement sets, so building that div does
        /// not give this button a parent. The remove-rounds button shares this parent.
        /// </summary>
        public virtual void InitializeAuctionAddRoundButtonElement()
        {
            if (_btnAuctionAddRoundButton == null)
            {
                // The button is a leaf like the select: no ChildElements collection is created.
                // Its Id "btnAuctionAddRoundButton" becomes key "AuctionAddRoundButton".
                _btnAuctionAddRoundButton = new MVCViewButton() { Controller = this, Id = "btnAuctionAddRoundButton", ParentElement = _divAuctionAddRoundDiv };
                AddViewElementInstance("AuctionAddRoundButton", _btnAuctionAddRoundButton);
            }
        }

        /// <summary>
        /// Builds the caption of the auction publishing date. The caption sits in
        /// _trAuctionPublishingDateRowTdCell1, while the date box below sits in Cell2 of the same
        /// row. Each builder depends only on its own cell field.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateLabelElement()
        {
            if (_lblAuctionPublishingDateLabel == null)
            {
                _lblAuctionPublishingDateLabel = new MVCViewLabel() { Controller = this, Id = "lblAuctionPublishingDateLabel", ParentElement = _trAuctionPublishingDateRowTdCell1 };
                AddViewElementInstance("AuctionPublishingDateLabel", _lblAuctionPublishingDateLabel);
            }
        }

        /// <summary>
        /// Builds the publishing date input as an MVCViewDateTimeBox in the second cell of the row.
        /// It does not depend on the label builder having run, only on
        /// _trAuctionPublishingDateRowTdCell2 being set first.
        /// </summary>
        public virtual void InitializeAuctionPublishingDateValueElement()
        {
            if (_dtmbAuctionPublishingDateValue == null)
            {
                _dtmbAuctionPublishingDateValue = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbAuctionPublishingDateValue", ParentElement = _trAuctionPublishingDateRowTdCell2 };
                AddViewElementInstance("AuctionPublishingDateValue", _dtmbAuctionPublishingDateValue);
            }
        }

        /// <summary>
        /// Builds a div nested in the first cell of the category buttons row. Its Id keeps the full
        /// path with underscores between the parts, while the key joins the same parts without
        /// their tbl, tr, td and div prefixes.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1Element()
        {
            if (_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 == null)
            {
                // For example, Id
                // "tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1_div_div1" maps to
                // key "CategoryInvitationTableGridCategoriesButtonsRowCell1Div1". The field name
                // follows the Id path in Pascal case.
                _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 = new MVCViewDiv() { Controller = this, Id = "tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1_div_div1", ParentElement = _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 };
                _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("CategoryInvitationTableGridCategoriesButtonsRowCell1Div1", _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1);
            }
        }

        /// <summary>
        /// Builds the only cell of separator row 3 of the category invitation grid. It gets a child
        /// collection like every other cell here, so content can be placed under it.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableGridRowSeparator3Cell1Element()
        {
            if (_tblCategoryInvitationTableGridTrRowSeparator3TdCell1 == null)
            {
                _tblCategoryInvitationTableGridTrRowSeparator3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblCategoryInvitationTableGrid_trRowSeparator3_tdCell1", ParentElement = _tblCategoryInvitationTableGridTrRowSeparator3 };
                _tblCategoryInvitationTableGridTrRowSeparator3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("CategoryInvitationTableGridRowSeparator3Cell1", _tblCategoryInvitationTableGridTrRowSeparator3TdCell1);
            }
        }

        /// <summary>
        /// Builds the start-date input for the invest compliance section in
        /// _tdComplianceInvestStartDateFieldCell. Like every date box here, it is created without a
        /// child collection.
        /// </summary>
        public virtual void InitializeComplianceInvestStartDateBoxElement()
        {
            if (_dtmbComplianceInvestStartDateBox == null)
            {
                _dtmbComplianceInvestStartDateBox = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbComplianceInvestStartDateBox", ParentElement = _tdComplianceInvestStartDateFieldCell };
                AddViewElementInstance("ComplianceInvestStartDateBox", _dtmbComplianceInvestStartDateBox);
            }
        }

        /// <summary>
        /// Builds the end-date input of the "other" compliance group. It pairs with the label
        /// below: the box goes in the field cell and the label in the label cell, so both cells
        /// must be set before their builders run.
        /// </summary>
        public virtual void InitializeComplianceOtherEndDateBoxElement()
        {
            if (_dtmbComplianceOtherEndDateBox == null)
            {
                _dtmbComplianceOtherEndDateBox = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbComplianceOtherEndDateBox", ParentElement = _tdComplianceOtherEndDateFieldCell };
                AddViewElementInstance("ComplianceOtherEndDateBox", _dtmbComplianceOtherEndDateBox);
            }
        }

        /// <summary>
        /// Builds the caption for the "other" end date in _tdComplianceOtherEndDateLabelCell.
        /// Labels are leaves, so there is no ChildElements assignment.
        /// </summary>
        public virtual void InitializeComplianceOtherEndDateLabelElement()
        {
            if (_lblComplianceOtherEndDateLabel == null)
            {
                _lblComplianceOtherEndDateLabel = new MVCViewLabel() { Controller = this, Id = "lblComplianceOtherEndDateLabel", ParentElement = _tdComplianceOtherEndDateLabelCell };
                AddViewElementInstance("ComplianceOtherEndDateLabel", _lblComplianceOtherEndDateLabel);
            }
        }

        /// <summary>
        /// Builds the caption for the "other" start date in its own label cell. This builder does
        /// not depend on the end-date label or box builders.
        /// </summary>
        public virtual void InitializeComplianceOtherStartDateLabelElement()
        {
            if (_lblComplianceOtherStartDateLabel == null)
            {
                _lblComplianceOtherStartDateLabel = new MVCViewLabel() { Controller = this, Id = "lblComplianceOtherStartDateLabel", ParentElement = _tdComplianceOtherStartDateLabelCell };
                AddViewElementInstance("ComplianceOtherStartDateLabel", _lblComplianceOtherStartDateLabel);
            }
        }

        /// <summary>
        /// Builds the repayment end-date input under _tdComplianceRepayEndDateFieldCell. Its Id
        /// "dtmbComplianceRepayEndDateBox" becomes key "ComplianceRepayEndDateBox" once the
        /// four-letter "dtmb" prefix is dropped.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateBoxElement()
        {
            if (_dtmbComplianceRepayEndDateBox == null)
            {
                _dtmbComplianceRepayEndDateBox = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbComplianceRepayEndDateBox", ParentElement = _tdComplianceRepayEndDateFieldCell };
                AddViewElementInstance("ComplianceRepayEndDateBox", _dtmbComplianceRepayEndDateBox);
            }
        }

        /// <summary>
        /// Builds the repayment start-date caption in _tdComplianceRepayStartDateLabelCell.
        /// </summary>
        public virtual void InitializeComplianceRepayStartDateLabelElement()
        {
            if (_lblComplianceRepayStartDateLabel == null)
            {
                _lblComplianceRepayStartDateLabel = new MVCViewLabel() { Controller = this, Id = "lblComplianceRepayStartDateLabel", ParentElement = _tdComplianceRepayStartDateLabelCell };
                AddViewElementInstance("ComplianceRepayStartDateLabel", _lblComplianceRepayStartDateLabel);
            }
        }

        /// <summary>
        /// Builds the repayment caption. Its parent is _tdComplianceRepaymentFieldCell, a field
        /// cell rather than a label cell, so moving it means changing that parent field and not
        /// only the Id.
        /// </summary>
        public virtual void InitializeComplianceRepaymentLabelElement()
        {
            if (_lblComplianceRepaymentLabel == null)
            {
                _lblComplianceRepaymentLabel = new MVCViewLabel() { Controller = this, Id = "lblComplianceRepaymentLabel", ParentElement = _tdComplianceRepaymentFieldCell };
                AddViewElementInstance("ComplianceRepaymentLabel", _lblComplianceRepaymentLabel);
            }
        }

        /// <summary>
        /// Builds the wages end-date input; paired with the label below in the neighbouring label
        /// cell of the wages end-date row.
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateBoxElement()
        {
            if (_dtmbComplianceWagesEndDateBox == null)
            {
                _dtmbComplianceWagesEndDateBox = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbComplianceWagesEndDateBox", ParentElement = _tdComplianceWagesEndDateFieldCell };
                AddViewElementInstance("ComplianceWagesEndDateBox", _dtmbComplianceWagesEndDateBox);
            }
        }

        /// <summary>
        /// Builds the wages end-date caption under _tdComplianceWagesEndDateLabelCell.
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateLabelElement()
        {
            if (_lblComplianceWagesEndDateLabel == null)
            {
                _lblComplianceWagesEndDateLabel = new MVCViewLabel() { Controller = this, Id = "lblComplianceWagesEndDateLabel", ParentElement = _tdComplianceWagesEndDateLabelCell };
                AddViewElementInstance("ComplianceWagesEndDateLabel", _lblComplianceWagesEndDateLabel);
            }
        }

        /// <summary>
        /// Builds the label in the first cell of the first row of the define-lots table, inside the
        /// lots list fieldset. The Id keeps the "lbl" prefix while the key drops it, giving
        /// "DefineLotsForThisProcedureGen".
        /// </summary>
        public virtual void InitializeDefineLotsForThisProcedureGenElement()
        {
            if (_lblDefineLotsForThisProcedureGen == null)
            {
                _lblDefineLotsForThisProcedureGen = new MVCViewLabel() { Controller = this, Id = "lblDefineLotsForThisProcedureGen", ParentElement = _fdsLotsListTblTableDefineLotsTrRow1TdCell1 };
                AddViewElementInstance("DefineLotsForThisProcedureGen", _lblDefineLotsForThisProcedureGen);
            }
        }

        /// <summary>
        /// Builds the default-limits caption cell of the maximum row. Three cells in this file
        /// share _trMoreAuctionSettingsValuesChangeLimitsMaxRow: this one, the max field cell and
        /// the max label cell. The row must be built before any of them.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellElement()
        {
            if (_tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell == null)
            {
                _tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMaxRow };
                _tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell", _tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell);
            }
        }

        /// <summary>
        /// Builds the minimum-row counterpart of the cell above. Three cells share
        /// _trMoreAuctionSettingsValuesChangeLimitsMinRow in the same way.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellElement()
        {
            if (_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell == null)
            {
                _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMinRow };
                _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell", _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell);
            }
        }

        /// <summary>
        /// Builds the cell for the maximum limit input. It gets an empty child collection so the
        /// input's builder can name it as parent.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxFieldCellElement()
        {
            if (_tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell == null)
            {
                // This cell is _tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell. Elements
                // whose ParentElement is a field with a different name are not placed under it by
                // this builder.
                _tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMaxRow };
                _tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxFieldCell", _tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell);
            }
        }

        /// <summary>
        /// Builds the label cell of the maximum row; it is the third of the three cells sharing
        /// that row.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxLabelCellElement()
        {
            if (_tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell == null)
            {
                _tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMaxRow };
                _tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxLabelCell", _tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell);
            }
        }

        /// <summary>
        /// Builds the cell for the minimum limit input under the minimum row. The numeric box built
        /// further down reads _tdValuesChangeLimitsMinFieldCell, a different field from the one set
        /// here, so calling this builder does not provide that box's parent.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinFieldCellElement()
        {
            if (_tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell == null)
            {
                _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMinRow };
                _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinFieldCell", _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell);
            }
        }

        /// <summary>
        /// Builds the label cell of the minimum row, the last of its three cells in this file.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinLabelCellElement()
        {
            if (_tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell == null)
            {
                _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMinRow };
                _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinLabelCell", _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell);
            }
        }

        /// <summary>
        /// Builds the first cell of row 3 of the price boundaries table inside its fieldset. In the
        /// Id, "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell1" records the fieldset, table,
        /// row and cell path that the key flattens to "PriceBoundariesPriceBoundariesRow3Cell1".
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Cell1Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1 == null)
            {
                _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell1", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3 };
                _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow3Cell1", _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Second cell of price boundaries row 3; same parent row field as cell 1.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Cell2Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2 == null)
            {
                _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell2", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3 };
                _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow3Cell2", _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Third cell of price boundaries row 3. Each cell is built independently, so they can be
        /// built in any order once the row exists.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow3Cell3Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3 == null)
            {
                _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow3_tdCell3", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow3 };
                _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow3Cell3", _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3);
            }
        }

        /// <summary>
        /// First cell of price boundaries row 4, under _fdsPriceBoundariesTblPriceBoundariesTrRow4
        /// rather than row 3.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell1Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1 == null)
            {
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell1", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4 };
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell1", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Second cell of price boundaries row 4; this file builds two cells for row 4 against
        /// three for row 3.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2Element()
        {
            if (_fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2 == null)
            {
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2", ParentElement = _fdsPriceBoundariesTblPriceBoundariesTrRow4 };
                _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2", _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2);
            }
        }

        /// <summary>
        /// Builds the remove-rounds button next to the add-round button, under the same
        /// _divAuctionAddRoundDiv parent.
        /// </summary>
        public virtual void InitializeRemoveRoundsButtonElement()
        {
            if (_btnRemoveRoundsButton == null)
            {
                // Like the add button, it is a leaf with no child collection. Its key
                // "RemoveRoundsButton" is the Id without "btn".
                _btnRemoveRoundsButton = new MVCViewButton() { Controller = this, Id = "btnRemoveRoundsButton", ParentElement = _divAuctionAddRoundDiv };
                AddViewElementInstance("RemoveRoundsButton", _btnRemoveRoundsButton);
            }
        }

        /// <summary>
        /// Builds the label cell of the require-submission-of-samples row. It is a container, so it
        /// gets a child collection.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesLabelCellElement()
        {
            if (_tdRequireSubmissionOfSamplesLabelCell == null)
            {
                _tdRequireSubmissionOfSamplesLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdRequireSubmissionOfSamplesLabelCell", ParentElement = _trRequireSubmissionOfSamplesRow };
                _tdRequireSubmissionOfSamplesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("RequireSubmissionOfSamplesLabelCell", _tdRequireSubmissionOfSamplesLabelCell);
            }
        }

        /// <summary>
        /// Builds the first of three cells in the SIIF integration date row. Its Id
        /// "trSIIFIntegrationDateRow_tdCell1" starts with the row's path, while the field and key
        /// drop the prefixes.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell1Element()
        {
            if (_trSIIFIntegrationDateRowTdCell1 == null)
            {
                _trSIIFIntegrationDateRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trSIIFIntegrationDateRow_tdCell1", ParentElement = _trSIIFIntegrationDateRow };
                _trSIIFIntegrationDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SIIFIntegrationDateRowCell1", _trSIIFIntegrationDateRowTdCell1);
            }
        }

        /// <summary>
        /// Second cell of the SIIF integration date row, same parent row field.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell2Element()
        {
            if (_trSIIFIntegrationDateRowTdCell2 == null)
            {
                _trSIIFIntegrationDateRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trSIIFIntegrationDateRow_tdCell2", ParentElement = _trSIIFIntegrationDateRow };
                _trSIIFIntegrationDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SIIFIntegrationDateRowCell2", _trSIIFIntegrationDateRowTdCell2);
            }
        }

        /// <summary>
        /// Third cell of the SIIF integration date row. No builder in this file puts content under
        /// these cells.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell3Element()
        {
            if (_trSIIFIntegrationDateRowTdCell3 == null)
            {
                _trSIIFIntegrationDateRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trSIIFIntegrationDateRow_tdCell3", ParentElement = _trSIIFIntegrationDateRow };
                _trSIIFIntegrationDateRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SIIFIntegrationDateRowCell3", _trSIIFIntegrationDateRowTdCell3);
            }
        }

        /// <summary>
        /// First of three cells in the SIIF integration state row. It mirrors the date row above
        /// but uses _trSIIFIntegrationStateRow as parent.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell1Element()
        {
            if (_trSIIFIntegrationStateRowTdCell1 == null)
            {
                _trSIIFIntegrationStateRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trSIIFIntegrationStateRow_tdCell1", ParentElement = _trSIIFIntegrationStateRow };
                _trSIIFIntegrationStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SIIFIntegrationStateRowCell1", _trSIIFIntegrationStateRowTdCell1);
            }
        }

        /// <summary>
        /// Second cell of the SIIF integration state row.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell2Element()
        {
            if (_trSIIFIntegrationStateRowTdCell2 == null)
            {
                _trSIIFIntegrationStateRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trSIIFIntegrationStateRow_tdCell2", ParentElement = _trSIIFIntegrationStateRow };
                _trSIIFIntegrationStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SIIFIntegrationStateRowCell2", _trSIIFIntegrationStateRowTdCell2);
            }
        }

        /// <summary>
        /// Third cell of the SIIF integration state row. As with every builder here, a second call
        /// returns at the null check and leaves the existing cell and its registration as they are.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell3Element()
        {
            if (_trSIIFIntegrationStateRowTdCell3 == null)
            {
                _trSIIFIntegrationStateRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trSIIFIntegrationStateRow_tdCell3", ParentElement = _trSIIFIntegrationStateRow };
                _trSIIFIntegrationStateRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SIIFIntegrationStateRowCell3", _trSIIFIntegrationStateRowTdCell3);
            }
        }

        /// <summary>
        /// Builds a hidden field in the same cell as the accepted-bids-formats select. Both
        /// builders read _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2, so that cell must
        /// exist before either runs.
        /// </summary>
        public virtual void InitializeShowAcceptedBidsFormatsOnContractNoticeElement()
        {
            if (_hdnShowAcceptedBidsFormatsOnContractNotice == null)
            {
                _hdnShowAcceptedBidsFormatsOnContractNotice = new MVCViewHidden() { Controller = this, Id = "hdnShowAcceptedBidsFormatsOnContractNotice", ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 };
                AddViewElementInstance("ShowAcceptedBidsFormatsOnContractNotice", _hdnShowAcceptedBidsFormatsOnContractNotice);
            }
        }

        /// <summary>
        /// Builds a label whose Id joins its parent cell and its own name with an underscore. The
        /// key joins them without prefixes:
        /// "ValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabel".
        /// </summary>
        public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement()
        {
            if (_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel == null)
            {
                // The parent is _tdValuesChangeDefaultLimitsMinLabelCell, not
                // _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell built above. The
                // label is placed only under the cell that field holds when this runs.
                _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel = new MVCViewLabel() { Controller = this, Id = "tdValuesChangeDefaultLimitsMinLabelCell_lblValuesChangeDefaultLimitsMinLabel", ParentElement = _tdValuesChangeDefaultLimitsMinLabelCell };
                AddViewElementInstance("ValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabel", _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel);
            }
        }

        /// <summary>
        /// Builds the minimum limit input as an MvcViewNumericBox under
        /// _tdValuesChangeLimitsMinFieldCell. Like the other inputs here, it is created without a
        /// child collection and registered once, under key "ValuesChangeLimitsMinField".
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMinFieldElement()
        {
            if (_nbxValuesChangeLimitsMinField == null)
            {
                _nbxValuesChangeLimitsMinField = new MvcViewNumericBox() { Controller = this, Id = "nbxValuesChangeLimitsMinField", ParentElement = _tdValuesChangeLimitsMinFieldCell };
                AddViewElementInstance("ValuesChangeLimitsMinField", _nbxValuesChangeLimitsMinField);
            }
        }
    }
}

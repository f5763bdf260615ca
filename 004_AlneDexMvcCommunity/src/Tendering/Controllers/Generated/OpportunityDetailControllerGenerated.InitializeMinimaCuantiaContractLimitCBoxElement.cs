/*
 * Builds, once per controller, part of the opportunity detail page's view tree: a read-only
 * currency box for the annual purchasing plan's minimum-quantia budget, a validation cell beside
 * it, and a full-width row holding a nested table with a header span over the planned-acquisitions
 * grid. Each Initialize method first checks its backing field for null, so repeated calls create
 * an element once and later calls do nothing. A parent creates itself, then calls each child's
 * initializer and adds the child's field to its own collection. Each child reads the parent field
 * into ParentElement when it is built, so the parent must be assigned before the child initializer
 * runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exception;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Services;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    ///<summary>
    /// Generated class for the OpportunityDetailController
    ///</summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region elements

        /// <summary>
        /// Contract's minimum quantia.
        /// </summary>
        public virtual void InitializeMinimaCuantiaContractLimitCBoxElement()
        {
            // Guard that makes the method idempotent; once the box exists, model changes are not
            // copied into it again here.
            if (_cbxMinimaCuantiaContractLimitCBox == null)
            {
                // One empty wrapper instance is shared as both help text and title, so any later
                // change to its value shows in both.
                StringValueWrapper help_and_title_text__98364029191g442870 = new StringValueWrapper("");
                OpportunityDetailControllerGenerated controller = this;
                // ValueNode is a lambda and re-reads BudgetMinimaQuantia whenever it is called,
                // while Value on the next statement is a snapshot taken now. ParentElement takes
                // whatever _trRowMinimaCuantiaContractLimitTdCell2 holds at this moment.
                // Model.AnnualPurchasingPlan must hold a value when this runs, because its Value
                // is read here and below before any HasValue check.
                _cbxMinimaCuantiaContractLimitCBox = new MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxMinimaCuantiaContractLimitCBox")
                {
                    Controller = this,
                    Id = "cbxMinimaCuantiaContractLimitCBox",
                    Name = "cbxMinimaCuantiaContractLimitCBox",
                    ValueNode = () => { return Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia; },
                    IsEnabled = false,
                    ParentElement = _trRowMinimaCuantiaContractLimitTdCell2,
                    HelpText = help_and_title_text__98364029191g442870,
                    Title = help_and_title_text__98364029191g442870
                };
                _cbxMinimaCuantiaContractLimitCBox.Value = Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                // The limit is copied only when the budget node exists and its MinValue wrapper is
                // non-null and has a value; otherwise the box keeps whatever minimum it had. The
                // && chain short-circuits, so a null node is never dereferenced in this test.
                if (Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue != null &&Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue.HasValue)
                {
                    _cbxMinimaCuantiaContractLimitCBox.MinValue = Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue ;
                }
                // Same three-step test as the minimum, applied to the upper limit.
                if (Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue != null &&Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue.HasValue)
                {
                    _cbxMinimaCuantiaContractLimitCBox.MaxValue = Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue ;
                }
                // Precision and currency come from the plan itself, not from the budget node, so
                // every amount box fed by this plan can share them.
                _cbxMinimaCuantiaContractLimitCBox.DecimalDigits = Model.AnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxMinimaCuantiaContractLimitCBox.CurrencyCode = (Model.AnnualPurchasingPlan.Value.CurrencyCode);
                // Fixed to a constant true wrapper; unlike the other settings it does not depend
                // on the model.
                _cbxMinimaCuantiaContractLimitCBox.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Only an enabled budget node on a present plan gets an identifier. The
                // identifier's Name matches the control's Id, so the model node can be traced back
                // to this box. The node's IsEnabled is separate from the box's own IsEnabled,
                // which stays false.
                if (Model.AnnualPurchasingPlan.HasValue && Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsEnabled)
                {
                    MVCViewElementNodeIdentifier model_identifier_820932740 = new MVCViewElementNodeIdentifier(Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                    model_identifier_820932740.Name = "cbxMinimaCuantiaContractLimitCBox";
                    Model.AnnualPurchasingPlan.Value.BudgetMinimaQuantia.NodeId = model_identifier_820932740;
                }
            }
        }
        /// <summary>
        /// tdCell3
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell3Element()
        {
            if (_trRowMinimaCuantiaContractLimitTdCell3 == null)
            {
                // Third cell of the minimum-quantia row, styled "Validation"; it is created empty
                // and gets no child elements here.
                _trRowMinimaCuantiaContractLimitTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowMinimaCuantiaContractLimit_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowMinimaCuantiaContractLimit
                };
            }
        }
        /// <summary>
        /// Builds the row that wraps the planned-acquisitions list and, through its child
        /// initializers, the whole nested table beneath it.
        /// </summary>
        public virtual void InitializeRowAnnualPurchasingPlanListElement()
        {
            if (_trRowAnnualPurchasingPlanList == null)
            {
                OpportunityDetailControllerGenerated controller = this;
                // IsVisible is a delegate, so it is evaluated each time visibility is asked for,
                // not once here. It is true only when the plan has a value, the notice's
                // AcquisitionFromAnnualPurchasingPlan has a value, and that value is true. A
                // present plan with the flag false hides the row. An absent plan short-circuits
                // before CurrentNotice is read.
                _trRowAnnualPurchasingPlanList = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowAnnualPurchasingPlanList",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value; }),
                    ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetails
                };

                #region Child elements
                // The row field is already assigned at this point, so the cell built next gets a
                // non-null ParentElement.
                _trRowAnnualPurchasingPlanList.Cells = new MVCViewTableCellCollection();
                InitializeRowAnnualPurchasingPlanListCell1Element();
                _trRowAnnualPurchasingPlanList.Cells.Add(_trRowAnnualPurchasingPlanListTdCell1);
                #endregion Child elements
            }
        }
        public virtual void InitializeRowAnnualPurchasingPlanListCell1Element()
        {
            if (_trRowAnnualPurchasingPlanListTdCell1 == null)
            {
                // A single cell spanning three columns holds the whole list table.
                _trRowAnnualPurchasingPlanListTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAnnualPurchasingPlanList_tdCell1",
                    ParentElement = _trRowAnnualPurchasingPlanList,
                    ColumnSpan = new IntValueWrapper(3)
                };

                #region Child elements
                _trRowAnnualPurchasingPlanListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAnnualPurchasingPlanListElement();
                _trRowAnnualPurchasingPlanListTdCell1.ChildElements.Add(_tblAnnualPurchasingPlanList);
                _trRowAnnualPurchasingPlanListTdCell1.ColumnSpan = new IntValueWrapper(3);
                #endregion Child elements
            }
        }
        public virtual void InitializeAnnualPurchasingPlanListElement()
        {
            if (_tblAnnualPurchasingPlanList == null)
            {
                // Width is parsed from "100%", so the inner table stretches across the spanning
                // cell.
                _tblAnnualPurchasingPlanList = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblAnnualPurchasingPlanList",
                    Width = Unit.Parse("100%"),
                    ParentElement = _trRowAnnualPurchasingPlanListTdCell1
                };

                #region Child elements
                // Rows are added in this order, so the header row precedes the grid row in the
                // collection.
                _tblAnnualPurchasingPlanList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAnnualPurchasingPlanListRow1Element();
                _tblAnnualPurchasingPlanList.ChildElements.Add(_tblAnnualPurchasingPlanListTrRow1);
                InitializeAnnualPurchasingPlanListRow2Element();
                _tblAnnualPurchasingPlanList.ChildElements.Add(_tblAnnualPurchasingPlanListTrRow2);
                #endregion Child elements
            }
        }
        public virtual void InitializeAnnualPurchasingPlanListRow1Element()
        {
            if (_tblAnnualPurchasingPlanListTrRow1 == null)
            {
                _tblAnnualPurchasingPlanListTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblAnnualPurchasingPlanList_trRow1",
                    ParentElement = _tblAnnualPurchasingPlanList
                };

                #region Child elements
                _tblAnnualPurchasingPlanListTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeAnnualPurchasingPlanListRow1Cell1Element();
                _tblAnnualPurchasingPlanListTrRow1.Cells.Add(_tblAnnualPurchasingPlanListTrRow1TdCell1);
                #endregion Child elements
            }
        }
        public virtual void InitializeAnnualPurchasingPlanListRow1Cell1Element()
        {
            if (_tblAnnualPurchasingPlanListTrRow1TdCell1 == null)
            {
                _tblAnnualPurchasingPlanListTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblAnnualPurchasingPlanList_trRow1_tdCell1",
                    ParentElement = _tblAnnualPurchasingPlanListTrRow1
                };

                #region Child elements
                _tblAnnualPurchasingPlanListTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGridAcquisitionsHeaderTitleSpanElement();
                _tblAnnualPurchasingPlanListTrRow1TdCell1.ChildElements.Add(_spnGridAcquisitionsHeaderTitleSpan);
                #endregion Child elements
            }
        }
        public virtual void InitializeGridAcquisitionsHeaderTitleSpanElement()
        {
            if (_spnGridAcquisitionsHeaderTitleSpan == null)
            {
                // PlannedAcquisitionsCount is placed in an IValueWrapper<string> array below, so
                // the same wrapper instance feeds every formatted text built from it.
                var gridacquisitionsheadertitlespan_text_value = Model.PlannedAcquisitionsCount;
                // Help text and title share this format wrapper. Text gets a second wrapper with
                // the same format and the same value wrapper, so all three follow the count. With
                // a count of 4, the {0} placeholder gives "Planned acquisitions (4)".
                StringFormatValueWrapper gridacquisitionsheadertitlespan_text_value_stringvalue__57734817359dd44c = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Planned acquisitions ({0})"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { gridacquisitionsheadertitlespan_text_value })
                };
                _spnGridAcquisitionsHeaderTitleSpan = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnGridAcquisitionsHeaderTitleSpan")
                {
                    Controller = this,
                    Id = "spnGridAcquisitionsHeaderTitleSpan",
                    ParentElement = _tblAnnualPurchasingPlanListTrRow1TdCell1,
                    HelpText = gridacquisitionsheadertitlespan_text_value_stringvalue__57734817359dd44c,
                    Title = gridacquisitionsheadertitlespan_text_value_stringvalue__57734817359dd44c,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Planned acquisitions ({0})"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { gridacquisitionsheadertitlespan_text_value })
                    }
                };
                // Text was assigned a StringFormatValueWrapper just above, so this branch is taken
                // on every first build.
                if (_spnGridAcquisitionsHeaderTitleSpan.Text is StringFormatValueWrapper)
                {
                    // Serializes a one-item list whose N holds the count as a string, or an empty
                    // string when the count has no value; M is always empty. A count of 7 gives
                    // one entry with N "7". The count is read once here, unlike the wrapper-based
                    // text.
                    List<object> gridacquisitionsheadertitlespan_text_value_serialized_object = new List<object>() { new { M = "", N = Model.PlannedAcquisitionsCount.HasValue ? Model.PlannedAcquisitionsCount.Value.ToString() : "" } };
                    _spnGridAcquisitionsHeaderTitleSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridacquisitionsheadertitlespan_text_value_serialized_object);
                }
            }
        }
        /// <summary>
        /// Second row of the list table; it only hosts the grid cell.
        /// </summary>
        public virtual void InitializeAnnualPurchasingPlanListRow2Element()
        {
            if (_tblAnnualPurchasingPlanListTrRow2 == null)
            {
                _tblAnnualPurchasingPlanListTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblAnnualPurchasingPlanList_trRow2",
                    ParentElement = _tblAnnualPurchasingPlanList
                };

                #region Child elements
                _tblAnnualPurchasingPlanListTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeAnnualPurchasingPlanListRow2Cell1Element();
                _tblAnnualPurchasingPlanListTrRow2.Cells.Add(_tblAnnualPurchasingPlanListTrRow2TdCell1);
                #endregion Child elements
            }
        }
        public virtual void InitializeAnnualPurchasingPlanListRow2Cell1Element()
        {
            if (_tblAnnualPurchasingPlanListTrRow2TdCell1 == null)
            {
                // Cell built before its child, so the grid can read this field as its parent.
                _tblAnnualPurchasingPlanListTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblAnnualPurchasingPlanList_trRow2_tdCell1",
                    ParentElement = _tblAnnualPurchasingPlanListTrRow2
                };

                #region Child elements
                _tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell receives whatever _grdPlannedAcquisitionsGrid holds after this call.
                InitializePlannedAcquisitionsGridElement();
                _tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements.Add(_grdPlannedAcquisitionsGrid);
                #endregion Child elements
            }
        }
        #endregion elements
    }
}

/*
 * Lazily builds part of the procedure edit view's element tree: the field and validation cells of
 * the minima cuantia limit row, and a hidden row that holds a label cell and a reasons table. Each
 * initializer creates its element only while its field is still null and sets Controller, Id and
 * ParentElement. It then runs its children's initializers, adds the results to its collection and
 * registers itself under a key with AddViewElementInstance. A child reads its parent's field when
 * it is created, so a parent must be assigned before its children's initializers run. The currency
 * box takes its value, bounds, decimal places and currency code from the model's current-year
 * annual purchasing plan.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureEdit MVC Base Controller
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region View Elements Declarations
        /// <summary>
        /// Each field holds a built element, and null means it is not built yet; the null checks
        /// make each initializer's body run at most once per controller instance unless a field is
        /// reset.
        /// </summary>
        protected MVCViewTableRow _trRowMinimaCuantiaContractLimit;
        protected MVCViewTableCell _trRowMinimaCuantiaContractLimitTdCell2;
        protected MvcViewCurrencyBox _cbxMinimaCuantiaContractLimitCBox;
        protected MVCViewTableCell _trRowMinimaCuantiaContractLimitTdCell3;
        protected MVCViewTableRow _trRowNoAcquisitionsAssociated;
        protected MVCViewTableCell _trRowNoAcquisitionsAssociatedTdCell1;
        protected MVCViewSpan _spnNoAcquisitionsAssociatedLabel;
        protected MVCViewTableCell _trRowNoAcquisitionsAssociatedTdCell2;
        protected MVCViewTable _tblNoAcquisitionsAssociatedReasonsTableGrid;
        protected MVCViewTableRow _tblNoAcquisitionsAssociatedReasonsTableGridTrNoAcquisitionsAssociatedReasonsGridRow;
        #endregion
        /// <summary>
        /// The field cell is assigned before the box initializer runs, so the box's ParentElement
        /// refers to this cell and not to null.
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell2Element()
        {
            if (_trRowMinimaCuantiaContractLimitTdCell2 == null)
            {
                _trRowMinimaCuantiaContractLimitTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trRowMinimaCuantiaContractLimit_tdCell2", CssClass = "Field", ParentElement = _trRowMinimaCuantiaContractLimit };
                _trRowMinimaCuantiaContractLimitTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The box is initialized before it is added, so the collection receives the
                // created box rather than a null reference.
                InitializeMinimaCuantiaContractLimitCBoxElement();
                _trRowMinimaCuantiaContractLimitTdCell2.ChildElements.Add(_cbxMinimaCuantiaContractLimitCBox);
                
                AddViewElementInstance("RowMinimaCuantiaContractLimitCell2", _trRowMinimaCuantiaContractLimitTdCell2);
            }
        }
        public virtual void InitializeMinimaCuantiaContractLimitCBoxElement()
        {
            if (_cbxMinimaCuantiaContractLimitCBox == null)
            {
                // The same wrapper instance is used for both HelpText and Title.
                var strValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model again each time it is called, while
                // Value on the next line keeps the node that was current at creation; IsEnabled
                // false renders the box disabled.
                _cbxMinimaCuantiaContractLimitCBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxMinimaCuantiaContractLimitCBox") { Controller = this, Id = "cbxMinimaCuantiaContractLimitCBox", Name = "cbxMinimaCuantiaContractLimitCBox", ValueNode = () => Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia, IsEnabled = false, ParentElement = _trRowMinimaCuantiaContractLimitTdCell2, HelpText = strValueWrapper, Title = strValueWrapper };
                _cbxMinimaCuantiaContractLimitCBox.Value = Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                // A bound is copied only when the node exists and that bound has a value;
                // otherwise the box keeps its own MinValue, and the same rule applies to MaxValue
                // below.
                if (Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue.HasValue)
                {
                    _cbxMinimaCuantiaContractLimitCBox.MinValue = Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MinValue;
                }

                if (Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue.HasValue)
                {
                    _cbxMinimaCuantiaContractLimitCBox.MaxValue = Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.MaxValue;
                }

                // Decimal digits and currency code come from the plan itself, not from the
                // BudgetMinimaQuantia node.
                _cbxMinimaCuantiaContractLimitCBox.DecimalDigits = Model.CurrentYearAnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxMinimaCuantiaContractLimitCBox.CurrencyCode = Model.CurrentYearAnnualPurchasingPlan.Value.CurrencyCode;
                // Only for an existing, enabled node, an identifier built from the node and named
                // "cbxMinimaCuantiaContractLimitCBox", the same string as the box's Id and Name,
                // is stored on the node's NodeId.
                if (Model.CurrentYearAnnualPurchasingPlan.HasValue && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsEnabled)
                {
                    var mVCViewElementNIDObject = new MVCViewElementNodeIdentifier(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                    mVCViewElementNIDObject.Name = "cbxMinimaCuantiaContractLimitCBox";
                    Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.NodeId = mVCViewElementNIDObject;
                }
                // Registration happens after every property is set, under the key
                // "MinimaCuantiaContractLimitCBox", which differs from the element Id by the
                // dropped "cbx" prefix.
                AddViewElementInstance("MinimaCuantiaContractLimitCBox", _cbxMinimaCuantiaContractLimitCBox);
            }
            
        }
        /// <summary>
        /// The validation cell gets no child collection and no children; it only carries the
        /// "Validation" CSS class.
        /// </summary>
        public virtual void InitializeRowMinimaCuantiaContractLimitCell3Element()
        {
            if (_trRowMinimaCuantiaContractLimitTdCell3 == null)
            {
                _trRowMinimaCuantiaContractLimitTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trRowMinimaCuantiaContractLimit_tdCell3", CssClass = "Validation", ParentElement = _trRowMinimaCuantiaContractLimit };
                
                
                AddViewElementInstance("RowMinimaCuantiaContractLimitCell3", _trRowMinimaCuantiaContractLimitTdCell3);
            }
        }
        /// <summary>
        /// Builds the reasons row and its two cells in order: the label cell first, then the cell
        /// with the reasons table.
        /// </summary>
        public virtual void InitializeRowNoAcquisitionsAssociatedElement()
        {
            if (_trRowNoAcquisitionsAssociated == null)
            {
                // IsVisible is a delegate that always returns false, so the row stays hidden
                // whatever the model holds; ParentElement takes the current value of
                // _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails, so that element has to
                // be built first.
                _trRowNoAcquisitionsAssociated = new MVCViewTableRow() { Controller = this, Id = "trRowNoAcquisitionsAssociated", IsVisible = new DelegateValueWrapper<bool?>(() => false), ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails };
                // The Cells collection must exist before the adds below, and the order of the adds
                // fixes the cell order in the row.
                _trRowNoAcquisitionsAssociated.Cells = new MVCViewTableCellCollection();
                
                InitializeRowNoAcquisitionsAssociatedCell1Element();
                _trRowNoAcquisitionsAssociated.Cells.Add(_trRowNoAcquisitionsAssociatedTdCell1);
                InitializeRowNoAcquisitionsAssociatedCell2Element();
                _trRowNoAcquisitionsAssociated.Cells.Add(_trRowNoAcquisitionsAssociatedTdCell2);
                
                AddViewElementInstance("RowNoAcquisitionsAssociated", _trRowNoAcquisitionsAssociated);
            }
        }
        /// <summary>
        /// The label cell is assigned before its span is built, so the span's ParentElement is this
        /// cell.
        /// </summary>
        public virtual void InitializeRowNoAcquisitionsAssociatedCell1Element()
        {
            if (_trRowNoAcquisitionsAssociatedTdCell1 == null)
            {
                _trRowNoAcquisitionsAssociatedTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trRowNoAcquisitionsAssociated_tdCell1", CssClass = "Label VerticalAlignTop", ParentElement = _trRowNoAcquisitionsAssociated };
                _trRowNoAcquisitionsAssociatedTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNoAcquisitionsAssociatedLabelElement();
                _trRowNoAcquisitionsAssociatedTdCell1.ChildElements.Add(_spnNoAcquisitionsAssociatedLabel);
                
                AddViewElementInstance("RowNoAcquisitionsAssociatedCell1", _trRowNoAcquisitionsAssociatedTdCell1);
            }
        }
        public virtual void InitializeNoAcquisitionsAssociatedLabelElement()
        {
            if (_spnNoAcquisitionsAssociatedLabel == null)
            {
                // The literal sentence is passed in one wrapper that serves as Text, HelpText and
                // Title; the constructor also receives a dotted key string for the span.
                var strValueWrapper = new StringValueWrapper("Reason for not having associate existing aquisitions:");
                _spnNoAcquisitionsAssociatedLabel = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnNoAcquisitionsAssociatedLabel") { Controller = this, Id = "spnNoAcquisitionsAssociatedLabel", ParentElement = _trRowNoAcquisitionsAssociatedTdCell1, HelpText = strValueWrapper, Title = strValueWrapper, Text = strValueWrapper };
                // When Text is a format wrapper, each of its values becomes an entry with an empty
                // referenceName, and an empty string when the value is absent. Values "A" and an
                // absent one give two entries, with value "A" and value "", which are serialized
                // into the data-sentencevalues attribute.
                if (_spnNoAcquisitionsAssociatedLabel.Text is StringFormatValueWrapper)
                {
                    var strValueWrapperAttributes = new List<object>();
                    var strWrapperSentenceWValues = (StringFormatValueWrapper)_spnNoAcquisitionsAssociatedLabel.Text;
                    foreach (var item in strWrapperSentenceWValues.Values)
                    {
                        strValueWrapperAttributes.Add(new { referenceName = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The list is serialized with the helper meant for HTML attribute values, so
                    // the JSON can be placed directly in the attribute.
                    _spnNoAcquisitionsAssociatedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValueWrapperAttributes);
                }

                AddViewElementInstance("NoAcquisitionsAssociatedLabel", _spnNoAcquisitionsAssociatedLabel);
            }
        }
        /// <summary>
        /// The second cell has no CSS class; it is assigned before the table initializer runs so
        /// the table's ParentElement refers to it.
        /// </summary>
        public virtual void InitializeRowNoAcquisitionsAssociatedCell2Element()
        {
            if (_trRowNoAcquisitionsAssociatedTdCell2 == null)
            {
                _trRowNoAcquisitionsAssociatedTdCell2 = new MVCViewTableCell() { Controller = this, Id = "trRowNoAcquisitionsAssociated_tdCell2", ParentElement = _trRowNoAcquisitionsAssociated };
                _trRowNoAcquisitionsAssociatedTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNoAcquisitionsAssociatedReasonsTableGridElement();
                _trRowNoAcquisitionsAssociatedTdCell2.ChildElements.Add(_tblNoAcquisitionsAssociatedReasonsTableGrid);
                
                AddViewElementInstance("RowNoAcquisitionsAssociatedCell2", _trRowNoAcquisitionsAssociatedTdCell2);
            }
        }
        /// <summary>
        /// The reasons table uses the "Form" class and holds one grid row, which it adds to
        /// ChildElements rather than to a Cells collection.
        /// </summary>
        public virtual void InitializeNoAcquisitionsAssociatedReasonsTableGridElement()
        {
            if (_tblNoAcquisitionsAssociatedReasonsTableGrid == null)
            {
                _tblNoAcquisitionsAssociatedReasonsTableGrid = new MVCViewTable() { Controller = this, Id = "tblNoAcquisitionsAssociatedReasonsTableGrid", CssClass = "Form", ParentElement = _trRowNoAcquisitionsAssociatedTdCell2 };
                _tblNoAcquisitionsAssociatedReasonsTableGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The grid row field is read after its initializer returns, so the table receives
                // whatever element that initializer leaves in the field.
                InitializeNoAcquisitionsAssociatedReasonsTableGridNoAcquisitionsAssociatedReasonsGridRowElement();
                _tblNoAcquisitionsAssociatedReasonsTableGrid.ChildElements.Add(_tblNoAcquisitionsAssociatedReasonsTableGridTrNoAcquisitionsAssociatedReasonsGridRow);
                
                // The table is registered only after its child row is attached, under a key that
                // drops the "tbl" prefix of its Id.
                AddViewElementInstance("NoAcquisitionsAssociatedReasonsTableGrid", _tblNoAcquisitionsAssociatedReasonsTableGrid);
            }
        }
    }
}

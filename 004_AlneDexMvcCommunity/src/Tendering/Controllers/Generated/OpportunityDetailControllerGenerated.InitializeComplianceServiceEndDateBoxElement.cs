/*
 * Lazily builds part of the view element tree for the financial settings section of the
 * opportunity detail page. It covers a read-only date box bound to the compliance service end
 * date, a third validation cell for the compliance service value row, and the goods-quality row
 * with its label cell (holding a read-only checkbox) and field cell (holding a label). Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * return early and keep the first instance. Row and cell initializers store themselves in their
 * field before calling child initializers, and the children read that field as their
 * ParentElement. Bound elements whose model node is enabled get a node identifier written onto
 * that node.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Community.Tendering.Models;
    using MetaModels = Fenlalio.CommonLibrary.MetaModels;
    
    
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// ParentElement and AssociatedLabel are copied from their fields at creation time, so the
        /// field cell and label should already be initialized; if they are still null, the box
        /// keeps null links even after those fields are filled later.
        /// </summary>
        public virtual void InitializeComplianceServiceEndDateBoxElement()
        {
            if ((this._dtmbComplianceServiceEndDateBox == null))
            {
                // One wrapper instance serves as both the title and the help text of the box.
                StringValueWrapper titleWrapper = new StringValueWrapper("");
                this._dtmbComplianceServiceEndDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceServiceEndDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceServiceEndDateBox",
                    Name = "dtmbComplianceServiceEndDateBox",
                    ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceServiceEndDateFieldCell,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate,
                    TimeZoneCode = base.Model.CurrentNotice.Value.TimeZone,
                };
                this._dtmbComplianceServiceEndDateBox.AssociatedLabel = this._lblComplianceServiceEndDateLabel;
                // The working-hours flag is computed once from the box and the model path key,
                // then frozen in a wrapper; later model changes do not recompute it.
                this._dtmbComplianceServiceEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbComplianceServiceEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceServiceEndDate"));
                // The identifier is attached only when the notice and financial settings are
                // present, the date node is non-null and it is enabled; for a disabled node,
                // NodeId is left as it was.
                if (((base.Model.CurrentNotice.HasValue 
                            && (base.Model.CurrentNotice.Value.FinancialSettings.HasValue 
                                && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate 
                                    != null)))
                            && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate.IsEnabled))
                {
                    // The identifier ties the model node back to this box: the name carries a
                    // "_txt" suffix, and the label and sentence code point at the matching label
                    // element.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate);
                    identifier.Name = "dtmbComplianceServiceEndDateBox_txt";
                    identifier.Label = new StringValueWrapper("Warranty End Date");
                    identifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceServiceEndDateLabel");
                    base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// Third cell of the compliance service value row, with no child elements and the
        /// Validation CSS class.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRowCell3Element()
        {
            if ((this._trComplianceServiceValueRowTdCell3 == null))
            {
                this._trComplianceServiceValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceServiceValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceServiceValueRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the goods-quality row and its three cells in display order.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityRowElement()
        {
            if ((this._trComplianceGoodsQualityRow == null))
            {
                this._trComplianceGoodsQualityRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceGoodsQualityRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue 
                                    && (base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null)) 
                                    && base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value 
                                    && (base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue 
                                        && (base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null)) 
                                        && base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value 
                                        && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue 
                                            && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null)) 
                                            && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value)),
                    ParentElement = this._tblFinancialSettingsTable,
                };
                // The collection must exist before the Add calls, and the order of those calls
                // fixes the left-to-right cell order: label, field, then the third cell.
                this._trComplianceGoodsQualityRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so each child cell picks it up
                // as its ParentElement.
                this.InitializeComplianceGoodsQualityLabelCellElement();
                this._trComplianceGoodsQualityRow.Cells.Add(this._tdComplianceGoodsQualityLabelCell);
                this.InitializeComplianceGoodsQualityFieldCellElement();
                this._trComplianceGoodsQualityRow.Cells.Add(this._tdComplianceGoodsQualityFieldCell);
                this.InitializeComplianceGoodsQualityRowCell3Element();
                this._trComplianceGoodsQualityRow.Cells.Add(this._trComplianceGoodsQualityRowTdCell3);
            }
        }
        
        /// <summary>
        /// The label cell hosts the checkbox rather than a text label; the checkbox is built and
        /// appended after the cell exists, so it can reference the cell as its parent.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityLabelCellElement()
        {
            if ((this._tdComplianceGoodsQualityLabelCell == null))
            {
                this._tdComplianceGoodsQualityLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsQualityLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplianceGoodsQualityRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeComplianceGoodsQualityCBElement();
                this._tdComplianceGoodsQualityLabelCell.ChildElements.Add(this._chkComplianceGoodsQualityCB);
            }
        }
        
        /// <summary>
        /// The checkbox is bound to the goods-quality flag and is always disabled, so it displays
        /// the value without letting the user edit it here.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityCBElement()
        {
            if ((this._chkComplianceGoodsQualityCB == null))
            {
                StringValueWrapper titleWrapper = new StringValueWrapper("");
                this._chkComplianceGoodsQualityCB = new MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceGoodsQualityCB")
                {
                    Controller = this,
                    Id = "chkComplianceGoodsQualityCB",
                    Name = "chkComplianceGoodsQualityCB",
                    ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceGoodsQualityLabelCell,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                };
                // The nested checks guard each step of the model path before IsEnabled is read,
                // giving the same result as the single combined condition used for the date box.
                if ((base.Model.CurrentNotice.HasValue 
                            && (base.Model.CurrentNotice.Value.FinancialSettings.HasValue 
                                && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality 
                                    != null))))
                {
                    if (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality);
                        // Unlike the date box, the identifier uses the element name unchanged and
                        // sets no label or sentence code.
                        identifier.Name = "chkComplianceGoodsQualityCB";
                        base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.NodeId = identifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// The field cell spans four columns and holds the goods-quality label, which is built and
        /// then appended after the cell is stored.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityFieldCellElement()
        {
            if ((this._tdComplianceGoodsQualityFieldCell == null))
            {
                this._tdComplianceGoodsQualityFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsQualityFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trComplianceGoodsQualityRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(4),
                };
                this.InitializeComplianceGoodsQualityLabelElement();
                this._tdComplianceGoodsQualityFieldCell.ChildElements.Add(this._lblComplianceGoodsQualityLabel);
                this._tdComplianceGoodsQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
    }
}

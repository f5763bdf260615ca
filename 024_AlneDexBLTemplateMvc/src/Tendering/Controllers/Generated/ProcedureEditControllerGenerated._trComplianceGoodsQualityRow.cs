/*
 * Builds, on demand, the view-element subtree for one row of the financial settings table: a label
 * cell holding a checkbox bound to the model's ComplianceGoodsQuality node, a field cell holding a
 * fixed label text, and a third cell. Each Initialize method does work only while its field is
 * null; it sets Controller, Id and ParentElement, stores the element in its field and registers it
 * by name with AddViewElementInstance. The row initializer calls the cell initializers, and they
 * call the checkbox and label initializers, so one call to
 * InitializeComplianceGoodsQualityRowElement builds the whole subtree. Each child takes its
 * ParentElement from a field at the moment it is built, so building a child before its parent
 * leaves that parent link null.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Each field holds its element once built; a non-null value makes the matching Initialize
        /// method do nothing, so repeated calls never rebuild or re-register an element.
        /// </summary>
        protected MVCViewTableRow _trComplianceGoodsQualityRow;
        protected MVCViewTableCell _tdComplianceGoodsQualityLabelCell;
        protected MVCViewCheckBox _chkComplianceGoodsQualityCB;
        protected MVCViewTableCell _tdComplianceGoodsQualityFieldCell;
        protected MVCViewLabel _lblComplianceGoodsQualityLabel;
        protected MVCViewTableCell _trComplianceGoodsQualityRowTdCell3;
        
        public virtual void InitializeComplianceGoodsQualityRowElement()
        {
            if ((_trComplianceGoodsQualityRow == null))
            {
                MVCViewTableRow complianceGoodsQualityRow = new MVCViewTableRow(null);
                complianceGoodsQualityRow.Controller = this;
                complianceGoodsQualityRow.Id = "trComplianceGoodsQualityRow";
                // Visibility is a delegate, so it is worked out each time it is read rather than
                // once here. The row shows only when Warranties and Compliance both have a value
                // and are true, and then either the perspective is UpdateProcedure or
                // ComplianceGoodsQuality is already true. For example, with Warranties and
                // Compliance true, a perspective other than UpdateProcedure and
                // ComplianceGoodsQuality false, the row is hidden. Each HasValue test
                // short-circuits before its Value is read.
                complianceGoodsQualityRow.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return (((((this.Model.CurrentRequest).Value.FinancialSettings).Value.Warranties).HasValue 
                                    && ((((this.Model.CurrentRequest).Value.FinancialSettings).Value.Warranties) != null) 
                                    && (((((this.Model.CurrentRequest).Value.FinancialSettings).Value.Warranties).Value.Value) 
                                        && ((((this.Model.CurrentRequest).Value.FinancialSettings).Value.Compliance).HasValue 
                                            && ((((this.Model.CurrentRequest).Value.FinancialSettings).Value.Compliance) != null) 
                                            && (((((this.Model.CurrentRequest).Value.FinancialSettings).Value.Compliance).Value.Value) 
                                                && (Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) 
                                                    || (!Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) 
                                                        && ((((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality).HasValue 
                                                            && ((((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality) != null) 
                                                            && (((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality).Value.Value))))))));
                    });
                // The parent table is read from its field now, so it must be initialized before
                // this row to get a non-null parent.
                complianceGoodsQualityRow.ParentElement = this._tblFinancialSettingsTable;
                // The row is stored before the cells are built because each cell takes this field
                // as its ParentElement.
                this._trComplianceGoodsQualityRow = complianceGoodsQualityRow;
                // Cells are added in a fixed order: label cell, field cell, then the third cell.
                _trComplianceGoodsQualityRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceGoodsQualityLabelCellElement();
                _trComplianceGoodsQualityRow.Cells.Add(_tdComplianceGoodsQualityLabelCell);
                this.InitializeComplianceGoodsQualityFieldCellElement();
                _trComplianceGoodsQualityRow.Cells.Add(_tdComplianceGoodsQualityFieldCell);
                this.InitializeComplianceGoodsQualityRowCell3Element();
                _trComplianceGoodsQualityRow.Cells.Add(_trComplianceGoodsQualityRowTdCell3);
                this.AddViewElementInstance("ComplianceGoodsQualityRow", _trComplianceGoodsQualityRow);
            }
        }
        
        public virtual void InitializeComplianceGoodsQualityLabelCellElement()
        {
            if ((_tdComplianceGoodsQualityLabelCell == null))
            {
                MVCViewTableCell complianceGoodsQualityLabelCell = new MVCViewTableCell(null);
                complianceGoodsQualityLabelCell.Controller = this;
                complianceGoodsQualityLabelCell.Id = "tdComplianceGoodsQualityLabelCell";
                complianceGoodsQualityLabelCell.CssClass = "Label";
                complianceGoodsQualityLabelCell.ParentElement = this._trComplianceGoodsQualityRow;
                // Stored before the checkbox is built, since the checkbox reads this field for its
                // parent.
                this._tdComplianceGoodsQualityLabelCell = complianceGoodsQualityLabelCell;
                _tdComplianceGoodsQualityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceGoodsQualityCBElement();
                _tdComplianceGoodsQualityLabelCell.ChildElements.Add(_chkComplianceGoodsQualityCB);
                this.AddViewElementInstance("ComplianceGoodsQualityLabelCell", _tdComplianceGoodsQualityLabelCell);
            }
        }
        
        public virtual void InitializeComplianceGoodsQualityCBElement()
        {
            if ((_chkComplianceGoodsQualityCB == null))
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper chkComplianceGoodsQualityCBTitleAndHelpText = new StringValueWrapper("");
                MVCViewCheckBox complianceGoodsQualityCB = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceGoodsQualityCB");
                complianceGoodsQualityCB.Controller = this;
                complianceGoodsQualityCB.Id = "chkComplianceGoodsQualityCB";
                complianceGoodsQualityCB.Name = "chkComplianceGoodsQualityCB";
                // ValueNode is a delegate, so the bound node is looked up from the current model
                // each time it is used.
                complianceGoodsQualityCB.ValueNode = () =>
                    {
                        return ((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality;
                    };
                // Unlike visibility, IsEnabled is computed once at build time. The checkbox is
                // enabled only when the node itself is enabled and
                // AdvancedContractManagementExpired has a value that is false; a missing expiry
                // value disables it. This expression reads CurrentRequest and FinancialSettings
                // through Value without the HasValue checks used further down.
                complianceGoodsQualityCB.IsEnabled = (((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality.IsEnabled && (this.Model.AdvancedContractManagementExpired).Value.HasValue && !(this.Model.AdvancedContractManagementExpired).Value.Value);
                complianceGoodsQualityCB.ParentElement = this._tdComplianceGoodsQualityLabelCell;
                complianceGoodsQualityCB.HelpText = chkComplianceGoodsQualityCBTitleAndHelpText;
                complianceGoodsQualityCB.Title = chkComplianceGoodsQualityCBTitleAndHelpText;
                this._chkComplianceGoodsQualityCB = complianceGoodsQualityCB;
                // A click sends an Ajax postback to the ComplianceGoodsQualityChanged action of
                // this controller's area and controller. The form is submitted with it because
                // BypassFormSubmit is false, and it is blocked while the request runs.
                _chkComplianceGoodsQualityCB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceGoodsQualityChanged",
                    UseAjax = true,
                    BlockForm = true,
                });
                // A node identifier is attached only when the request and the financial settings
                // have values and the node is non-null and enabled; otherwise the node keeps
                // whatever NodeId it had.
                if (((this.Model.CurrentRequest).HasValue && (((this.Model.CurrentRequest).Value.FinancialSettings).HasValue && (!ReferenceEquals(((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality, null) && ((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality.IsEnabled))))
                {
                    // The identifier wraps the model node and is named after the checkbox, which
                    // ties the node to the checkbox element by name.
                    MVCViewElementNodeIdentifier complianceGoodsQualityCBNodeIdentifier = new MVCViewElementNodeIdentifier(((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality);
                    complianceGoodsQualityCBNodeIdentifier.Name = "chkComplianceGoodsQualityCB";
                    ((this.Model.CurrentRequest).Value.FinancialSettings).Value.ComplianceGoodsQuality.NodeId = complianceGoodsQualityCBNodeIdentifier;
                }
                // Passes the service action key for the change handler together with the checkbox,
                // before the checkbox is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.ComplianceGoodsQualityChanged"}, this._chkComplianceGoodsQualityCB);
                this.AddViewElementInstance("ComplianceGoodsQualityCB", _chkComplianceGoodsQualityCB);
            }
        }
        
        public virtual void InitializeComplianceGoodsQualityFieldCellElement()
        {
            if ((_tdComplianceGoodsQualityFieldCell == null))
            {
                MVCViewTableCell complianceGoodsQualityFieldCell = new MVCViewTableCell(null);
                complianceGoodsQualityFieldCell.Controller = this;
                complianceGoodsQualityFieldCell.Id = "tdComplianceGoodsQualityFieldCell";
                complianceGoodsQualityFieldCell.CssClass = "Field";
                complianceGoodsQualityFieldCell.ParentElement = this._trComplianceGoodsQualityRow;
                // The field cell spans four columns; the same span is set again after the label is
                // added.
                complianceGoodsQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
                this._tdComplianceGoodsQualityFieldCell = complianceGoodsQualityFieldCell;
                // The field cell is stored before the label is built, since the label reads this
                // field for its parent.
                _tdComplianceGoodsQualityFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceGoodsQualityLabelElement();
                _tdComplianceGoodsQualityFieldCell.ChildElements.Add(_lblComplianceGoodsQualityLabel);
                _tdComplianceGoodsQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
                this.AddViewElementInstance("ComplianceGoodsQualityFieldCell", _tdComplianceGoodsQualityFieldCell);
            }
        }
        
        public virtual void InitializeComplianceGoodsQualityLabelElement()
        {
            if ((_lblComplianceGoodsQualityLabel == null))
            {
                // A single wrapper with fixed English text supplies the label's HelpText, Title
                // and Text alike.
                StringValueWrapper lblComplianceGoodsQualityLabelTitleAndHelpText = new StringValueWrapper("Quality and proper working of goods");
                MVCViewLabel complianceGoodsQualityLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceGoodsQualityLabel");
                complianceGoodsQualityLabel.Controller = this;
                complianceGoodsQualityLabel.Id = "lblComplianceGoodsQualityLabel";
                complianceGoodsQualityLabel.ParentElement = this._tdComplianceGoodsQualityFieldCell;
                complianceGoodsQualityLabel.HelpText = lblComplianceGoodsQualityLabelTitleAndHelpText;
                complianceGoodsQualityLabel.Title = lblComplianceGoodsQualityLabelTitleAndHelpText;
                complianceGoodsQualityLabel.Text = lblComplianceGoodsQualityLabelTitleAndHelpText;
                this._lblComplianceGoodsQualityLabel = complianceGoodsQualityLabel;
                // Text was just set to a plain StringValueWrapper, so this block runs only when
                // that wrapper is also a StringFormatValueWrapper.
                if ((_lblComplianceGoodsQualityLabel.Text is StringFormatValueWrapper))
                {
                    List<object> _lblComplianceGoodsQualityLabelAttributeValues = new List<object>();
                    StringFormatValueWrapper _lblComplianceGoodsQualityLabelStringValueWrapper = (_lblComplianceGoodsQualityLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty Name and its string, or an
                    // empty string when it has no value. For example, values "A" and one without a
                    // value give two entries with values "A" and "".
                    foreach (IValueWrapper<string> _lblComplianceGoodsQualityLabelValue in _lblComplianceGoodsQualityLabelStringValueWrapper.Values)
					{
                        _lblComplianceGoodsQualityLabelAttributeValues.Add(new
						{
                            Name = string.Empty,
                            Value = (_lblComplianceGoodsQualityLabelValue.HasValue ? _lblComplianceGoodsQualityLabelValue.Value : string.Empty),
                        });
					}
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues on the label.
                    _lblComplianceGoodsQualityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblComplianceGoodsQualityLabelAttributeValues);
                }
                // Registration comes last, so the name only ever refers to a fully configured
                // label.
                this.AddViewElementInstance("ComplianceGoodsQualityLabel", _lblComplianceGoodsQualityLabel);
            }
        }
    }
}

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// ContractDetailViewController 的基类
    /// </summary>
    /// <remarks>
    /// 此文件是从模板生成的，请不要直接修改！
    /// 这个类封装了视图中的许多元素，提供强类型的操作。
    /// </remarks>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        /// <summary>
        /// Creates the read-only date box for the compliance wages end date and, when that model
        /// node exists and is enabled, attaches a node identifier to it.
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateBoxElement() {
            if ((this._dtmbComplianceWagesEndDateBox == null)) {
                // A single empty wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractDetailViewControllerGenerated obj = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceWagesEndDateBox");
                viewElement.Controller = this;
                viewElement.Id = "dtmbComplianceWagesEndDateBox";
                viewElement.Name = "dtmbComplianceWagesEndDateBox";
                // ValueNode is a lambda, so the model chain is read each time it is invoked. It
                // dereferences ContractDetail and FinancialSettings through Value without HasValue
                // checks.
                viewElement.ValueNode = () => {
                        return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesEndDate;
                            };
                viewElement.IsEnabled = false;
                // The parent is whatever the field cell field holds at this moment. This method
                // does not initialize that cell, so if the cell has not been built yet the parent
                // stays null.
                viewElement.ParentElement = this._tdComplianceWagesEndDateFieldCell;
                viewElement.HelpText = emptyValue;
                viewElement.Title = emptyValue;
                // Unlike ValueNode, Value is a snapshot of the node taken now, during
                // initialization.
                viewElement.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesEndDate;
                viewElement.TimeZoneCode = this.Model.TimeZoneCode;
                // The field is assigned through obj, which is the same object as this. It must be
                // set here because the next two statements read it back through this.
                obj._dtmbComplianceWagesEndDateBox = viewElement;
                this._dtmbComplianceWagesEndDateBox.AssociatedLabel = this._lblComplianceWagesEndDateLabel;
                // ValidateWorkingHours runs once, here, with the element and a key that spells the
                // model property path joined by underscores. Its result is wrapped as a fixed
                // boolean, so later model changes do not re-run it.
                this._dtmbComplianceWagesEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceWagesEndDateBox, "Model_ContractDetail_FinancialSettings_ComplianceWagesEndDate"));
                // The && chain short-circuits. HasValue and the null test are checked before
                // IsEnabled is read, and if any link is missing or disabled, no identifier is
                // attached.
                if (((this.Model.ContractDetail.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesEndDate != null)))  
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier htmlIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesEndDate);
                    // The name adds a _txt suffix to the element id, whereas the checkbox
                    // identifier uses its id unchanged.
                    htmlIdentifier.Name = "dtmbComplianceWagesEndDateBox_txt";
                    htmlIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                    // The sentence code points at the label's key, not the date box's own key.
                    htmlIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceWagesEndDateLabel");
                    // Storing the identifier on the model node links that node back to this HTML
                    // element name.
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesEndDate.NodeId = htmlIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of the wages value row, which has the Validation CSS class and no
        /// child elements.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRowCell3Element() {
            if ((this._trComplianceWagesValueRowTdCell3 == null)) {
                this._trComplianceWagesValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trComplianceWagesValueRowTdCell3.Controller = this;
                this._trComplianceWagesValueRowTdCell3.Id = "trComplianceWagesValueRow_tdCell3";
                this._trComplianceWagesValueRowTdCell3.CssClass = "Validation";
                // The parent is read from the row field as it stands; the row is not initialized
                // here.
                this._trComplianceWagesValueRowTdCell3.ParentElement = this._trComplianceWagesValueRow;
            }
        }
        
        /// <summary>
        /// Builds the works quality row and its three cells, in order.
        /// </summary>
        public virtual void InitializeComplianceWorksQualityRowElement() {
            if ((this._trComplianceWorksQualityRow == null)) {
                ContractDetailViewControllerGenerated obj = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "trComplianceWorksQualityRow";
                // Visibility is a delegate evaluated when asked, not a fixed value. It returns
                // true only when Warranties, Compliance and ComplianceWorksQuality all hold values
                // and all are true. For example, if Warranties is true and Compliance is false,
                // the result is false at 88.
                viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    if ((this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue 
                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null)))
                    {
                        if (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value)
                        {
                            if ((this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue
                                        && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null)))
                            {
                                if (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value)
                                {
                                    if ((this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue 
                                                && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality != null)))
                                    {
                                        return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                            });
                viewElement.ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
                // The row is stored before its cells are built because each cell initializer reads
                // this field as its ParentElement. Building the cells first would leave their
                // parents null.
                obj._trComplianceWorksQualityRow = viewElement;
                // The order of the Add calls fixes the column order: label cell, field cell, then
                // validation cell.
                this._trComplianceWorksQualityRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceWorksQualityLabelCellElement();
                this._trComplianceWorksQualityRow.Cells.Add(this._tdComplianceWorksQualityLabelCell);
                this.InitializeComplianceWorksQualityFieldCellElement();
                this._trComplianceWorksQualityRow.Cells.Add(this._tdComplianceWorksQualityFieldCell);
                this.InitializeComplianceWorksQualityRowCell3Element();
                this._trComplianceWorksQualityRow.Cells.Add(this._trComplianceWorksQualityRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the row's label cell; its only child is the works quality checkbox.
        /// </summary>
        public virtual void InitializeComplianceWorksQualityLabelCellElement() {
            if ((this._tdComplianceWorksQualityLabelCell == null)) {
                this._tdComplianceWorksQualityLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdComplianceWorksQualityLabelCell.Controller = this;
                this._tdComplianceWorksQualityLabelCell.Id = "tdComplianceWorksQualityLabelCell";
                this._tdComplianceWorksQualityLabelCell.CssClass = "Label";
                this._tdComplianceWorksQualityLabelCell.ParentElement = this._trComplianceWorksQualityRow;
                this._tdComplianceWorksQualityLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The checkbox reads this cell field as its parent, and the field is already
                // assigned at 120, so the link is set.
                this.InitializeComplianceWorksQualityCBElement();
                this._tdComplianceWorksQualityLabelCell.ChildElements.Add(this._chkComplianceWorksQualityCB);
            }
        }
        
        /// <summary>
        /// Creates the disabled checkbox bound to ComplianceWorksQuality and attaches a node
        /// identifier when that node exists and is enabled.
        /// </summary>
        public virtual void InitializeComplianceWorksQualityCBElement() {
            if ((this._chkComplianceWorksQualityCB == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractDetailViewControllerGenerated obj = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceWorksQualityCB");
                viewElement.Controller = this;
                viewElement.Id = "chkComplianceWorksQualityCB";
                viewElement.Name = "chkComplianceWorksQualityCB";
                viewElement.ValueNode = () => {
                        return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality;
                            };
                viewElement.IsEnabled = false;
                viewElement.ParentElement = this._tdComplianceWorksQualityLabelCell;
                viewElement.HelpText = emptyValue;
                viewElement.Title = emptyValue;
                // Unlike the date box, the checkbox gets no Value snapshot, associated label, time
                // zone or working hours flag. Its value comes only through ValueNode.
                obj._chkComplianceWorksQualityCB = viewElement;
                // The guard is the same as the date box's: each link is checked before IsEnabled
                // is read.
                if (((this.Model.ContractDetail.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.HasValue 
                            && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality != null)))  
                            && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier htmlIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality);
                    htmlIdentifier.Name = "chkComplianceWorksQualityCB";
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.NodeId = htmlIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell, which spans 4 columns and holds the works quality label element.
        /// </summary>
        public virtual void InitializeComplianceWorksQualityFieldCellElement() {
            if ((this._tdComplianceWorksQualityFieldCell == null)) {
                this._tdComplianceWorksQualityFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdComplianceWorksQualityFieldCell.Controller = this;
                this._tdComplianceWorksQualityFieldCell.Id = "tdComplianceWorksQualityFieldCell";
                this._tdComplianceWorksQualityFieldCell.CssClass = "Field";
                this._tdComplianceWorksQualityFieldCell.ParentElement = this._trComplianceWorksQualityRow;
                // The span is 4 here, and it is 4 again after the children are added at 169, so
                // the final span is 4.
                this._tdComplianceWorksQualityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
                this._tdComplianceWorksQualityFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is created by its own initializer before being added, so the
                // collection receives the element that initializer stored.
                this.InitializeComplianceWorksQualityLabelElement();
                this._tdComplianceWorksQualityFieldCell.ChildElements.Add(this._lblComplianceWorksQualityLabel);
                this._tdComplianceWorksQualityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            }
        }
    }
}

#pragma warning restore 1591

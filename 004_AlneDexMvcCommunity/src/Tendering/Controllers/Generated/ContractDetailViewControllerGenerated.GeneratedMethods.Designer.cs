namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base generated class for ContractDetailViewController class. Should not be modified.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        #region Generated fields
    
        
        
    
        
        
        
        
        

        #endregion
    
        #region Generated methods
    
        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement()
        {
            if (_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mCreateComplianceInvestValueRBComplianceInvestValueRBText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");
                this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB",
                    Name = "ComplianceInvestValueRB",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck,
                    IsEnabled = false,
                    ParentElement = _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv,
                    HelpText = mCreateComplianceInvestValueRBComplianceInvestValueRBText,
                    Title = mCreateComplianceInvestValueRBComplianceInvestValueRBText,
                    Text = mCreateComplianceInvestValueRBComplianceInvestValueRBText,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true"),
                };
                              
                if (_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var mTranslationValues = new System.Collections.Generic.List<object>();
                        
                    var mStringFormatWrapper = _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        
                    foreach (var mItem in mStringFormatWrapper.Values) 
                    {
                        mTranslationValues.Add(new { ControlId = string.Empty, Value = mItem.HasValue ? mItem.Value : string.Empty });
                    }
                    _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mTranslationValues);
                }
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled)
                {
                    var mNewGeneratedNodeIdComplianceInvestValueRBComplianceInvestValueRB = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck);
                    mNewGeneratedNodeIdComplianceInvestValueRBComplianceInvestValueRB.Name = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck.NodeId = mNewGeneratedNodeIdComplianceInvestValueRBComplianceInvestValueRB;
                }
            }
        }
    
        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceInvestValueFieldCellElement()
        {
            if (_tdComplianceInvestValueFieldCell == null)
            {
                _tdComplianceInvestValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueFieldCell",
                    ParentElement = _trComplianceInvestValueRow,
                };
                this._tdComplianceInvestValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement();
                this._tdComplianceInvestValueFieldCell.ChildElements.Add(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable);
            }
        }
    
        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement()
        {
            if (_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable == null)
            {
                this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value.Value : false),
                    ParentElement = _tdComplianceInvestValueFieldCell,
                };
                this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element();
                this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable.ChildElements.Add(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1);
            }
        }
    
        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element()
        {
            if (_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 == null)
            {
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1",
                    ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTable,
                };
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element();
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells.Add(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1);
                InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element();
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells.Add(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2);
            }
        }
    
        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element()
        {
            if (_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1,
                };
                this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceInvestValueFieldElement();
                this._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceInvestValueField);
            }
        }

        #endregion
    }
}

/*
 * Builds part of the opportunity detail view tree lazily. Each Initialize method creates its
 * element only while its backing field is still null, links it to its parent through that parent's
 * field, then calls its children's initializers and adds the children to its own collection. Calls
 * run top-down: the financial settings row builds its cell, the cell builds the field set, and the
 * field set builds a table, a grid title label and a warranty documents div. The due-date cell
 * builds a disabled date box bound to Model.DueDateRenewingContract in the same way.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> 
    {
    #region View Elements
		#region Initialize Methods

		public virtual void InitializeDueDateRenewingContractCell2Element()
        {
            // The null check makes repeated calls do nothing, so each element is built at most
            // once per controller instance and any later call returns the existing one.
            if (_trDueDateRenewingContractTdCell2 == null)
            {
                // ParentElement takes whatever _trDueDateRenewingContract holds at this moment, so
                // it stays null if the row has not been initialized before this cell.
                _trDueDateRenewingContractTdCell2 = new MVCViewTableCell((string)null) 
                { 
                    Controller = this, 
                    Id = "trDueDateRenewingContract_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _trDueDateRenewingContract,
                };
                
                // The collection must exist before the child is added below, and it is created
                // only once because the whole block runs once.
                _trDueDateRenewingContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child's initializer reads _trDueDateRenewingContractTdCell2 as its parent,
                // so it has to run after the field is assigned above.
                InitializeDueDateRenewingContractDateBoxElement();
                _trDueDateRenewingContractTdCell2.ChildElements.Add(_dtmbDueDateRenewingContractDateBox);

            }
        }
        public virtual void InitializeDueDateRenewingContractDateBoxElement()
        {
            if (_dtmbDueDateRenewingContractDateBox == null)
            {
                // One wrapper is shared so HelpText and Title refer to the same empty-text object.
                StringValueWrapper text;
                // ValueNode is a delegate that reads the model each time it runs, whereas Value
                // copies the node once here. TimeZoneCode needs Model.CurrentNotice to hold a
                // value when the box is first built.
                _dtmbDueDateRenewingContractDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbDueDateRenewingContractDateBox")
                { 
                    Controller = this, 
                    Id = "dtmbDueDateRenewingContractDateBox",
                    Name = "dtmbDueDateRenewingContractDateBox",
                    ValueNode = () => Model.DueDateRenewingContract,                    IsEnabled = false,
                    ParentElement = _trDueDateRenewingContractTdCell2, 
                    HelpText = (text = new StringValueWrapper("")), 
                    Title = text, 
                    Value = Model.DueDateRenewingContract,                    TimeZoneCode = Model.CurrentNotice.Value.TimeZone,                };
                // ValidateWorkingHours is evaluated once at creation and its result is wrapped, so
                // later model changes do not re-evaluate it.
                _dtmbDueDateRenewingContractDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateRenewingContractDateBox, "Model_DueDateRenewingContract"));

                // A node identifier is attached only when the model node exists and the node
                // itself is enabled. The date box's own IsEnabled = false does not affect this
                // check.
                if(!ReferenceEquals(Model.DueDateRenewingContract,null) && Model.DueDateRenewingContract.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.DueDateRenewingContract);
                    // The name adds "_txt" to the date box's Name, giving
                    // "dtmbDueDateRenewingContractDateBox_txt".
                    nodeId.Name = "dtmbDueDateRenewingContractDateBox_txt";
                    Model.DueDateRenewingContract.NodeId = nodeId;
                }
            }


        }
        public virtual void InitializeContainerRowContentCell1TableContentRowFinancialSettingsElement()
        {
            
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettings == null)
            {
                // IsVisible is a delegate, so it is re-evaluated on each read. The row shows only
                // when FinancialSettings is present and at least one of Warranties, ProofOfDeposit
                // or AdvancePayments is set. For example, only ProofOfDeposit set gives true,
                // while missing FinancialSettings gives false without reading the inner values.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettings = new MVCViewTableRow((string)null) 
                { 
                    Controller = this, 
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowFinancialSettings", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings != null) ? ((Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) || (Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit != null) || (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null)) : false), 
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContent,
                };
                
                // Cells is created before the single cell initializer so that the Add below has a
                // collection to use.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettings.Cells = new MVCViewTableCellCollection();
                InitializeContainerRowContentCell1TableContentRowFinancialSettingsCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettings.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettingsTdCell1);


            }
        }
        public virtual void InitializeContainerRowContentCell1TableContentRowFinancialSettingsCell1Element()
        {
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettingsTdCell1 == null)
            {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettingsTdCell1 = new MVCViewTableCell((string)null) 
                { 
                    Controller = this, 
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowFinancialSettings_tdCell1", 
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettings,
                };
                
                _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This creates the field set that is placed inside this cell.
                InitializeFinancialSettingsElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettingsTdCell1.ChildElements.Add(_fdsFinancialSettings);

            }
        }
        public virtual void InitializeFinancialSettingsElement()
        {
            if (_fdsFinancialSettings == null)
            {
                // One wrapper serves as HelpText, Title and Legend, so all three show the same
                // "Financial Settings" text object.
                StringValueWrapper title;
                _fdsFinancialSettings = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsFinancialSettings")
                { 
                    Controller = this, 
                    Id = "fdsFinancialSettings", 
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettingsTdCell1, 
                    HelpText = title = new StringValueWrapper("Financial Settings"), 
                    Title = title, 
                    Legend = title, 
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsFinancialSettings.ScreenElementHelpText",
                };
                
                // The children are added in a fixed order: the table, then the grid title label,
                // then the warranty documents div.
                _fdsFinancialSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFinancialSettingsTableElement();
                _fdsFinancialSettings.ChildElements.Add(_tblFinancialSettingsTable);

                InitializeWarrantyDocsGridTitleLabelElement();
                _fdsFinancialSettings.ChildElements.Add(_lblWarrantyDocsGridTitleLabel);
                
                InitializeWarrantyDocumentsDivElement();
                _fdsFinancialSettings.ChildElements.Add(_divWarrantyDocumentsDiv);

            }
        }
        #endregion Initialize Methods
    #endregion View Elements
    }
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    ///<summary>
    ///	Base generated class of controller `WidgetSelectRecipientsForDocumentsController` controller.
    ///</summary>
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel>
    {
        #region Initializer Methods
        ///<summary>
        /// Initializes Search table cell 2
        ///</summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell2";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.CssClass = "Field";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCountry2FIdElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements.Add(this._selCountry2FId);
            }
        }
        
        ///<summary>
        ///	Initializes Country field.
        ///</summary>
        /// <remarks>
        ///	Metadata:
        ///	<ul>
        ///		<li> MetaRecordDefinition :	AlneDex/SingleCompany/Search/Country2F </li>
        ///		<li> MetaRecordVersion : 11/25/2019 11:39:42 AM </li>
        ///	</ul>
        /// <para>
        ///	<strong>Access: </strong> Read-Write
        ///		, Client
        ///		, Unstructured, Argument options: <strong>(
        /// 	GeneratedMetaItemGroupCode=NWBLTemplateSearchWidgetFormItems
        /// 	)</strong>
        ///</para>
        /// </remarks>
        public virtual void InitializeCountry2FIdElement()
        {
            if (this._selCountry2FId == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper558 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._selCountry2FId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.selCountry2FId");
                this._selCountry2FId.Controller = this;
                this._selCountry2FId.Id = "selCountry2FId";
                this._selCountry2FId.Name = "selCountry2FId";
                this._selCountry2FId.ValueNode = () =>
                {
                    return base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode;
                };
                this._selCountry2FId.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
                this._selCountry2FId.HelpText = stringValueWrapper558;
                this._selCountry2FId.Title = stringValueWrapper558;
                this._selCountry2FId.LoadMSDropdownScript = false;
                this._selCountry2FId.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Automatic;
                this._selCountry2FId.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(base.Model.GetLocationRefDataList(), new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>((item) =>
                {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = (base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.HasValue && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value.Equals(item.Value.Code.Value))
                    };
                }));
                if (((base.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && (base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode != null)) && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode);
                    nodeIdentifier.Name = "selCountry2FId";
                    base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.NodeId = nodeIdentifier;
                }
            }
        }
        
        ///<summary>
        /// Initializes Search table cell 3
        ///</summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell3";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.CssClass = "Validation";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
            }
        }
        
        ///<summary>
        /// Initializes Search table row separator 2
        ///</summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
            }
        }
        
        ///<summary>
        /// Initializes Search table row separator 2 cell 1
        ///</summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
            }
        }
        
        ///<summary>
        /// Initializes Selected Recipients table row
        ///</summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell);
            }
        }
        
        ///<summary>
        /// Initializes Selected Recipients Selected Cell
        ///</summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSelectedRecipientsFieldSet1P2GenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements.Add(this._fdsSelectedRecipientsFieldSet1P2Gen);
                this.InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellBreakLineElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        ///<summary>
        /// Initializes Selected Recipients
        ///</summary>
        public virtual void InitializeSelectedRecipientsFieldSet1P2GenElement()
        {
            if (this._fdsSelectedRecipientsFieldSet1P2Gen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper518 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Selected companies recipients:");
                this._fdsSelectedRecipientsFieldSet1P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.fdsSelectedRecipientsFieldSet1P2Gen");
                this._fdsSelectedRecipientsFieldSet1P2Gen.Controller = this;
                this._fdsSelectedRecipientsFieldSet1P2Gen.Id = "fdsSelectedRecipientsFieldSet1P2Gen";
                this._fdsSelectedRecipientsFieldSet1P2Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell;
                this._fdsSelectedRecipientsFieldSet1P2Gen.HelpText = stringValueWrapper518;
                this._fdsSelectedRecipientsFieldSet1P2Gen.Title = stringValueWrapper518;
                this._fdsSelectedRecipientsFieldSet1P2Gen.Legend = stringValueWrapper518;
                this._fdsSelectedRecipientsFieldSet1P2Gen.SentenceCode = "BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.fdsSelectedRecipientsFieldSet1P2Gen.ScreenElementHelpText";
                this._fdsSelectedRecipientsFieldSet1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCompaniesMessageRecipientsTableElement();
                this._fdsSelectedRecipientsFieldSet1P2Gen.ChildElements.Add(this._tblCompaniesMessageRecipientsTable);
                this.InitializeNoneSelected1GenElement();
                this._fdsSelectedRecipientsFieldSet1P2Gen.ChildElements.Add(this._spnNoneSelected1Gen);
            }
        }
        
        ///<summary>
        /// Initializes Companies Message Recipients Table
        ///</summary>
        public virtual void InitializeCompaniesMessageRecipientsTableElement()
        {
            if (this._tblCompaniesMessageRecipientsTable == null)
            {
                this._tblCompaniesMessageRecipientsTable = new MVCViewTable(null);
                this._tblCompaniesMessageRecipientsTable.Controller = this;
                this._tblCompaniesMessageRecipientsTable.Id = "tblCompaniesMessageRecipientsTable";
                this._tblCompaniesMessageRecipientsTable.ParentElement = this._fdsSelectedRecipientsFieldSet1P2Gen;
                this._tblCompaniesMessageRecipientsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement();
                this._tblCompaniesMessageRecipientsTable.ChildElements.Add(this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater);
            }
        }
        #endregion
    }
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Defaults;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Interests.Models;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Results;
    
    
    
    
    /// <summary>
    /// Represents the Generated generated support business class for the WidgetSelectRecipientsForDocuments.     This class should not be changed  
    /// </summary> 
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioMvcBusinessLine.CodeGenerator", "1.0.0.0")]
        public virtual void InitializeAllWords2Search1GenElement()
        {
            if ((this._txtAllWords2Search1Gen == null))
            {
                StringValueWrapper label = new StringValueWrapper("");
                this._txtAllWords2Search1Gen = new MVCViewTextBox("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.txtAllWords2Search1Gen");
                this._txtAllWords2Search1Gen.Controller = this;
                this._txtAllWords2Search1Gen.Id = "txtAllWords2Search1Gen";
                this._txtAllWords2Search1Gen.Name = "txtAllWords2Search1Gen";
                this._txtAllWords2Search1Gen.ValueNode = () => base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search;
				this._txtAllWords2Search1Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
				this._txtAllWords2Search1Gen.HelpText = label;
				this._txtAllWords2Search1Gen.Title = label;
				this._txtAllWords2Search1Gen.Value = base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search;
                if (base.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && ((base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search != null) 
                            && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier1 = new MVCViewElementNodeIdentifier(base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search);
                    nodeIdentifier1.Name = "txtAllWords2Search1Gen";
                    base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier1;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioMvcBusinessLine.CodeGenerator", "1.0.0.0")]
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null))
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.CssClass = "Validation";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeGoGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(this._btnGoGen);
			}
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioMvcBusinessLine.CodeGenerator", "1.0.0.0")]
        public virtual void InitializeGoGenElement()
        {
            if ((this._btnGoGen == null))
            {
                StringValueWrapper label = new StringValueWrapper("Go");
                this._btnGoGen = new MVCViewButton("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.btnGoGen");
                this._btnGoGen.Controller = this;
                this._btnGoGen.Id = "btnGoGen";
                this._btnGoGen.CssClass = "btn btn-sm btn-main";
				this._btnGoGen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
				this._btnGoGen.HelpText = label;
				this._btnGoGen.Title = label;
				this._btnGoGen.Text = label;
                if ((this._btnGoGen.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatValue = (this._btnGoGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textValue in stringFormatValue.Values)
                    {
                        values.Add(new { valuename = "", value = ((textValue.HasValue ? textValue.Value : string.Empty)) });
                    }
                    this._btnGoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
                actionTrigger.AreaName = AREA_NAME;
                actionTrigger.ControllerName = CONTROLLER_NAME;
                actionTrigger.ActionName = "SearchCompanies";
                actionTrigger.UseAjax = true;
                actionTrigger.BlockForm = true;
                actionTrigger.Method = HttpVerbs.Get;
                MVCViewArgument[] arguments = ((MVCViewArgument[])(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    Name = "allWords2Search", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>this._txtAllWords2Search1Gen, 
                                        AddEncodeUri = true}}, 
                                new MVCViewArgument() {
                                    Name = "companyName", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>this._txtCompanyName3Gen, 
                                        AddEncodeUri = true}}, 
                                new MVCViewArgument() {
                                    Name = "vAT", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>this._txtVAT3Gen, 
                                        AddEncodeUri = true}}, 
                                new MVCViewArgument() {
                                    Name = "dUNS", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>this._txtDUNS3Gen, 
                                        AddEncodeUri = true}}, 
                                new MVCViewArgument() {
                                    Name = "country", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>this._selCountry2FId, 
                                        AddEncodeUri = true}}}));
                actionTrigger.Arguments = new MVCViewArgumentCollection(arguments);
                this._btnGoGen.OnClick.Add(actionTrigger);
                this.GetServiceActionConfiguration(new string[] {
                        "WidgetSelectRecipientsForDocumentsSupport.SearchCompanies"}, this._btnGoGen);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioMvcBusinessLine.CodeGenerator", "1.0.0.0")]
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 == null))
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3);
			}
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioMvcBusinessLine.CodeGenerator", "1.0.0.0")]
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 == null))
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1";
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.CssClass = "Label";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCompanyName2GenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements.Add(this._lblCompanyName2Gen);
			}
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioMvcBusinessLine.CodeGenerator", "1.0.0.0")]
        public virtual void InitializeCompanyName2GenElement()
        {
            if ((this._lblCompanyName2Gen == null))
            {
                StringValueWrapper label = new StringValueWrapper("Company Name");
                this._lblCompanyName2Gen = new MVCViewLabel("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.lblCompanyName2Gen");
                this._lblCompanyName2Gen.Controller = this;
                this._lblCompanyName2Gen.Id = "lblCompanyName2Gen";
				this._lblCompanyName2Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1;
				this._lblCompanyName2Gen.HelpText = label;
				this._lblCompanyName2Gen.Title = label;
				this._lblCompanyName2Gen.Text = label;
                if ((this._lblCompanyName2Gen.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatValue = (this._lblCompanyName2Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textValue in stringFormatValue.Values)
                    {
                        values.Add(new { valuename = "", value = ((textValue.HasValue ? textValue.Value : string.Empty)) });
                    }
                    this._lblCompanyName2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
    }
}

using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated code - Do Not Edit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region View variables

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCompanySelectionTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCompanySelectionTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgContractingAuthorityTypeP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCompanySelectionTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblCompanySelectionTrRow1TdCell2DivContAuthDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyGroupGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpContractingAuthorityGroup;

        #endregion  /View variables

        #region Overridden members

        #endregion  /Overridden members

        #region Methods

        public virtual void InitializeContractingAuthorityTypeP2GenElement()
        {
            if (_rdbgContractingAuthorityTypeP2Gen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"");

                _rdbgContractingAuthorityTypeP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgContractingAuthorityTypeP2GenFalseText")
                 {
                     Controller = this,
                     Id = @"rdbgContractingAuthorityTypeP2Gen",
                     Name = @"rdbgContractingAuthorityTypeP2Gen",
                     ValueNode = () => { return Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority; },
                     ParentElement = _tblCompanySelectionTrRow1TdCell1,
                     HelpText = helpText,
                     Title = helpText,
                     DisplayVertical  = true,
                 };

                _rdbgContractingAuthorityTypeP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName,ControllerName =  ControllerName,BypassFormSubmit=false,ActionName=@"ContractingIsTheManagingChanged",UseAjax=true,BlockForm=true});

                _rdbgContractingAuthorityTypeP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgContractingAuthorityTypeP2Gen, Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority, new StringValueWrapper(@"My company (only)"), new StringValueWrapper(@"Multiple Companies"), @"BusinessLine.Tendering.ProcedureEdit.rdbgContractingAuthorityTypeP2GenTrueText", @"BusinessLine.Tendering.ProcedureEdit.rdbgContractingAuthorityTypeP2GenFalseText");

                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority != null && Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority);
                    identifier.Name = "rdbgContractingAuthorityTypeP2Gen";
                    Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.NodeId = identifier;
                }

                GetServiceActionConfiguration(new string[]{@"ProcedureEdit.ContractingIsTheManagingChanged"},_rdbgContractingAuthorityTypeP2Gen);
                this.AddViewElementInstance("ContractingAuthorityTypeP2Gen", _rdbgContractingAuthorityTypeP2Gen);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2Element()
        {
            if (_tblCompanySelectionTrRow1TdCell2 == null)
            {
                _tblCompanySelectionTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2",
                     ParentElement = _tblCompanySelectionTrRow1,
                 };
                _tblCompanySelectionTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanySelectionRow1Cell2ContAuthDivElement();
                _tblCompanySelectionTrRow1TdCell2.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDiv);

                this.AddViewElementInstance("CompanySelectionRow1Cell2", _tblCompanySelectionTrRow1TdCell2);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivElement()
        {
            if (_tblCompanySelectionTrRow1TdCell2DivContAuthDiv == null)
            {
                _tblCompanySelectionTrRow1TdCell2DivContAuthDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv",
                     IsVisible = new DelegateValueWrapper<bool?>(()=> { return Equals(Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value.Value, false); }),
                     ParentElement = _tblCompanySelectionTrRow1TdCell2,
                 };
                _tblCompanySelectionTrRow1TdCell2DivContAuthDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableElement();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDiv.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable);

                this.AddViewElementInstance("CompanySelectionRow1Cell2ContAuthDiv", _tblCompanySelectionTrRow1TdCell2DivContAuthDiv);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableElement()
        {
            if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable == null)
            {
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable",
                     CssClass = @"Form",
                     ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDiv,
                 };
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow1Element();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1);
                InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Element();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2);

                this.AddViewElementInstance("CompanySelectionRow1Cell2ContAuthDivContAuthTable", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow1Element()
        {
            if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1 == null)
            {
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow1",
                     ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable,
                 };

                this.AddViewElementInstance("CompanySelectionRow1Cell2ContAuthDivContAuthTableRow1", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Element()
        {
            if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2 == null)
            {
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow2",
                     ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable,
                 };
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell1Element();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2.Cells.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1);
                InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell2Element();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2.Cells.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2);

                this.AddViewElementInstance("CompanySelectionRow1Cell2ContAuthDivContAuthTableRow2", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell1Element()
        {
            if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1 == null)
            {
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow2_tdCell1",
                     CssClass = @"Label",
                     ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2,
                 };
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanyGroupGenElement();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1.ChildElements.Add(_lblCompanyGroupGen);

                this.AddViewElementInstance("CompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell1", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1);
            }
        }
        public virtual void InitializeCompanyGroupGenElement()
        {
            if (_lblCompanyGroupGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"Company Group");

                _lblCompanyGroupGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblCompanyGroupGen")
                 {
                     Controller = this,
                     Id = @"lblCompanyGroupGen",
                     ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1,
                     HelpText = helpText,
                     Title = helpText,
                    Text = helpText,
                 };



                if (_lblCompanyGroupGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sfvw = _lblCompanyGroupGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> wrp in sfvw.Values)
                    {
                        values.Add(new {text = string.Empty, value = wrp.HasValue ? wrp.Value : string.Empty });
                    }
                    _lblCompanyGroupGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                this.AddViewElementInstance("CompanyGroupGen", _lblCompanyGroupGen);
            }
        }
        public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell2Element()
        {
            if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2 == null)
            {
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow2_tdCell2",
                     ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2,
                 };
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractingAuthorityGroupElement();
                _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2.ChildElements.Add(_lkpContractingAuthorityGroup);

                this.AddViewElementInstance("CompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell2", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2);
            }
        }

        #endregion /Methods        
    }
}

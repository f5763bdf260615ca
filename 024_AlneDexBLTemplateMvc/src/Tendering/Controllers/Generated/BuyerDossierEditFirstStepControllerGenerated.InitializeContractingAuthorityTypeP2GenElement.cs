/*
 * Builds, on first request, one part of the view-element tree for the buyer dossier's first edit
 * step: a vertical two-option radio group bound to the dossier's
 * ContractingAuthorityIsTheManagingAuthority node, and a neighbouring table cell holding a div
 * that is shown only while that node's value is false. Inside the div is a two-row table whose
 * second row pairs a "Company Group" label with the element built by
 * InitializeContractingAuthorityGroupElement. Each Initialize method creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, runs its children's
 * initializers and adds them to its ChildElements or Cells, then registers itself with
 * AddViewElementInstance. A child reads its parent's field as ParentElement when it is built, and
 * every parent here assigns its field before calling its children's initializers, so each child
 * gets a non-null parent. Clicking the radio group sends an Ajax postback to the
 * ContractingIsTheManagingChanged action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Extensions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using AlneDex.DataSheetManager;
using AlneDex.Mvc;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
	 

///<summary>
/// Initializes AcceleratorHtmlRadioButtonGroup & its properties
/// </summary>
public virtual void InitializeContractingAuthorityTypeP2GenElement()
{
    // The null guard makes repeat calls do nothing, so the trigger, the item creator, the node id
    // and the registration below are each set up only once per controller instance.
    if (_rdbgContractingAuthorityTypeP2Gen == null)
    {
        // ValueNode is a lambda, so the model node is read whenever the element evaluates it
        // rather than here; the constructor receives the same resource key that is later passed as
        // falseTextResource.
        _rdbgContractingAuthorityTypeP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgContractingAuthorityTypeP2GenFalseText")
            {
                Controller = this,
                Id = @"rdbgContractingAuthorityTypeP2Gen",
                Name = @"rdbgContractingAuthorityTypeP2Gen",
                ValueNode = () => Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority,
                ParentElement = _tblCompanySelectionTrRow1TdCell1,
				HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                DisplayVertical = true
            };


        // The trigger posts back over Ajax to ContractingIsTheManagingChanged in this controller's
        // area, submits the form (BypassFormSubmit is false) and blocks the form while the request
        // runs.
        _rdbgContractingAuthorityTypeP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger
        {
            AreaName = AreaName, 
            ControllerName = ControllerName, 
            BypassFormSubmit = false, 
            ActionName = "ContractingIsTheManagingChanged", 
            UseAjax = true, 
            BlockForm = true
        });


        // Unlike ValueNode, the node argument is evaluated right away, so
        // Model.CurrentDossier.Value must already be readable here; the two options are the
        // boolean's true and false values, labelled "My company (only)" and "Multiple Companies"
        // and each paired with its resource key.
        _rdbgContractingAuthorityTypeP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator
            (
            _rdbgContractingAuthorityTypeP2Gen,
            Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority,
            trueText: new StringValueWrapper("My company (only)"),
            falseText: new StringValueWrapper("Multiple Companies"),
			trueTextResource : "BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgContractingAuthorityTypeP2GenTrueText",
            falseTextResource: "BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgContractingAuthorityTypeP2GenFalseText"
        );


        // The checks short-circuit in order: HasValue comes before .Value, and the null test comes
        // before IsEnabled, so a node id is attached only to a node that exists and is enabled.
        if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority != null && Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsEnabled)
        {
            // The identifier wraps the model node and takes the radio group's Id and Name as its
            // own name, which ties the node to this element.
            var contractingAuthorityTypeP2GenNode = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority);
                contractingAuthorityTypeP2GenNode.Name = @"rdbgContractingAuthorityTypeP2Gen";
            Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.NodeId = contractingAuthorityTypeP2GenNode;
        }
        
            
        // Passes the postback action's key, with the step name in front, together with the radio
        // group, so the configuration is tied to the same action that the OnClick trigger calls.
        GetServiceActionConfiguration
        (
            new List<string>()
            {
                @"BuyerDossierEditFirstStep.ContractingIsTheManagingChanged"
            },
            _rdbgContractingAuthorityTypeP2Gen
        );


        // The registry key leaves out the "rdbg" prefix used in Id and Name, so a lookup must use
        // this key, not the HTML id.
        AddViewElementInstance(@"ContractingAuthorityTypeP2Gen", _rdbgContractingAuthorityTypeP2Gen);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlTableCell & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2Element()
{
    // This cell has no content of its own; it only holds the div whose visibility depends on the
    // radio group's value.
    if (_tblCompanySelectionTrRow1TdCell2 == null)
    {
        _tblCompanySelectionTrRow1TdCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2",
                ParentElement = _tblCompanySelectionTrRow1
            };

            // The collection must exist before the child is added; the child is added only after
            // its initializer returns, so its ParentElement already points at this cell.
            _tblCompanySelectionTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             InitializeCompanySelectionRow1Cell2ContAuthDivElement();
            _tblCompanySelectionTrRow1TdCell2.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDiv);


        AddViewElementInstance(@"CompanySelectionRow1Cell2", _tblCompanySelectionTrRow1TdCell2);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlDiv & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivElement()
{
    if (_tblCompanySelectionTrRow1TdCell2DivContAuthDiv == null)
    {
        _tblCompanySelectionTrRow1TdCell2DivContAuthDiv = new MVCViewDiv(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv",
                IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value.Value)).Equals(false)),
                ParentElement = _tblCompanySelectionTrRow1TdCell2
            };

            _tblCompanySelectionTrRow1TdCell2DivContAuthDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             // Builds the inner table, whose ParentElement is this div's field, which was assigned
             // just above.
             InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableElement();
            _tblCompanySelectionTrRow1TdCell2DivContAuthDiv.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable);

        AddViewElementInstance(@"CompanySelectionRow1Cell2ContAuthDiv", _tblCompanySelectionTrRow1TdCell2DivContAuthDiv);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlTable & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableElement()
{
    if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable == null)
    {
        // The "Form" CSS class applies to the whole inner table, while the label cell in its
        // second row gets its own "Label" class.
        _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable",
					CssClass = @"Form",
                ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDiv
            };

            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             // Rows render in the order they are added: Row1 first, then Row2.
             InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow1Element();
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1);
			 InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Element();
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable.ChildElements.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2);

        AddViewElementInstance(@"CompanySelectionRow1Cell2ContAuthDivContAuthTable", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlTableRow & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow1Element()
{
    // Row1 gets neither a Cells nor a ChildElements collection, so it renders with no content.
    if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1 == null)
    {
        _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow1",
                ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable
            };

        AddViewElementInstance(@"CompanySelectionRow1Cell2ContAuthDivContAuthTableRow1", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlTableRow & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Element()
{
    if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2 == null)
    {
        _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow2",
                ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable
            };

            // Rows hold their cells in a Cells collection, unlike the cells, divs and tables
            // above, which use ChildElements.
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2.Cells = new MVCViewTableCellCollection();

             // The label cell is added before the lookup cell, which puts the "Company Group"
             // caption to the left of its input.
             InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell1Element();
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2.Cells.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1);
			 InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell2Element();
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2.Cells.Add(_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2);

        AddViewElementInstance(@"CompanySelectionRow1Cell2ContAuthDivContAuthTableRow2", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlTableCell & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell1Element()
{
    if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1 == null)
    {
        // "Label" is the only CSS class set on either cell in this row.
        _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow2_tdCell1",
					CssClass = @"Label",
                ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2
            };

            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             InitializeCompanyGroupGenElement();
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1.ChildElements.Add(_lblCompanyGroupGen);

        AddViewElementInstance(@"CompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell1", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlLabel & its properties
/// </summary>
public virtual void InitializeCompanyGroupGenElement()
{
    if (_lblCompanyGroupGen == null)
    {
		// HelpText, Title and Text each get their own wrapper instance, even though all three hold
		// the same text.
		var lblCompanyGroupGenHelpTextStringValueWrapper = new StringValueWrapper("Company Group");
		var lblCompanyGroupGenTitleStringValueWrapper = new StringValueWrapper("Company Group");
		var lblCompanyGroupGenTextStringValueWrapper = new StringValueWrapper("Company Group");
		
        _lblCompanyGroupGen =
            new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblCompanyGroupGen")
            {
                Controller = this,
                Id = @"lblCompanyGroupGen",
                ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1,
                HelpText = lblCompanyGroupGenHelpTextStringValueWrapper,
                Title = lblCompanyGroupGenTitleStringValueWrapper,
                Text = lblCompanyGroupGenTextStringValueWrapper
            };

        // The branch depends on the runtime type of the wrapper assigned to Text above and runs
        // only when it is a StringFormatValueWrapper.
        if (_lblCompanyGroupGen.Text is StringFormatValueWrapper)
        {
            var sentenceValues = new List<Object>();
            var sentenceParameters = (_lblCompanyGroupGen.Text as StringFormatValueWrapper);
            // Each format value becomes an entry with an empty Name, and a value without content
            // becomes "". Example: the values "A" and an empty one give
            // [{Name:"",Value:"A"},{Name:"",Value:""}].
            foreach (var item in sentenceParameters.Values)
                sentenceValues.Add(new { Name = "", Value = item.HasValue ? item.Value : "" });

            // The list is stored in serialized form as the data-sentencevalues HTML attribute on
            // the label element.
            _lblCompanyGroupGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }


        AddViewElementInstance(@"CompanyGroupGen", _lblCompanyGroupGen);
	
    }
}
    

///<summary>
/// Initializes AcceleratorHtmlTableCell & its properties
/// </summary>
public virtual void InitializeCompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell2Element()
{
    // This second cell sets no CSS class and holds only the element built by
    // InitializeContractingAuthorityGroupElement.
    if (_tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2 == null)
    {
        _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tblCompanySelection_trRow1_tdCell2_divContAuthDiv_tblContAuthTable_trRow2_tdCell2",
                ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2
            };

            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             InitializeContractingAuthorityGroupElement();
            // The element is added after its initializer returns, so the
            // _lkpContractingAuthorityGroup field must be assigned by then.
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2.ChildElements.Add(_lkpContractingAuthorityGroup);

        // The key here, like every key registered in this part of the tree, is the element's Id
        // with the "tbl" prefix and the underscores removed.
        AddViewElementInstance(@"CompanySelectionRow1Cell2ContAuthDivContAuthTableRow2Cell2", _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2);
	
    }
}
	
        }
}

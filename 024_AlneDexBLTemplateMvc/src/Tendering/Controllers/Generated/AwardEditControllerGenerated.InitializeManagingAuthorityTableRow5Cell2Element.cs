/*
 * Builds part of the award edit screen's view-element tree: the field and validation cells of row
 * 5 of the managing-authority table, a break line under the general-data summary, and the
 * contracting-authority fieldset, whose table's first row holds a label cell, a radio-button group
 * cell and a validation cell. Each initializer is lazy: it runs only while its backing field is
 * null, then creates the element, wires it to this controller and to a parent field, stores it,
 * builds its children and registers it by key with AddViewElementInstance. A parent is stored in
 * its field before its child initializers run, so each child reads a non-null ParentElement;
 * calling a child initializer first would leave that parent reference null. The phone span and
 * radio group read the model when they are built, while the fieldset visibility and the radio
 * value node are lambdas evaluated later.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
  #region ProcedureDocument
    
  /// <summary>
  /// Controller AwardEditControllerGenerated (class)
  ///
  /// </summary>
  public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
  
    /// <summary>
    /// InitializeManagingAuthorityTableRow5Cell2Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeManagingAuthorityTableRow5Cell2Element() 
    {
      // A non-null field means the cell was already built, so repeated calls return without making
      // a second instance or registering the key twice.
      if (this._tblManagingAuthorityTableTrRow5TdCell2 == null) 
      {
        MVCViewTableCell element = new MVCViewTableCell();
        element.Controller = this;
        element.Id = "tblManagingAuthorityTable_trRow5_tdCell2";
        // "Field" marks the middle, input-holding cell; the third cell of the same row uses
        // "Validation".
        element.CssClass = "Field";
        element.ParentElement = this._tblManagingAuthorityTableTrRow5;
        // The cell is stored before its child initializer runs because that initializer reads this
        // field as the span's ParentElement.
        this._tblManagingAuthorityTableTrRow5TdCell2 = element;
        this._tblManagingAuthorityTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The child initializer is itself lazy, so if the span was built earlier the same instance
        // is added here and keeps its existing ParentElement.
        this.InitializeManagingAuthorityTableRow5Cell2PhoneNumberElement();
        this._tblManagingAuthorityTableTrRow5TdCell2.ChildElements.Add( this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber);
        // Registration comes last, after the cell's children are attached.
        AddViewElementInstance("ManagingAuthorityTableRow5Cell2", this._tblManagingAuthorityTableTrRow5TdCell2);
      }
    }//method

    /// <summary>
    /// InitializeManagingAuthorityTableRow5Cell2PhoneNumberElement (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeManagingAuthorityTableRow5Cell2PhoneNumberElement() 
    {
      // If this runs before the row 5 field cell exists, the span's ParentElement is null; the
      // cell initializer later adds this same instance without changing that.
      if (this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber == null) 
      {
        MVCViewSpan element = new MVCViewSpan();
        element.Controller = this;
        element.Id = "tblManagingAuthorityTable_trRow5_tdCell2_spnPhoneNumber";
        element.ParentElement = this._tblManagingAuthorityTableTrRow5TdCell2;
        this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber = element;
        // Text is the PhoneNumber wrapper only when both the contact and its phone number have a
        // value; otherwise it is null, which also makes the type test below false.
        this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber.Text = (base.Model.ContactManagingAuthority.HasValue && base.Model.ContactManagingAuthority.Value.PhoneNumber.HasValue ? base.Model.ContactManagingAuthority.Value.PhoneNumber : null);
        // Only a StringFormatValueWrapper gets the data-sentencevalues attribute; a plain value
        // wrapper or null text is rendered without it.
        if (this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber.Text is StringFormatValueWrapper) 
        {
          List<object> sentenceValues = new List<object>();
          StringFormatValueWrapper wrapper = this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber.Text as StringFormatValueWrapper;
          // Each format value becomes one entry in order, with an empty SentenceCode; a value that
          // has none becomes an empty Text, so the list length always matches the wrapper's value
          // count.
          foreach (IValueWrapper<string> item in wrapper.Values) 
          {
            // For example, values "a" and one with no value give
            // [{SentenceCode:"",Text:"a"},{SentenceCode:"",Text:""}].
            sentenceValues.Add(new
            {
              SentenceCode = string.Empty,
              Text = item.HasValue ? item.Value : string.Empty
            }
            );
          }//foreach
    
          // The list is serialized with the helper meant for HTML attributes, so the JSON can sit
          // inside the attribute value.
          this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }//if
    
        // The span is registered even when its Text is null.
        AddViewElementInstance("ManagingAuthorityTableRow5Cell2PhoneNumber", this._tblManagingAuthorityTableTrRow5TdCell2SpnPhoneNumber);
      }
    }//method

    /// <summary>
    /// InitializeManagingAuthorityTableRow5Cell3Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeManagingAuthorityTableRow5Cell3Element() 
    {
      // Builds the row 5 validation cell; it has no child elements here and only takes the
      // "Validation" style.
      if (this._tblManagingAuthorityTableTrRow5TdCell3 == null) 
      {
        MVCViewTableCell element = new MVCViewTableCell();
        element.Controller = this;
        element.Id = "tblManagingAuthorityTable_trRow5_tdCell3";
        element.CssClass = "Validation";
        // Row 5 itself is not built in this method, so ParentElement is whatever the row field
        // holds at this moment, possibly null.
        element.ParentElement = this._tblManagingAuthorityTableTrRow5;
        this._tblManagingAuthorityTableTrRow5TdCell3 = element;
        AddViewElementInstance("ManagingAuthorityTableRow5Cell3", this._tblManagingAuthorityTableTrRow5TdCell3);
      }
    }//method

    /// <summary>
    /// InitializeGeneralDataBreakLine5Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeGeneralDataBreakLine5Element() 
    {
      // The break line belongs to the general-data summary; like the row 5 cells, it takes its
      // parent from a field that must already be set for the link to be non-null.
      if (this._sumGeneralDataBrkBreakLine5 == null) 
      {
        MVCViewBreakline element = new MVCViewBreakline();
        element.Controller = this;
        element.Id = "sumGeneralData_brkBreakLine5";
        element.ParentElement = this._sumGeneralData;
        this._sumGeneralDataBrkBreakLine5 = element;
        AddViewElementInstance("GeneralDataBreakLine5", this._sumGeneralDataBrkBreakLine5);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityP2GenElement (method)
    /// P2. Entidade Contratante
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityP2GenElement() 
    {
      if (this._fdsContractingAuthorityP2Gen == null) 
      {
        // One wrapper instance is shared by HelpText, Title and Legend, so all three show the same
        // text.
        StringValueWrapper helpText = new StringValueWrapper("Contracting Authority");
        // The constructor string is the fieldset's screen key, while SentenceCode below adds a
        // separate ".ScreenElementHelpText" key for its help text.
        MVCViewFieldSet element = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsContractingAuthorityP2Gen");
        element.Controller = this;
        element.Id = "fdsContractingAuthorityP2Gen";
        // The delegate is evaluated each time visibility is read, not now; the fieldset is visible
        // only when both the managing-authority flag node and the contract companies node report
        // visible.
        element.IsVisible = new DelegateValueWrapper<bool?>(() =>  base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsVisible && base.Model.CurrentContractCompanies.IsVisible);
        element.ParentElement = this._sumGeneralData;
        element.HelpText = helpText;
        element.Title = helpText;
        element.Legend = helpText;
        element.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsContractingAuthorityP2Gen.ScreenElementHelpText";
        // Stored before building the table, whose initializer reads this field as its parent.
        this._fdsContractingAuthorityP2Gen = element;
        this._fdsContractingAuthorityP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The fieldset's only child is the contracting-authority table.
        this.InitializeContractingAuthorityTableElement();
        this._fdsContractingAuthorityP2Gen.ChildElements.Add( this._tblContractingAuthorityTable);
        AddViewElementInstance("ContractingAuthorityP2Gen", this._fdsContractingAuthorityP2Gen);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityTableElement (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityTableElement() 
    {
      if (this._tblContractingAuthorityTable == null) 
      {
        MVCViewTable element = new MVCViewTable();
        element.Controller = this;
        element.Id = "tblContractingAuthorityTable";
        // "Form" styles the table as a label, field and validation layout, matching the cell
        // classes set in its rows.
        element.CssClass = "Form";
        element.ParentElement = this._fdsContractingAuthorityP2Gen;
        this._tblContractingAuthorityTable = element;
        this._tblContractingAuthorityTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Rows are added in call order, so row 1 precedes row 2 in ChildElements and in rendering.
        this.InitializeContractingAuthorityTableRow1Element();
        this._tblContractingAuthorityTable.ChildElements.Add( this._tblContractingAuthorityTableTrRow1);
        // Row 2 comes from an initializer not defined here; it is added to the table the same way
        // as row 1.
        this.InitializeContractingAuthorityTableRow2Element();
        this._tblContractingAuthorityTable.ChildElements.Add( this._tblContractingAuthorityTableTrRow2);
        AddViewElementInstance("ContractingAuthorityTable", this._tblContractingAuthorityTable);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityTableRow1Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityTableRow1Element() 
    {
      if (this._tblContractingAuthorityTableTrRow1 == null) 
      {
        MVCViewTableRow element = new MVCViewTableRow();
        element.Controller = this;
        element.Id = "tblContractingAuthorityTable_trRow1";
        element.ParentElement = this._tblContractingAuthorityTable;
        this._tblContractingAuthorityTableTrRow1 = element;
        // Rows keep their cells in a Cells collection rather than ChildElements, unlike the table
        // and cells.
        this._tblContractingAuthorityTableTrRow1.Cells = new MVCViewTableCellCollection();
        // Cells are built and added left to right: label, field, validation.
        this.InitializeContractingAuthorityTableRow1Cell1Element();
        this._tblContractingAuthorityTableTrRow1.Cells.Add( this._tblContractingAuthorityTableTrRow1TdCell1);
        this.InitializeContractingAuthorityTableRow1Cell2Element();
        this._tblContractingAuthorityTableTrRow1.Cells.Add( this._tblContractingAuthorityTableTrRow1TdCell2);
        this.InitializeContractingAuthorityTableRow1Cell3Element();
        this._tblContractingAuthorityTableTrRow1.Cells.Add( this._tblContractingAuthorityTableTrRow1TdCell3);
        AddViewElementInstance("ContractingAuthorityTableRow1", this._tblContractingAuthorityTableTrRow1);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityTableRow1Cell1Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityTableRow1Cell1Element() 
    {
      if (this._tblContractingAuthorityTableTrRow1TdCell1 == null) 
      {
        MVCViewTableCell element = new MVCViewTableCell();
        element.Controller = this;
        element.Id = "tblContractingAuthorityTable_trRow1_tdCell1";
        // This label cell gets no child elements or text here; only the "Label" style is set.
        element.CssClass = "Label";
        element.ParentElement = this._tblContractingAuthorityTableTrRow1;
        this._tblContractingAuthorityTableTrRow1TdCell1 = element;
        AddViewElementInstance("ContractingAuthorityTableRow1Cell1", this._tblContractingAuthorityTableTrRow1TdCell1);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityTableRow1Cell2Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityTableRow1Cell2Element() 
    {
      if (this._tblContractingAuthorityTableTrRow1TdCell2 == null) 
      {
        MVCViewTableCell element = new MVCViewTableCell();
        element.Controller = this;
        element.Id = "tblContractingAuthorityTable_trRow1_tdCell2";
        element.CssClass = "Field";
        element.ParentElement = this._tblContractingAuthorityTableTrRow1;
        this._tblContractingAuthorityTableTrRow1TdCell2 = element;
        // The field cell's only child is the contracting-authority radio group.
        this._tblContractingAuthorityTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeContractingAuthorityTypeElement();
        this._tblContractingAuthorityTableTrRow1TdCell2.ChildElements.Add( this._rdbgContractingAuthorityType);
        AddViewElementInstance("ContractingAuthorityTableRow1Cell2", this._tblContractingAuthorityTableTrRow1TdCell2);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityTypeElement (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityTypeElement() 
    {
      if (this._rdbgContractingAuthorityType == null) 
      {
        // Help text and Title share one empty wrapper, so the group shows no help text of its own.
        StringValueWrapper helpText = new StringValueWrapper("");
        // The constructor receives the false-text sentence code as its key.
        MVCViewRadioButtonGroup element = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgContractingAuthorityTypeFalseText");
        element.Controller = this;
        element.Id = "rdbgContractingAuthorityType";
        // Id and Name are both "rdbgContractingAuthorityType", the same name later copied onto the
        // model node's identifier.
        element.Name = "rdbgContractingAuthorityType";
        // ValueNode is a lambda, so the bound flag node is looked up again whenever the group
        // reads its value.
        element.ValueNode = () =>  base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority;
        element.ParentElement = this._tblContractingAuthorityTableTrRow1TdCell2;
        element.HelpText = helpText;
        element.Title = helpText;
        this._rdbgContractingAuthorityType = element;
        // Unlike ValueNode, the creator gets the node read now; true shows "My Company (only)" and
        // false "Multiple Companies", each with its own sentence code.
        this._rdbgContractingAuthorityType.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgContractingAuthorityType, base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority, new StringValueWrapper("My Company (only)") , new StringValueWrapper("Multiple Companies") , "BusinessLine.Tendering.AwardEdit.rdbgContractingAuthorityTypeTrueText" , "BusinessLine.Tendering.AwardEdit.rdbgContractingAuthorityTypeFalseText");
        // The node id is attached only when the dossier has a value, the flag node is non-null and
        // enabled; a disabled node keeps whatever NodeId it already had.
        if (base.Model.CurrentBuyerDossier.HasValue && !object.ReferenceEquals(base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority, null) && base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsEnabled) 
        {
          // The identifier wraps the model node and takes the radio group's name, linking the node
          // to the posted field "rdbgContractingAuthorityType".
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority);
          nodeId.Name = "rdbgContractingAuthorityType";
          base.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.NodeId = nodeId;
        }
        // Registered whether or not the node id was attached.
        AddViewElementInstance("ContractingAuthorityType", this._rdbgContractingAuthorityType);
      }
    }//method

    /// <summary>
    /// InitializeContractingAuthorityTableRow1Cell3Element (method)
    /// 
    ///
    /// </summary>
    public virtual void InitializeContractingAuthorityTableRow1Cell3Element() 
    {
      if (this._tblContractingAuthorityTableTrRow1TdCell3 == null) 
      {
        MVCViewTableCell element = new MVCViewTableCell();
        element.Controller = this;
        element.Id = "tblContractingAuthorityTable_trRow1_tdCell3";
        // The validation cell of row 1 has no children and, like the other cells, is registered
        // under a key built from its table, row and cell position.
        element.CssClass = "Validation";
        element.ParentElement = this._tblContractingAuthorityTableTrRow1;
        this._tblContractingAuthorityTableTrRow1TdCell3 = element;
        AddViewElementInstance("ContractingAuthorityTableRow1Cell3", this._tblContractingAuthorityTableTrRow1TdCell3);
      }
    }//method
    #endregion//ProcedureDocument
   }//class
 }//ns

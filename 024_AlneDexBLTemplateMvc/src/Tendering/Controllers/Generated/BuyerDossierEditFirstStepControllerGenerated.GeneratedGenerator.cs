/*
 * Builds the view elements for the part of the dossier header table that asks whether the dossier
 * is related to another buyer dossier. A yes/no radio group is bound to the model's
 * IsRelatedToBuyerDossier node and posts back over AJAX to RelatedToAnotherDossierChanged. A
 * related-dossier row holds a label cell, a lookup cell and a validation cell, and is shown only
 * while that flag is true. Each Initialize method creates its element once, when its backing field
 * is still null, links it to a parent field and registers it with AddViewElementInstance. Row
 * methods call cell methods, and cell methods call content methods, so parent fields must be set
 * before their children are built or the children get a null ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// BuyerDossierEditFirstStepControllerGenerated for the controller BuyerDossierEditFirstStepController
    /// This file was generated, DO NOT MODIFY IRL
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Generated generator 


/// <summary>
/// InitializeRelatedToAnotherDossierP2GenElement
/// </summary>
public virtual void InitializeRelatedToAnotherDossierP2GenElement()
{
  // The null check makes repeated calls do nothing, so several parents can call this initializer
  // without creating duplicate elements.
  if (_rdbgRelatedToAnotherDossierP2Gen == null)
  {
    // One empty wrapper object is shared as both HelpText and Title.
    var _rdbgRelatedToAnotherDossierP2GenHelperStringWrapper = new StringValueWrapper("");
    // ValueNode is a lambda, so the model node is read again on each access instead of being fixed
    // when the element is built.
    _rdbgRelatedToAnotherDossierP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgRelatedToAnotherDossierP2GenFalseText") {Controller = this, Id = "rdbgRelatedToAnotherDossierP2Gen", Name = "rdbgRelatedToAnotherDossierP2Gen", ValueNode = () => Model.CurrentDossier.Value.IsRelatedToBuyerDossier, ParentElement = _trRelatedToAnotherDossierRowTdCell2, HelpText = _rdbgRelatedToAnotherDossierP2GenHelperStringWrapper, Title = _rdbgRelatedToAnotherDossierP2GenHelperStringWrapper};        
        // trigger OnClick     
        this._rdbgRelatedToAnotherDossierP2Gen.OnClick.Add(
          new MVCViewElementPostBackTrigger
          {
            AreaName = this.AreaName,
            ControllerName = this.ControllerName,
            BypassFormSubmit = false,
            ActionName = "RelatedToAnotherDossierChanged",
            UseAjax = true,
            BlockForm = false,
          });
        
        // Unlike ValueNode, the item creator gets the node as it is now. It is given "Yes"/"No"
        // default texts and the translation keys for the true and false items.
        this._rdbgRelatedToAnotherDossierP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRelatedToAnotherDossierP2Gen, this.Model.CurrentDossier.Value.IsRelatedToBuyerDossier, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgRelatedToAnotherDossierP2GenTrueText", "BusinessLine.Tendering.BuyerDossierEditFirstStep.rdbgRelatedToAnotherDossierP2GenFalseText");
        // A node identifier is attached only when a dossier is present and its flag node exists
        // and is enabled. This ties the model node to the element name
        // "rdbgRelatedToAnotherDossierP2Gen".
        if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.IsRelatedToBuyerDossier != null && Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsEnabled)
        {
          var trRelatedToAnotherDossierRowTdCell2NodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.IsRelatedToBuyerDossier);
          trRelatedToAnotherDossierRowTdCell2NodeIdentifier.Name = "rdbgRelatedToAnotherDossierP2Gen";
          Model.CurrentDossier.Value.IsRelatedToBuyerDossier.NodeId = trRelatedToAnotherDossierRowTdCell2NodeIdentifier;
        }
        // The same action as the OnClick trigger is passed here, prefixed with the controller
        // name, together with the radio group.
        this.GetServiceActionConfiguration(new string[] {"BuyerDossierEditFirstStep.RelatedToAnotherDossierChanged"}, this._rdbgRelatedToAnotherDossierP2Gen);
        
        // The registration key leaves out the "rdbg" prefix and the "_" used in the Id, which
        // matters to any lookup by that key.
        this.AddViewElementInstance("RelatedToAnotherDossierP2Gen", this._rdbgRelatedToAnotherDossierP2Gen);
  }
}
/// <summary>
/// InitializeRelatedToAnotherDossierRowCell3Element
/// </summary>
public virtual void InitializeRelatedToAnotherDossierRowCell3Element()
{
  if (_trRelatedToAnotherDossierRowTdCell3 == null)
  {
    // The third cell is created with no child elements and only the "Validation" CSS class.
    _trRelatedToAnotherDossierRowTdCell3 = new MVCViewTableCell() {Controller = this, Id = "trRelatedToAnotherDossierRow_tdCell3", CssClass = "Validation", ParentElement = _trRelatedToAnotherDossierRow,};    

  this.AddViewElementInstance("RelatedToAnotherDossierRowCell3", this._trRelatedToAnotherDossierRowTdCell3);
  }
}
/// <summary>
/// InitializeRelatedDossierRowElement
/// </summary>
public virtual void InitializeRelatedDossierRowElement()
{
  if (_trRelatedDossierRow == null)
  {
    // The row is assigned before its cells are built so that each cell's ParentElement is not
    // null. IsVisible is a delegate evaluated on each read. It is true only if the flag node is
    // visible, has a value and that value is true, so a flag with no value hides the row. The &&
    // order checks HasValue before reading Value.Value.
    _trRelatedDossierRow = new MVCViewTableRow() {Controller = this, Id = "trRelatedDossierRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsVisible && Model.CurrentDossier.Value.IsRelatedToBuyerDossier.HasValue && Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value.Value == true), ParentElement = _tblHeaderTable,};    
                        // The collection must exist before the Add calls below. The add order
                        // (Cell1, Cell2, Cell3) gives the column order of label, field and
                        // validation.
                        _trRelatedDossierRow.Cells = new MVCViewTableCellCollection();
                        InitializeRelatedDossierRowCell1Element();               
                        _trRelatedDossierRow.Cells.Add(_trRelatedDossierRowTdCell1);
                        InitializeRelatedDossierRowCell2Element();               
                        _trRelatedDossierRow.Cells.Add(_trRelatedDossierRowTdCell2);
                        InitializeRelatedDossierRowCell3Element();               
                        _trRelatedDossierRow.Cells.Add(_trRelatedDossierRowTdCell3);
      this.AddViewElementInstance("RelatedDossierRow", this._trRelatedDossierRow);
  }
}
/// <summary>
/// InitializeRelatedDossierRowCell1Element
/// </summary>
public virtual void InitializeRelatedDossierRowCell1Element()
{
  if (_trRelatedDossierRowTdCell1 == null)
  {
    // The label cell is assigned before InitializeRelatedDossierGenElement runs, so the label's
    // ParentElement points to it.
    _trRelatedDossierRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "trRelatedDossierRow_tdCell1", CssClass = "Label", ParentElement = _trRelatedDossierRow,};    
                        _trRelatedDossierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeRelatedDossierGenElement();               
                        _trRelatedDossierRowTdCell1.ChildElements.Add(_lblRelatedDossierGen);

    this.AddViewElementInstance("RelatedDossierRowCell1", this._trRelatedDossierRowTdCell1);
  }
}
/// <summary>
/// InitializeRelatedDossierGenElement
/// </summary>
public virtual void InitializeRelatedDossierGenElement()
{
  if (_lblRelatedDossierGen == null)
  {
    var _lblRelatedDossierGenHelperStringWrapper = new StringValueWrapper("Related Dossier");
    // A single wrapper supplies the default text "Related Dossier" for Text, HelpText and Title
    // together, with the constructor argument as the translation key.
    _lblRelatedDossierGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblRelatedDossierGen") {Controller = this, Id = "lblRelatedDossierGen", ParentElement = _trRelatedDossierRowTdCell1, HelpText = _lblRelatedDossierGenHelperStringWrapper, Title = _lblRelatedDossierGenHelperStringWrapper, Text = _lblRelatedDossierGenHelperStringWrapper};        
        
        // This branch runs only when Text is a StringFormatValueWrapper. In that case each format
        // value is copied into an object with an empty Id, and the list is serialized into the
        // data-sentencevalues HTML attribute.
        if (_lblRelatedDossierGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            var _lblRelatedDossierGenSfValues = new List<object>();
            var _lblRelatedDossierGenSf = _lblRelatedDossierGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (var val in _lblRelatedDossierGenSf.Values)
            {
                // A value with no content becomes an empty Label. For example, values "A" and a
                // missing one give [{Id:"",Label:"A"},{Id:"",Label:""}].
                _lblRelatedDossierGenSfValues.Add(new {Id = "", Label = val.HasValue ? val.Value : ""});
            }
            _lblRelatedDossierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblRelatedDossierGenSfValues);
        }
          
  this.AddViewElementInstance("RelatedDossierGen", this._lblRelatedDossierGen);
  }
}
/// <summary>
/// InitializeRelatedDossierRowCell2Element
/// </summary>
public virtual void InitializeRelatedDossierRowCell2Element()
{
  if (_trRelatedDossierRowTdCell2 == null)
  {
    // The field cell is assigned before its content is built, so the lookup created next can use
    // it as parent.
    _trRelatedDossierRowTdCell2 = new MVCViewTableCell() {Controller = this, Id = "trRelatedDossierRow_tdCell2", CssClass = "Field", ParentElement = _trRelatedDossierRow,};    
                        _trRelatedDossierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The lookup element _lkpRelatedDossier is built here and added as this
                        // cell's one child.
                        InitializeRelatedDossierElement();               
                        _trRelatedDossierRowTdCell2.ChildElements.Add(_lkpRelatedDossier);

    this.AddViewElementInstance("RelatedDossierRowCell2", this._trRelatedDossierRowTdCell2);
  }
}


#endregion
        
    }
}

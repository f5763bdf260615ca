/*
 * Builds, on first use, the view elements for the second row of the request-configurations table
 * on the procedure edit page: a label cell, a field cell holding a drop-down for the number of
 * decimal places used in totals, and an empty validation cell. Each cell initializer creates its
 * cell, calls the initializer for its child control, adds that child and then registers the cell
 * by a string key. The drop-down reads and marks its selection from the model's current request,
 * and takes its options from the model's decimal list. Changing it fires an AJAX post to the
 * ChangeNumberOfTotalsDecimalPlaces action. Every initializer checks its field for null first, so
 * calling it again changes nothing.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
////IMPORTS:START
using System;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.CommonBusiness;
using AlneDex.Services.CommonBusiness;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MVC;
using AlneDex.CommonBusiness.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using CommonLib=Fenlalio.CommonLibrary;
using MvcLib=Fenlalio.CommonLibrary.MvcLib;
using CommonBusModels=AlneDex.CommonBusiness.Models;
using MPModels=AlneDex.Mvc.Marketplace;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Xsl;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
////IMPORTS:END
////CUSTOMCODE:START
using AlneDex.Services.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Templating;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services;
////CUSTOMCODE:END

public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
{
  /// <summary>
  /// Area used by the drop-down's change trigger, so the post goes to the Tendering area's
  /// ProcedureEdit controller.
  /// </summary>
  private const string AREA_NAME = @"Tendering";
  /// <summary>
  /// Stays null until InitializeNumberOfTotalsDecimalPlacesGenElement runs; that null check is the
  /// only guard against building the label twice.
  /// </summary>
  protected MVCViewLabel _lblNumberOfTotalsDecimalPlacesGen;

  /// <summary>
  /// Builds the label cell of row 2 and hangs it under the row element, then puts the label inside
  /// it.
  /// </summary>
  public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Cell1Element()
  {
    if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1 == null)
    {
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1 = new MVCViewTableCell();
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.Controller = this;
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.Id = @"fdsRequestConfigurations_tblRequestConfigurations_trRow2_tdCell1";
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.CssClass = @"Label";
      // The row field must already be set when this runs, or the cell's parent is left null and
      // the null guard keeps it that way.
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.ParentElement = this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2;
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // The cell is assigned before the label initializer runs because that initializer reads this
      // cell for the label's ParentElement; reversing the order would give the label a null parent
      // that is never corrected.
      this.InitializeNumberOfTotalsDecimalPlacesGenElement();
      _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.ChildElements.Add(_lblNumberOfTotalsDecimalPlacesGen);
      // Registered under "RequestConfigurationsRequestConfigurationsRow2Cell1", a key distinct
      // from the label's own key.
      this.AddViewElementInstance(@"RequestConfigurationsRequestConfigurationsRow2Cell1", _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1);
    }
  }
  public virtual void InitializeNumberOfTotalsDecimalPlacesGenElement()
  {
    // if _lblNumberOfTotalsDecimalPlacesGen is null then it was not initialized.
    if (_lblNumberOfTotalsDecimalPlacesGen == null)
    {
      // One wrapper instance is shared by the help text, title and text, so all three show the
      // same caption.
      var lblNumberOfTotalsDecimalPlacesGenTextValue = new StringValueWrapper(@"Number of totals decimal places:");
      // The dotted string passed to the constructor differs from the Id and identifies the label
      // as BusinessLine.Tendering.ProcedureEdit.lblNumberOfTotalsDecimalPlacesGen.
      this._lblNumberOfTotalsDecimalPlacesGen = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblNumberOfTotalsDecimalPlacesGen");
      this._lblNumberOfTotalsDecimalPlacesGen.Controller = this;
      this._lblNumberOfTotalsDecimalPlacesGen.Id = @"lblNumberOfTotalsDecimalPlacesGen";
      this._lblNumberOfTotalsDecimalPlacesGen.ParentElement = this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1;
      this._lblNumberOfTotalsDecimalPlacesGen.HelpText = lblNumberOfTotalsDecimalPlacesGenTextValue;
      this._lblNumberOfTotalsDecimalPlacesGen.Title = lblNumberOfTotalsDecimalPlacesGenTextValue;
      this._lblNumberOfTotalsDecimalPlacesGen.Text = lblNumberOfTotalsDecimalPlacesGenTextValue;
			// The extra attribute is written only when the text is a format wrapper; for a plain
			// wrapper the label gets no sentence values.
			if(this._lblNumberOfTotalsDecimalPlacesGen.Text is StringFormatValueWrapper)
			{
			  var sentenceValues = new List<object>();
        var text = this._lblNumberOfTotalsDecimalPlacesGen.Text as StringFormatValueWrapper;
        foreach(var value in text.Values)
        {
          // Each format value becomes an entry with an empty name, and a value without content
          // becomes an empty string. For example, values "2" and none give
          // [{name:"",value:"2"},{name:"",value:""}].
          sentenceValues.Add(new { name = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
        }
        // The list is serialized through the helper meant for HTML attributes, so the JSON can sit
        // in data-sentencevalues.
        this._lblNumberOfTotalsDecimalPlacesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
      
      this.AddViewElementInstance(@"NumberOfTotalsDecimalPlacesGen", _lblNumberOfTotalsDecimalPlacesGen);
    }
  }
  /// <summary>
  /// Builds the field cell of row 2, styled "Field", and places the decimal-places drop-down in it.
  /// </summary>
  public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Cell2Element()
  {
    if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2 == null)
    {
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2 = new MVCViewTableCell();
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.Controller = this;
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.Id = @"fdsRequestConfigurations_tblRequestConfigurations_trRow2_tdCell2";
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.CssClass = @"Field";
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.ParentElement = this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2;
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // Must run after the cell is assigned, for the same parent-reference reason as the label
      // cell.
      this.InitializeTotalsDecimalPlacesP2GenElement();
      _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.ChildElements.Add(_selTotalsDecimalPlacesP2Gen);
      this.AddViewElementInstance(@"RequestConfigurationsRequestConfigurationsRow2Cell2", _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2);
    }
  }
  public virtual void InitializeTotalsDecimalPlacesP2GenElement()
  {
    // if _selTotalsDecimalPlacesP2Gen is null then it was not initialized.
    if (_selTotalsDecimalPlacesP2Gen == null)
    {
      // The help text and title are empty strings, so the drop-down shows no tooltip text of its
      // own.
      var selTotalsDecimalPlacesP2GenTextValue = new StringValueWrapper(@"");
      this._selTotalsDecimalPlacesP2Gen = new MVCViewSelect(@"BusinessLine.Tendering.ProcedureEdit.selTotalsDecimalPlacesP2Gen");
      this._selTotalsDecimalPlacesP2Gen.Controller = this;
      this._selTotalsDecimalPlacesP2Gen.Id = @"selTotalsDecimalPlacesP2Gen";
      this._selTotalsDecimalPlacesP2Gen.Name = @"selTotalsDecimalPlacesP2Gen";
      // Because this is a lambda, the current request is read each time the value is needed, not
      // at construction. It casts the request to ProcedureRequestModelGenerated to reach
      // TotalsDecimalPlaces.
      this._selTotalsDecimalPlacesP2Gen.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).TotalsDecimalPlaces;
      this._selTotalsDecimalPlacesP2Gen.Width = new System.Web.UI.WebControls.Unit(@"400px");
      this._selTotalsDecimalPlacesP2Gen.ParentElement = this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2;
      this._selTotalsDecimalPlacesP2Gen.HelpText = selTotalsDecimalPlacesP2GenTextValue;
      this._selTotalsDecimalPlacesP2Gen.Title = selTotalsDecimalPlacesP2GenTextValue;
      this._selTotalsDecimalPlacesP2Gen.LoadMSDropdownScript = false;
      this._selTotalsDecimalPlacesP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown;
      // With no default option, the list holds only the entries from DecimalListValues.
      this._selTotalsDecimalPlacesP2Gen.AddDefaultOption = false;
      // Makes one option per Int16 node in the model's decimal list, using the node for both text
      // and value. An option is selected only when the current request's TotalsDecimalPlaces has a
      // value equal to the item's value. With a current value of 2 and items 0 to 3, only the "2"
      // option is selected; with no current value, none is.
      this._selTotalsDecimalPlacesP2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int16ValueNode, Int16?>(this.Model.DecimalListValues, itemTotalsDecimalPlaces => new MVCViewOption()
      {
        Text = itemTotalsDecimalPlaces,
        Value = itemTotalsDecimalPlaces,
        Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).TotalsDecimalPlaces.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).TotalsDecimalPlaces.Value.Equals(itemTotalsDecimalPlaces.Value)
      } );
      // On change, posts to ChangeNumberOfTotalsDecimalPlaces by AJAX and blocks the form while
      // the call runs. The post carries the select's value and the JSON of four view models:
      // BusinessItemValues, PriceListLineValues, EvaluationData and LotValues.
      this._selTotalsDecimalPlacesP2Gen.OnChange.Add(new MVCViewElementCallActionTrigger()
      {
        AreaName = AREA_NAME,
        ControllerName = @"ProcedureEdit",
        ActionName = @"ChangeNumberOfTotalsDecimalPlaces",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Post,
        Arguments = new MVCViewArgumentCollection
        {
          new MVCViewArgument
					{
					  // The element is given as a lambda, so the trigger reads the select field
					  // when it fires rather than capturing it now.
					  Name = @"newValueOfTotalsDecimalPlaces",
						Value = new MVCViewFormElementArgumentValue
						{
						  Element = () => _selTotalsDecimalPlacesP2Gen
						}
					},
          new MVCViewArgument()
          {
            Name = @"viewModelsDataJSONStringBusinessItemValues",
            Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"BusinessItemValues")}
          }
      , 
        new MVCViewArgument()
        {
          Name = @"viewModelsDataJSONPricelistLineValues",
          Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"PriceListLineValues")}
        }
      , 
        new MVCViewArgument()
        {
          Name = @"viewModelsDataJSONStringEvaluation",
          Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"EvaluationData")}
        }
      , 
        new MVCViewArgument()
        {
          Name = @"viewModelsDataJSONLotValues",
          Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"LotValues")}
        }
      		}
      } 
      );

      // A node id is attached only when there is a current request, its TotalsDecimalPlaces node
      // is not null and that node is enabled. Otherwise the node is left as it is.
      if (this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.TotalsDecimalPlaces != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).TotalsDecimalPlaces.IsEnabled))
      {
        // The identifier wraps the model node and takes the select's name, linking the value node
        // to this drop-down.
        var selTotalsDecimalPlacesP2GenElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.TotalsDecimalPlaces);
        selTotalsDecimalPlacesP2GenElementNodeIdentifier.Name = @"selTotalsDecimalPlacesP2Gen";
        this.Model.CurrentRequest.Value.TotalsDecimalPlaces.NodeId = selTotalsDecimalPlacesP2GenElementNodeIdentifier;
      }

      // Looks up service-action configuration for
      // "ProcedureEdit.ChangeNumberOfTotalsDecimalPlaces" and applies it to the drop-down after
      // all its properties are set.
      this.GetServiceActionConfiguration(new[] { "ProcedureEdit.ChangeNumberOfTotalsDecimalPlaces" }, _selTotalsDecimalPlacesP2Gen);
      this.AddViewElementInstance(@"TotalsDecimalPlacesP2Gen", _selTotalsDecimalPlacesP2Gen);
    }
  }
  /// <summary>
  /// Builds the third, "Validation"-styled cell of row 2. Unlike the other two cells it gets no
  /// child-element collection and no child.
  /// </summary>
  public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Cell3Element()
  {
    if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3 == null)
    {
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3 = new MVCViewTableCell();
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3.Controller = this;
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3.Id = @"fdsRequestConfigurations_tblRequestConfigurations_trRow2_tdCell3";
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3.CssClass = @"Validation";
      this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3.ParentElement = this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2;
      // The cell is registered even though it holds no content.
      this.AddViewElementInstance(@"RequestConfigurationsRequestConfigurationsRow2Cell3", _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3);
    }
  }

}
}

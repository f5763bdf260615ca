/*
 * Builds four bulk-action toolbar buttons (Activate, Deactivate, Delete, Print) for the bottom
 * button container of the rule-management view. Each initializer creates its button once, stores
 * it in a backing field, and wires it to the controller and the parent container. It gives the
 * button a visibility rule that is read from the model's current perspective whenever it is
 * evaluated. It then adds a POST Ajax trigger that sends the result grid's multi-row selection
 * plus the perspective and init action as they stood when the button was built. The model must be
 * set before any initializer runs, because the trigger arguments read it at once.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
  public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
  {
    /// <summary>
    /// Creates and configures the Activate button, keeping it in its backing field; the other three
    /// initializers below follow the same steps and differ only in the perspective, captions, id
    /// and action they use.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
    {
      // Activate
      if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
      {
        // The chained assignment stores the new button in the field before it is configured, so
        // the field and the local name the same object and the code below may use either.
        MVCViewButton mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
        // click=TSARulesManagementBulkAction.ActivateTSARules
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.Controller=this;
        // The delegate is kept and run when visibility is read, not now, so the button follows
        // later perspective changes; it shows only while the perspective equals Activate, and a
        // null perspective makes the boxed Equals return false.
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Activate); });
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
        // Links the button to the container field as it stands now; if the container has not been
        // initialized yet, null is stored, so the container's initializer needs to run before this
        // one.
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.ParentElement=this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.CssClass = "btn btn-secondary btn-sm";
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.HelpText=new StringValueWrapper("Activate");
        mainTableRowBottomCell1DivBottomButtonsDivTopActivateElement.Text=new StringValueWrapper("Activate");
        // Only a format-style caption carries tokens; a caption of any other wrapper type skips
        // this block and gets no data-sentencevalues attribute.
        if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValues = new List<object>();
          var tokenizedText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> token in tokenizedText.Values)
          {
            // Each token becomes a pair with an empty key; a token without a value gives an empty
            // string, so two tokens "x" and valueless yield
            // [{key:"",value:"x"},{key:"",value:""}].
            sentenceValues.Add(new { key = string.Empty, value = token.HasValue ? token.Value : string.Empty });
          }
          // The token list is serialized to JSON in a form fit for an HTML attribute, so the
          // rendered button carries its caption values for the client.
          this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        var OnClick = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick;
        // Click runs the ActivateTSARules action of this controller in the configured area as an
        // Ajax POST, with BlockForm set so the form is blocked while the call runs.
        var callActionTrigger = new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "TSARulesManagementBulkAction",
          ActionName = "ActivateTSARules",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post
        };
        // The grid id goes through GetId so it matches the rendered grid, and MultiSelection sends
        // every checked row; the perspective and init action are turned into strings now, so later
        // model changes do not reach this trigger.
        callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
                });
        // Appends the trigger to the button's click triggers; anything already in that collection
        // is kept.
        OnClick.Add(callActionTrigger);
        // Hands the button to the service-action configuration together with the one action key
        // its click calls, after the trigger is in place.
        this.GetServiceActionConfiguration(new List<string>()
        {
          "TSARulesManagementBulkAction.ActivateTSARules"
        }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
      }
    }
    /// <summary>
    /// Same steps as the Activate initializer, for the Deactivate button, its perspective and the
    /// DeactivateTSARules action.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
    {
      // Deactivate
      if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
      {
        MVCViewButton mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
        // click=TSARulesManagementBulkAction.DeactivateTSARules
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.Controller=this;
        // Evaluated when read, so the button appears only while the current perspective is
        // Deactivate.
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Deactivate); });
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.ParentElement=this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.CssClass = "btn btn-secondary btn-sm";
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.HelpText=new StringValueWrapper("Deactivate");
        mainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement.Text=new StringValueWrapper("Deactivate");
        // Tokens of a format caption are flattened into empty-key pairs as for Activate; other
        // caption wrappers skip this.
        if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValues = new List<object>();
          var tokenizedText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> token in tokenizedText.Values)
          {
            sentenceValues.Add(new { key = string.Empty, value = token.HasValue ? token.Value : string.Empty });
          }
          this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        var OnClick = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick;
        var callActionTrigger = new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "TSARulesManagementBulkAction",
          ActionName = "DeactivateTSARules",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post
        };
        // Same three arguments as Activate: the grid's multi-row selection, and perspective and
        // init action converted to strings at build time.
        callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
                });
        OnClick.Add(callActionTrigger);
        // The action key passed here is the one the trigger above posts to.
        this.GetServiceActionConfiguration(new List<string>()
        {
          "TSARulesManagementBulkAction.DeactivateTSARules"
        }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
      }
    }
    /// <summary>
    /// Same steps as the Activate initializer, for the Delete button, its perspective and the
    /// DeleteTSARules action.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
    {
      // Delete
      if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
      {
        MVCViewButton mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
        // click=TSARulesManagementBulkAction.DeleteTSARules
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.Controller=this;
        // Visible only while the current perspective is Delete, checked each time visibility is
        // read.
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Delete); });
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete";
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.ParentElement=this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.CssClass = "btn btn-secondary btn-sm";
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.HelpText=new StringValueWrapper("Delete");
        mainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement.Text=new StringValueWrapper("Delete");
        // Only a format caption produces the data-sentencevalues attribute; valueless tokens
        // become empty strings.
        if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValues = new List<object>();
          var tokenizedText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> token in tokenizedText.Values)
          {
            sentenceValues.Add(new { key = string.Empty, value = token.HasValue ? token.Value : string.Empty });
          }
          this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        var OnClick = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick;
        var callActionTrigger = new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "TSARulesManagementBulkAction",
          ActionName = "DeleteTSARules",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post
        };
        // The rows to delete come from the result grid's selection, resolved through GetId; the
        // two string arguments keep the model values from when the button was built.
        callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
                });
        OnClick.Add(callActionTrigger);
        // Configures the button with the single action key matching its DeleteTSARules trigger.
        this.GetServiceActionConfiguration(new List<string>()
        {
          "TSARulesManagementBulkAction.DeleteTSARules"
        }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
      }
    }
    /// <summary>
    /// Same steps as the Activate initializer, for the Print button, its perspective and the
    /// PrintTSARules action.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopPrintElement()
    {
      // Print
      if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint == null)
      {
        MVCViewButton mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint");
        // click=TSARulesManagementBulkAction.PrintTSARules
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.Controller=this;
        // Visible only while the current perspective is Print, read lazily like the other three
        // buttons.
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Print); });
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopPrint";
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.ParentElement=this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.CssClass = "btn btn-secondary btn-sm";
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.HelpText=new StringValueWrapper("Print");
        mainTableRowBottomCell1DivBottomButtonsDivTopPrintElement.Text=new StringValueWrapper("Print");
        // As above, a format caption's tokens are serialized into the data-sentencevalues
        // attribute; any other caption leaves the button without it.
        if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValues = new List<object>();
          var tokenizedText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> token in tokenizedText.Values)
          {
            sentenceValues.Add(new { key = string.Empty, value = token.HasValue ? token.Value : string.Empty });
          }
          this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        var OnClick = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.OnClick;
        var callActionTrigger = new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "TSARulesManagementBulkAction",
          ActionName = "PrintTSARules",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post
        };
        // Print sends the same selection, perspective and init action arguments as the other
        // actions, with the two strings fixed at build time.
        callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
                });
        OnClick.Add(callActionTrigger);
        // Finishes the Print button by configuring it with the PrintTSARules action key after its
        // click trigger is attached.
        this.GetServiceActionConfiguration(new List<string>()
        {
          "TSARulesManagementBulkAction.PrintTSARules"
        }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint);
      }
    }
  }
}

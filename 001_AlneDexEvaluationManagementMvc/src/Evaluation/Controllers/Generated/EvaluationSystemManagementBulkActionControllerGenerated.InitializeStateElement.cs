/*
 * Lazily builds two view elements for a bulk-action search screen and publishes each in ViewData
 * under its own id: a state dropdown bound to the search criteria's State value, and a Search
 * button that calls the QuickSearchAjax action. Each initializer builds its element only while the
 * backing field is null, so later calls keep the instance built first. The button's search-text
 * argument reads the _txtAllWords2Search field through a delegate, so the field is read when that
 * delegate runs, not while the button is built.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  
  using System.Web;
  using System.Web.Mvc;
  using System.Web.UI;
  using System.Web.Security;
  
  using Fenlalio.CommonLibrary.Base.Contracts;
  using Fenlalio.CommonLibrary.Base.JSONObject;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Exceptions;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Actions;
  using Fenlalio.CommonLibrary.MvcLib.Actions.BaseActions;
  using Fenlalio.CommonLibrary.MvcLib.Actions.BaseActions.Interfaces;
  using Fenlalio.CommonLibrary.MvcLib.Actions.Readers.PropertyReaders.Interfaces;
  using Fenlalio.CommonLibrary.MvcLib.Actions.Services;
  using Fenlalio.CommonLibrary.MvcLib.Actions.Services.Interfaces;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers.Interfaces;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Factory.AccessRights.Implementation;
  using Fenlalio.CommonLibrary.MvcLib.Factory.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Factory.Models;
  using Fenlalio.CommonLibrary.MvcLib.Factory.Support.Common;
  using Fenlalio.CommonLibrary.MvcLib.Mappers.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Mappers.Expressions.Interfaces;
  using Fenlalio.CommonLibrary.MvcLib.Mappers.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.Mappers.TreeModel.Interfaces;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parents;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.ViewModels;
  using Fenlalio.CommonLibrary.MvcLib.ViewModels.Enums;
  using Fenlalio.CommonLibrary.Services.Contracts.ActivityHistory;
  using Fenlalio.CommonLibrary.Services.Contracts.AttachmentDescription;
  using Fenlalio.CommonLibrary.Services.Contracts.AuditLog;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using Fenlalio.CommonLibrary.Services.Contracts.CommonCategory;
  using Fenlalio.CommonLibrary.Services.Contracts.Enums;
  using Fenlalio.CommonLibrary.Services.Contracts.ErrorReporting;
  using Fenlalio.CommonLibrary.Services.Contracts.LicenseManagement;
  using Fenlalio.ReferenceData.Services.Contracts.Common.Main;
  using Fenlalio.ReferenceData.Services.Contracts.Common.Main.Enums;
  using Fenlalio.ReferenceData.Services.Contracts.Common.Translations;
  
  using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

  using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

  
  public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
  {
    public virtual void InitializeStateElement()
    {
      // Skips all setup once the dropdown exists, so the node identifier, label and ViewData entry
      // are set once per controller instance.
      if (this._selState == null)
      {
        // The empty wrapper only fills help text and title; the visible label text comes from the
        // node identifier further down.
        StringValueWrapper label = new StringValueWrapper(@"");
        // ValueNode and Selected read the model's State each time they run. Each entry in
        // BaseStates becomes one option. Its key is the prefix plus the enum name, its text is the
        // enum name, and its value is the underlying integer, so a member whose value is 2 posts
        // "2". An option is selected only when State has a value equal to that entry, so a null
        // State selects none.
        this._selState = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.selState")
        {
          Controller = this,
          Id = @"selState",
          Name = @"selState",
          ValueNode = () => { return base.Model.SearchCriteria.Value.State; },
          HelpText = label,
          Title = label,
          LoadMSDropdownScript = false,
          DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN_RIGHT,
          ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>>(base.Model.BaseStates, (itemState) => new MVCViewOption(@"CommonLibrary.Common.BaseState." + itemState.Value.ToString())
        {
          Text = new StringValueWrapper(itemState.Value.ToString()),
          Value = new StringValueWrapper(((int)itemState.Value).ToString()),
          Selected = (base.Model.SearchCriteria.Value.State.HasValue && base.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
        }),
        };
        // Adds the prefix used by the option keys to the screen codes; AddIfNew keeps it from
        // being listed twice.
        this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
        // Ties the model's State node to the element name "selState" and stores the identifier
        // back on that node.
        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.State)
        {
          Name = @"selState",
        };
        base.Model.SearchCriteria.Value.State.NodeId = nodeIdentifier;
        // The label element reuses this wrapper, so its text is the same "Activation State"
        // instance held by the node identifier.
        nodeIdentifier.Label = new StringValueWrapper(@"Activation State");
        this._selState.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.selState")
        {
          Id = @"StateLabel",
          Controller = this,
          Text = nodeIdentifier.Label,
        };
        // The ViewData key equals the element's Id and Name.
        base.ViewData["selState"] = this._selState;
      }
    }

    public virtual void InitializeGoButtonElement()
    {
      if (this._btnGoButton == null)
      {
        // One "Search" wrapper serves as help text, title and button text.
        StringValueWrapper label = new StringValueWrapper(@"Search");
        this._btnGoButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.btnGoButton")
        {
          Controller = this,
          Id = @"btnGoButton",
          CssClass = @"btn btn-main btn-sm",
          HelpText = label,
          Title = label,
          Text = label,
        };
        // Runs only when the button text is a format wrapper. Each format value is stored with an
        // empty linktext, and a value that has none becomes an empty string. The list is
        // serialized into the data-sentencevalues attribute.
        if (this._btnGoButton.Text is StringFormatValueWrapper)
        {
          List<object> parameters = new List<object>();
          StringFormatValueWrapper sfvw = this._btnGoButton.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in sfvw.Values)
          {
            parameters.Add(new { linktext = string.Empty, value = value.HasValue ? value.Value : string.Empty });
          }

          this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
        }

        // A click sends an Ajax GET to QuickSearchAjax in this area and controller, and BlockForm
        // is set while the call is made.
        this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "EvaluationSystemManagementBulkAction",
          ActionName = "QuickSearchAjax",
          UseAjax = true,
          BlockForm = true,
          Method = System.Web.Mvc.HttpVerbs.Get,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
          {
            new MVCViewArgument()
              {
                // Perspective and init action are converted to strings here, at setup, so later
                // changes to the model do not reach the request. The search text comes from the
                // text element and is URI-encoded. displayAdvancedParams is always sent as
                // "false".
                Name = "perspective",
                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()),
              },
            new MVCViewArgument()
              {
                Name = "initAction",
                Value = new StringValueWrapper(base.Model.InitAction.ToString()),
              },
            new MVCViewArgument()
              {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => { return _txtAllWords2Search; },
                  AddEncodeUri = true,
                },
              },
            new MVCViewArgument()
              {
                Name = "displayAdvancedParams",
                Value = new StringValueWrapper(@"false"),
              },
          }),
        });
        // The button is stored in ViewData before its service action configuration is applied, and
        // both refer to the same instance.
        base.ViewData["btnGoButton"] = this._btnGoButton;
        // Applies the service action configuration for QuickSearchAjax to the button, the same
        // action its click trigger calls.
        base.GetServiceActionConfiguration(new string[]
        {
          "EvaluationSystemManagementBulkAction.QuickSearchAjax",
        }, this._btnGoButton);
      }
    }
  }
}

/*
 * Lazily builds two search-screen view elements for the recognized-certificate management
 * controller and publishes each in ViewData under its id. The state dropdown is bound to
 * Model.SearchCriteria.Value.State, takes its options from Model.BaseStates and gets a label whose
 * node id is stored back on that state node. The Go button posts the quick-search arguments by
 * AJAX GET to QuickSearchAjax, reading the free-text box through the _txtAllWords2Search field.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Log;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        public virtual void InitializeStateElement()
        {
            // The null check makes later calls reuse the cached dropdown, so options, selection
            // and the ViewData entry reflect the model as it was on the first call.
            if (_selState == null)
            {
                var nullStringWrapper = new StringValueWrapper(string.Empty);
                MVCViewSelect viewElement = new MVCViewSelect(@"Community.Certificatekb.RecognizedCertificateManagement.selState")
                {
                    Controller = (MVCControllerBase)this,
                    Id = @"selState",
                    Name = @"selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = nullStringWrapper,
                    Title = nullStringWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default
                };
                // Builds one option per entry in Model.BaseStates, with option keys formed by
                // appending the state's text to the CommonLibrary.Common.BaseState prefix.
                viewElement.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, 
                itemState => new MVCViewOption(@"CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                {
                    Text = new StringValueWrapper(itemState.Value.ToString()),
                    Value = new StringValueWrapper(((int)(itemState.Value.Value)).ToString()),
                    Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                });
                // The field is assigned before the label is built, so the label is attached to the
                // same cached instance that goes into ViewData.
                _selState = viewElement;
                IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
                // Associated Label...
                MVCViewElementNodeIdentifier labelNodeId = null;
                labelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
                {
                    Name = @"selState",
                    Label = new StringValueWrapper(@"Activation State"),
                };
                Model.SearchCriteria.Value.State.NodeId = labelNodeId;
                var baseStateLabel = new MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateManagement.selState")
                {
                    Id = @"StateLabel",
                    Controller = this,
                    Text = labelNodeId.Label
                };
                _selState.AssociatedLabel = baseStateLabel;
                ViewData[@"selState"] = _selState;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                var nullWrapper = new StringValueWrapper(@"Search");
                // Like the dropdown, the button is built once per controller instance.
                _btnGoButton = new MVCViewButton(@"Community.Certificatekb.RecognizedCertificateManagement.btnGoButton")
                {
                    Controller = (MVCControllerBase)this,
                    Id = @"btnGoButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = nullWrapper,
                    Title = nullWrapper,
                    Text = nullWrapper
                };
                _btnGoButton.GenerateSentenceLiteralsForDataAttributes();
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"RecognizedCertificateManagement",
                    ActionName = @"QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
                    new MVCViewArgument { Name = @"displayAdvancedParams", Value = new StringValueWrapper("false") },
                })
                });
                ViewData[@"btnGoButton"] = _btnGoButton;
                // Hands the finished button, already in ViewData, to GetServiceActionConfiguration
                // under the action key for QuickSearchAjax.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
    }
}

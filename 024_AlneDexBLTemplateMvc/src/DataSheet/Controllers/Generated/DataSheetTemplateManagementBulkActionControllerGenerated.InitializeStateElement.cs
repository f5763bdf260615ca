namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.DataSheet.Models;

    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using Fenlalio.CommonLibrary.MvcLib;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
            using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    ///----------------------------------------------------------------------------------------
    /// <summary>
    /// This is the base class for all the generated database controllers. Do not directly write code here
    /// this base controller will override everytime you regenarate the controller classes. Instead you shold write
    /// your method in <see cref="DataSheetTemplateManagementBulkActionController"/> to override the base methods
    /// if required
    /// </summary>
    ///----------------------------------------------------------------------------------------
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        ///----------------------------------------------------------------------------------------
        /// <summary>
        /// This method initalize and create the MVCViewSelect for State
        /// This is also used to configure the mapping of the controler with
        /// it's MVC view. The <see cref="MVCControllerBase{T}.IncludedScreenCodes"/>
        /// contain the collection of included xml tag names that managed
        /// in Configurtion Manager.
        /// </summary>
        ///----------------------------------------------------------------------------------------
        public virtual void InitializeStateElement()
        {
            // Built only once per controller instance; later calls keep the first select and its
            // ViewData entry. Options carry the enum's integer as value and its name as text, and
            // none is preselected while State has no value.
            if (_selState == null)  //no need to recreate it if it is already created
            {
                // Initialize common properties
                StringValueWrapper nullValueWrapper = new StringValueWrapper(string.Empty);
                //create the viewelement

                _selState = new MVCViewSelect("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = nullValueWrapper,
                    Title = nullValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,

                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState =>
                        new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                        {

                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        })
                };

                // AddIfNew keeps the base-state code from being listed twice when several elements
                // use it.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                var selState = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State) { Name = "selState" };
                // The identifier is attached back to the State node, so the search criterion
                // carries the name "selState" that the select posts under.
                Model.SearchCriteria.Value.State.NodeId = selState;
                // The label element below reuses this same wrapper object, so the node and the
                // visible label share one text.
                selState.Label = new StringValueWrapper("Status");

                MVCViewLabel label = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.selState")
                {
                    Id = $"StateLabel",
                    Controller = this,
                    Text = selState.Label
                };

                // The label travels with the select, so the view can render both from the one
                // ViewData entry.
                _selState.AssociatedLabel = label;

                //Add the ViewData Element 
                ViewData["selState"] = _selState;

            }
        }

        ///----------------------------------------------------------------------------------------
        /// <summary>
        /// This method initalize and create the MVCViewButton for GoButton
        /// This is also used to configure the mapping of the controler with
        /// it's MVC view. The <see cref="MVCControllerBase{T}.IncludedScreenCodes"/>
        /// contain the collection of included xml tag names that managed
        /// in Configurtion Manager.
        /// </summary>
        ///----------------------------------------------------------------------------------------
        public virtual void InitializeGoButtonElement()
        {
            // Built only once per controller instance, so the click trigger and ViewData entry are
            // not added twice.
            if (_btnGoButton == null)  //no need to recreate it if it is already created
            {
                // Initialize common properties
                StringValueWrapper nullValueWrapper = new StringValueWrapper("Search");
                //create the viewelement

                _btnGoButton = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton", CssClass = "btn btn-main btn-sm",
                    HelpText = nullValueWrapper,
                    Title = nullValueWrapper,
                    Text = nullValueWrapper
                };

                // The format values are only serialized when the button text is a format wrapper;
                // otherwise no data attribute is written.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
					var data = new List<object>();
                    StringFormatValueWrapper wrapper = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> element in wrapper.Values)
                    {
                        // A missing value becomes an empty string rather than being dropped, so
                        // there is always one entry per format value and positions stay aligned.
                        data.Add( new { Lineage = string.Empty, Value = element.HasValue ? element.Value : string.Empty });
                    }

                    // Serialized with the helper meant for HTML attributes, because the JSON is
                    // placed inside an attribute value.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Clicking sends a blocking GET to QuickSearchAjax. The search text is read from
                // the text box through a lambda at click time and URI-encoded, so the text box may
                // be created after this button. displayAdvancedParams is always "false", so this
                // path never asks for advanced parameters.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DataSheetTemplateManagementBulkAction", 
                    ActionName = "QuickSearchAjax", 
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(

                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                        )
                }
                );

                //Add the ViewData Element 
                ViewData["btnGoButton"] = _btnGoButton;

                // The button is configured against the QuickSearchAjax service action that its
                // click calls.
                GetServiceActionConfiguration(new string[]
                     {"DataSheetTemplateManagementBulkAction.QuickSearchAjax"}, _btnGoButton
                    );
            }
        }
    }
}

/*
 * Builds the search-form inputs for the provider management screen. There are two text boxes for
 * the all-words criterion, text boxes for provider name and server URL, and a drop-down of time
 * stamp modes. Each initializer runs only while its backing field is null. It creates the element
 * bound to a node of Model.SearchCriteria.Value, gives that node an identifier with a fixed label,
 * attaches a label element and stores the element in ViewData under its Id.
 * Model.SearchCriteria.Value must be set before any call, and the drop-down also reads
 * Model.TimeStampModess.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;

    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {
        /// <summary>
        /// Initializes the AllWords2SearchElement. If you want to perform
        /// arbitrary modifications to this ViewElement's
        /// properties, override this method.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes repeated calls harmless: once the field is set, the element,
            // its label and its ViewData entry are left as they are. An override that calls this
            // first can then adjust the same instance.
            if (_txtAllWords2Search == null)
            {
                // The same wrapper object is passed as both HelpText and Title.
                StringValueWrapper helpTextstxtAllWords2Search = new StringValueWrapper("");

                // ValueNode is a lambda, so it reads Model afresh each time it is invoked. Value
                // holds the node found at this moment. MaxLength caps the input at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.Tsaproxy.TSAProviderManagement.txtAllWords2Search")
                    {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                         HelpText = helpTextstxtAllWords2Search, Title = helpTextstxtAllWords2Search,
                         Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80,
                    };

                // The identifier wraps the same criterion node the text box is bound to. Its Name
                // is set to the element's Id so the node can be traced back to this element.
                MVCViewElementNodeIdentifier nodeIdtxtAllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);

                nodeIdtxtAllWords2Search.Name = "txtAllWords2Search";
                // Assign label and value statically
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdtxtAllWords2Search;
// This must come before the label element is built. The initializer below copies
// nodeIdtxtAllWords2Search.Label into Text at that point, so moving this line later would leave
// the label without this text.
nodeIdtxtAllWords2Search.Label = new StringValueWrapper("...all these words");
                var AllWords2SearchLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = nodeIdtxtAllWords2Search.Label };
                // The label element is kept on the text box rather than stored in ViewData on its
                // own.
                _txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;

                // The key equals the element's Id. The Enter-key trigger added next targets the
                // element id returned by GetId("btnGoButton"). It is the only trigger set up by
                // the initializers in this part of the class.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Connect triggers
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));


            }
        }

        /// <summary>
        /// Initializes the AllWords2SearchAdvancedElement. If you want to perform
        /// arbitrary modifications to this ViewElement's
        /// properties, override this method.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same null guard as the basic box, so this variant is created at most once per
            // controller instance.
            if (_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper helpTextstxtAllWords2SearchAdvanced = new StringValueWrapper("");

                // This box binds to the same AllWords2Search node as txtAllWords2Search, so both
                // inputs read and write one criterion value.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tsaproxy.TSAProviderManagement.txtAllWords2SearchAdvanced")
                    {
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                         HelpText = helpTextstxtAllWords2SearchAdvanced, Title = helpTextstxtAllWords2SearchAdvanced,
                         Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80,
                    };

                // A second identifier is built for the node that the basic box also identifies.
                MVCViewElementNodeIdentifier nodeIdtxtAllWords2SearchAdvanced = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);

                // Assigning NodeId below replaces any identifier set by
                // InitializeAllWords2SearchElement. If the basic initializer runs first and this
                // one second, the node ends up carrying the identifier named
                // txtAllWords2SearchAdvanced.
                nodeIdtxtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // Assign label and value statically
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdtxtAllWords2SearchAdvanced;
// The label text is the same as the basic box's. Only the element ids and codes tell the two
// apart.
nodeIdtxtAllWords2SearchAdvanced.Label = new StringValueWrapper("...all these words");
                var AllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = nodeIdtxtAllWords2SearchAdvanced.Label };
                _txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;

                // Unlike the basic box, no Enter-key trigger is attached here.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

            }
        }

        /// <summary>
        /// Initializes the ProviderNameElement. If you want to perform
        /// arbitrary modifications to this ViewElement's
        /// properties, override this method.
        /// </summary>
        public virtual void InitializeProviderNameElement()
        {
            // Guarded like the others, so a subclass may set _txtProviderName before this runs to
            // suppress the default element.
            if (_txtProviderName == null)
            {
                StringValueWrapper helpTextstxtProviderName = new StringValueWrapper("");

                // Bound to the ProviderName criterion, with input capped at 100 characters.
                _txtProviderName = new MVCViewTextBox("Community.Tsaproxy.TSAProviderManagement.txtProviderName")
                    {
                        Controller = this,
                        Id = "txtProviderName",
                        Name = "txtProviderName",
                        ValueNode = () => Model.SearchCriteria.Value.ProviderName,
                         HelpText = helpTextstxtProviderName, Title = helpTextstxtProviderName,
                         Value = Model.SearchCriteria.Value.ProviderName, MaxLength = 100,
                    };

                // The identifier ties the ProviderName node to the element named txtProviderName.
                MVCViewElementNodeIdentifier nodeIdtxtProviderName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProviderName);

                nodeIdtxtProviderName.Name = "txtProviderName";
                // Assign label and value statically
                Model.SearchCriteria.Value.ProviderName.NodeId = nodeIdtxtProviderName;
// Set before the label element below, which copies this wrapper into its Text.
nodeIdtxtProviderName.Label = new StringValueWrapper("Provider Name");
                var ProviderNameLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.txtProviderName") { Id = "ProviderNameLabel", Controller = this, Text = nodeIdtxtProviderName.Label };
                _txtProviderName.AssociatedLabel = ProviderNameLabel;

                // Stored under the same string used for the element's Id and Name.
                ViewData["txtProviderName"] = _txtProviderName;

            }
        }

        /// <summary>
        /// Initializes the ServerURLElement. If you want to perform
        /// arbitrary modifications to this ViewElement's
        /// properties, override this method.
        /// </summary>
        public virtual void InitializeServerURLElement()
        {
            // Created at most once per instance, following the same pattern as the provider name
            // box.
            if (_txtServerURL == null)
            {
                StringValueWrapper helpTextstxtServerURL = new StringValueWrapper("");

                // Bound to the ServerURL criterion, with the same 100-character cap as the
                // provider name.
                _txtServerURL = new MVCViewTextBox("Community.Tsaproxy.TSAProviderManagement.txtServerURL")
                    {
                        Controller = this,
                        Id = "txtServerURL",
                        Name = "txtServerURL",
                        ValueNode = () => Model.SearchCriteria.Value.ServerURL,
                         HelpText = helpTextstxtServerURL, Title = helpTextstxtServerURL,
                         Value = Model.SearchCriteria.Value.ServerURL, MaxLength = 100,
                    };

                // Wraps the ServerURL node so it can later be matched to txtServerURL.
                MVCViewElementNodeIdentifier nodeIdtxtServerURL = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ServerURL);

                nodeIdtxtServerURL.Name = "txtServerURL";
                // Assign label and value statically
                Model.SearchCriteria.Value.ServerURL.NodeId = nodeIdtxtServerURL;
// Must precede the label element, whose Text reads this property when it is built.
nodeIdtxtServerURL.Label = new StringValueWrapper("Server URL");
                var ServerURLLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.txtServerURL") { Id = "ServerURLLabel", Controller = this, Text = nodeIdtxtServerURL.Label };
                _txtServerURL.AssociatedLabel = ServerURLLabel;

                // Stored under the key txtServerURL, matching the element's Id.
                ViewData["txtServerURL"] = _txtServerURL;

            }
        }

        /// <summary>
        /// Initializes the TimeStampModeElement. If you want to perform
        /// arbitrary modifications to this ViewElement's
        /// properties, override this method.
        /// </summary>
        public virtual void InitializeTimeStampModeElement()
        {
            // The drop-down is built only once; later calls leave it and its options untouched.
            if (_selTimeStampMode == null)
            {
                StringValueWrapper helpTextsselTimeStampMode = new StringValueWrapper("");

                // The option lambda maps one TimeStampModesValueNode from Model.TimeStampModess to
                // one option. Text is the enum's ToString name and Value is its integer. For
                // example, a member whose underlying value is 2 gets Value "2". An option is
                // selected only when the criterion has a value equal to the item's. An item whose
                // Value is null would throw at the Value unwrap.
                _selTimeStampMode = new MVCViewSelect("Community.Tsaproxy.TSAProviderManagement.selTimeStampMode")
                    {
                        Controller = this,
                        Id = "selTimeStampMode",
                        Name = "selTimeStampMode",
                        ValueNode = () => Model.SearchCriteria.Value.TimeStampMode,
                         HelpText = helpTextsselTimeStampMode, Title = helpTextsselTimeStampMode,
                        LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TimeStampModesValueNode, TimeStampModesDataContract?>(Model.TimeStampModess, itemTimeStampMode =>
                            new MVCViewOption("Community.Tsaproxy.TimeStampModes." + itemTimeStampMode.Value.ToString())
                            {
                                Text = new StringValueWrapper(itemTimeStampMode.Value.ToString()),
                                Value = new StringValueWrapper(((int)itemTimeStampMode.Value.Value).ToString()),
                                Selected = Model.SearchCriteria.Value.TimeStampMode.HasValue && Model.SearchCriteria.Value.TimeStampMode.Value.Equals(itemTimeStampMode.Value)
                            })
                    };

                // Records the code prefix that the option codes above are built from, so it is
                // included with the screen codes.
                IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TimeStampModes");

                // The identifier wraps the TimeStampMode criterion node, which the Selected test
                // also reads.
                MVCViewElementNodeIdentifier nodeIdselTimeStampMode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TimeStampMode);

                nodeIdselTimeStampMode.Name = "selTimeStampMode";
                // Assign label and value statically
                Model.SearchCriteria.Value.TimeStampMode.NodeId = nodeIdselTimeStampMode;
// Assigned before the label element below, which takes this wrapper as its Text.
nodeIdselTimeStampMode.Label = new StringValueWrapper("Time Stamp Mode");
                var TimeStampModeLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.selTimeStampMode") { Id = "TimeStampModeLabel", Controller = this, Text = nodeIdselTimeStampMode.Label };
                _selTimeStampMode.AssociatedLabel = TimeStampModeLabel;

                // Stored under the key selTimeStampMode, the same as the element's Id and Name.
                ViewData["selTimeStampMode"] = _selTimeStampMode;

            }
        }

    }
}

/*
 * Builds the search-form controls for the company type profile management screen and publishes
 * each one in ViewData under its own id. The controls are three text boxes (advanced all-words
 * search, reference, name), a state drop-down and a search button. Every Initialize method follows
 * the same pattern. It creates its control only while the backing field is null and binds the
 * control to a value node of Model.SearchCriteria.Value. It then links that node back to the
 * control through a node identifier and attaches a label that shares the identifier's text. Model
 * and its search criteria must therefore be populated before any of these methods runs. The button
 * sends an Ajax GET to QuickSearchAjax and reads the quick-search box only when the argument is
 * evaluated.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using global::AlneDex.Mvc.Community.Companies.Models;
    using global::AlneDex.Mvc.Community.Companies.Models.ActionResults;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes.History;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.ModelLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using global::Fenlalio.CommonLibrary.MvcLib.Common;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.ProgressStatus;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.StatusFilter;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.UserEntity;
    using global::Fenlalio.CommonLibrary.DocumentsManager.Cms.Models;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.Templates.Models;
    using global::Fenlalio.Translator.Services.Contracts;
    using global::Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using global::System.Globalization;
    using Fenlalio.CommonLibrary.Common.MSDateTime;
    using Fenlalio.Receiver.Services.Contracts.AttachmentService;
    using Fenlalio.CommonLibrary.Translations;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    using global::Fenlalio.CommonLibrary.Services.Contracts.AttachmentService;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Helpers;
    using global::Fenlalio.Receiver.Services.Contracts;
    using global::System.ServiceModel;
    using global::Fenlalio.Translator.Services.Contracts.Exceptions;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common.ModelEntity;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common.UserAccess;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Common;
    using global::AlneDex.ReferenceData.Mvc.Client.RefData;
    using global::Fenlalio.ReferenceData.Services.Contracts.RefData.RefCodeParam;
    using global::Fenlalio.ReferenceData.Services.Contracts.Exceptions;
    using global::Fenlalio.CommonLibrary.MvcLib.Models.Common;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Extensions;
    using global::Fenlalio.ReferenceData.Services.Contracts.RefData;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using global::Fenlalio.CommonLibrary.MetaModels;
    using global::Fenlalio.CommonLibrary.MetaModels.Validation;
    using global::Fenlalio.CommonLibrary.MetaModels.Validation.ModelAccess;
    using global::Fenlalio.ReferenceData.Services.Contracts.Common.ModelEntity;
    using global::Fenlalio.ReferenceData.Services.Contracts.Common.UserAccess;
    using global::Fenlalio.CommonLibrary.ModelLib;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Models.Clone;
    using global::Fenlalio.CommonLibrary.MetaModels.Cloning;
    using global::Fenlalio.CommonLibrary.MetaModels.ProgressStatus;
    using global::Fenlalio.CommonLibrary.MetaModels.RelationshipTypes;
    using global::Fenlalio.CommonLibrary.Common.Clone;
    using global::AlneDex.Archive.Client.ArchiveService;
    using global::Fenlalio.CommonLibrary.MvcLib;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using global::AlneDex.CertificateValidator.Client.Helpers;
    using global::AlneDex.CertificateValidator.Client.Models;
    using global::AlneDex.CertificateValidator.Client.CertificateService;
    using global::AlneDex.Mvc.Initializators.Higher.Common;
    using global::AlneDex.Mvc.Templates.Models;
    using global::AlneDex.Services.Community.Contracts;
    using global::AlneDex.Services.Community.Contracts.Clone;
    using global::AlneDex.Services.Community.Contracts.Common;
    using global::AlneDex.Services.Community.Contracts.Exceptions;
    using global::AlneDex.Services.Community.Contracts.Extensions;
    using global::AlneDex.Services.Community.Contracts.Models;
    using global::AlneDex.Services.Community.Contracts.Models.Low;
    using global::AlneDex.Mvc.Community.Companies.Helpers;
    using global::AlneDex.Mvc.Initializators.Lower;
    using global::AlneDex.Mvc.Common.Helpers;
    using global::AlneDex.Mvc.Community.HelperClasses;
    using global::AlneDex.Mvc.Navigation;
    using global::AlneDex.Common;
    using global::AlneDex.CommonBusiness.Models;
    using global::AlneDex.CommonBusiness.Services.Contracts;
    using global::AlneDex.CommonBusiness.Services.Contracts.Exceptions;
    using global::AlneDex.CommonBusiness.Translations.Initializators;
    using global::AlneDex.CommonBusiness.Mvc.Models;
    using global::AlneDex.CommonBusiness.Mvc.Models.Navigation;
    using global::AlneDex.Common.Exceptions;
    using global::AlneDex.Common.Helpers;
    using global::AlneDex.Common.Log;
    using global::AlneDex.Common.Log.Enums;
    using global::AlneDex.Common.Mvc.Manager;
    using global::AlneDex.Common.Mvc.Security;
    using global::AlneDex.Common.Mvc.Security.Filters;
    using global::AlneDex.Common.UserManager;
    using global::AlneDex.Common.UserManager.Session;
    using global::AlneDex.Common.UserManager.Session.Helpers;
    using global::AlneDex.Common.UserManager.Session.Models;
    using global::AlneDex.Common.UserManager.Session.Notifications;
    using global::AlneDex.Common.Mvc;
    using global::AlneDex.Common.Extensions;
    using global::AlneDex.Common.Generated.Extensions;
    using global::AlneDex.Common.Constants;
    using global::AlneDex.Common.Attributes.EntityProperty;
    using global::AlneDex.Common.Mvc.Base;
    using global::AlneDex.Essentials.Extensions;
    using global::AlneDex.Essentials.Manager;
    using global::AlneDex.Mvc.Community;
    using global::AlneDex.Notifications.Common;
    using global::AlneDex.Notifications.Common.Constants;
    using global::AlneDex.Notifications.Mvc;
    using global::AlneDex.QueryBuilder.Constants;
    using global::AlneDex.QueryBuilder.Contracts;
    using global::AlneDex.QueryBuilder.Contracts.Enums;
    using global::AlneDex.QueryBuilder.UIHelper;
    using global::AlneDex.QueryBuilder.UIHelper.Abstraction;
    using global::AlneDex.QueryBuilder.ContractHelper.Interface;
    using global::AlneDex.QueryBuilder.ContractHelper.Helpers;
    using global::AlneDex.ReferenceData.Common.Extensions;
    using global::AlneDex.ReferenceData.Mvc.Client;
    using global::AlneDex.ReferenceData.Mvc.Client.Navigation;
    using global::AlneDex.Common.Objects;
    using global::AlneDex.Security;
    using global::AlneDex.CommonBusiness.Common;
    using global::AlneDex.CommonBusiness.Common.Security;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::AlneDex.QueryBuilder.ContractHelper.Interface.Enums;
    using global::AlneDex.CommonBusiness.Translations;
    using Fenlalio.CommonLibrary.Translations.Common;
    using global::AlneDex.Common.Mvc.Security.Validation;
    using global::Fenlalio.CommonLibrary.MvcBase.Common;
    using global::AlneDex.Common.Objects.Helpers;
    using global::AlneDex.Common.Mvc.Manager.Models.Common;
    using global::AlneDex.ReferenceData.Common.Enums;
    using global::AlneDex.ReferenceData.Mvc.Client.Controllers.Generated;
    using global::Fenlalio.CommonLibrary.Helpers.MessageBox;
    using global::AlneDex.Essentials.Mvc;
    using global::AlneDex.Common.Mvc.Assets.Themes;
    using global::AlneDex.Common.Assets.Themes;
    using global::System.Xml;
    using global::System.Xml.Schema;
    using global::AlneDex.CommonBusiness.Mvc.Common.Models;
    using global::AlneDex.CommonBusiness.Mvc.Common.Models.ProgressStatus;
    using global::AlneDex.CommonBusiness.Mvc.Common.Models.StatusFilter;
    using global::AlneDex.CommonBusiness.Mvc.Common.Models.UserEntity;
    using global::AlneDex.CommonBusiness.Mvc.Manager;
    using global::AlneDex.CommonBusinessMvc.Common.Mvc.Helpers;
    using global::AlneDex.CommonBusinessMvc.Common.ViewElements.Elements;
    using global::AlneDex.CommonBusiness.Mvc.Security;
    using global::AlneDex.CommonBusiness.Mvc.Security.Model;
    using global::AlneDex.CommonBusiness.Mvc.Controllers;
    using global::AlneDex.QueryBuilder.ContractHelper.Enums;
    using global::AlneDex.QueryBuilder.ContractHelper;
    using global::AlneDex.CommonBusiness.Mvc.Security.Elevation;
    using global::AlneDex.Common.UserManager.Elevation;
    using Fenlalio.CommonLibrary.Common.Log.Elevation;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Elevation;
    using global::AlneDex.Common.UserManager.Elevation.Models;
    
    
    /// <summary>
    /// Class CompanyTypeProfileManagementControllerGenerated. This class represents generated controller partial part.
    /// The Action(s): 'CompanyTypeProfileManagementController.FilterClearAction', 'CompanyTypeProfileManagementController.QuickSearchAjax' are declared in this class.
    /// Elements 'txtAllWords2Search', 'txtAllWords2SearchAdvanced', 'txtReference', 'txtName', 'selState', 'btnGoButton' will be constructed in Initializator of the main controller.
    /// Partial controller class is: AlneDex.Mvc.Community.Companies.Controllers.CompanyTypeProfileManagementController.
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Constants

        #endregion

        #region Elements
        
        #endregion
        
        /// <summary>
        /// Gets the area name.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName
        {
            // Returns the AREA_NAME constant, the same value the go button's trigger sends as its
            // AreaName, so the quick search is routed to this controller's area.
            get { return AREA_NAME; }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName
        {
            // This literal is repeated as the trigger's ControllerName and as the prefix of the
            // service action key "CompanyTypeProfileManagement.QuickSearchAjax"; if any one of the
            // three is changed, the others must change with it or they stop agreeing.
            get { return "CompanyTypeProfileManagement"; }
        }
        
        /// <summary>
        /// Initializes the "all words2 search advanced" element.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            StringValueWrapper helpText;
            MVCViewElementNodeIdentifier nodeId;

            MVCViewLabel associatedLabel;
            MVCViewTextBox element;
            // Lazy creation: once the field is set, later calls do nothing, so the Value read
            // below stays the one taken on the first call. To rebuild the box from changed
            // criteria, the field has to be null again.
            if (_txtAllWords2SearchAdvanced == null)
            {
                {
                    // One empty wrapper object is assigned to both HelpText and Title, so both
                    // properties refer to the same instance.
                    helpText = new StringValueWrapper("");
                    // Value is read from the model once, here, while the ValueNode lambda reads
                    // Model.SearchCriteria.Value.AllWords2Search each time it is invoked. The Id,
                    // the Name and the ViewData key are all "txtAllWords2SearchAdvanced". Input is
                    // capped at 80 characters, against 100 for the reference and name boxes.
                    _txtAllWords2SearchAdvanced = element = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagement.txtAllWords2SearchAdvanced")
                    {
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                        HelpText = helpText,
                        Title = helpText,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80
                    };
                    nodeId = null;
                    // The identifier wraps the same value node the box is bound to and is then
                    // stored on that node, so the node carries the box's name. A null
                    // Model.SearchCriteria or Value makes these accesses throw
                    // NullReferenceException.
                    nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                    nodeId.Name = "txtAllWords2SearchAdvanced";
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                    // This label wrapper is passed on as the associated label's Text, so the
                    // identifier and the visible label hold the same text object.
                    nodeId.Label = new StringValueWrapper("...all these words");
                    associatedLabel = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagement.txtAllWords2SearchAdvanced")
                    {
                        Id = "AllWords2SearchAdvancedLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                    _txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabel;
                    // Stored under a key equal to the element Id, so a view can fetch the control
                    // by its id; the label is reachable through AssociatedLabel.
                    this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
                }
            }
        }
        /// <summary>
        /// Initializes the "reference" element.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            StringValueWrapper helpText;
            MVCViewElementNodeIdentifier nodeId;

            MVCViewLabel associatedLabel;
            MVCViewTextBox element;
            // Same lazy guard as the other initializers: a non-null _txtReference means the box,
            // its node link and its ViewData entry are already in place, and nothing is redone.
            if (_txtReference == null)
            {
                {
                    helpText = new StringValueWrapper("");
                    // Bound to the Reference criterion. ValueNode reads it lazily, Value copies it
                    // once at creation, and the box accepts at most 100 characters.
                    _txtReference = element = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagement.txtReference")
                    {
                        Controller = this,
                        Id = "txtReference",
                        Name = "txtReference",
                        ValueNode = () => Model.SearchCriteria.Value.Reference,
                        HelpText = helpText,
                        Title = helpText,
                        Value = Model.SearchCriteria.Value.Reference,
                        MaxLength = 100
                    };
                    nodeId = null;
                    nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
                    nodeId.Name = "txtReference";
                    // Stores the identifier on the Reference value node, so the model value and
                    // the "txtReference" control share one name.
                    Model.SearchCriteria.Value.Reference.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Reference");
                    associatedLabel = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.txtReference")
                    {
                        Id = "ReferenceLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                    _txtReference.AssociatedLabel = associatedLabel;
                    // Published in ViewData as "txtReference", matching both Id and Name.
                    this.ViewData["txtReference"] = _txtReference;
                }
            }
        }
        /// <summary>
        /// Initializes the "name" element.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            StringValueWrapper helpText;
            MVCViewElementNodeIdentifier nodeId;

            MVCViewLabel associatedLabel;
            MVCViewTextBox element;
            // Runs only when _txtName is null; repeat calls leave the existing box untouched.
            if (_txtName == null)
            {
                {
                    helpText = new StringValueWrapper("");
                    // Bound to the Name criterion with a 100-character limit. The value snapshot
                    // and the lazy ValueNode follow the same rule as the other text boxes.
                    _txtName = element = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagement.txtName")
                    {
                        Controller = this,
                        Id = "txtName",
                        Name = "txtName",
                        ValueNode = () => Model.SearchCriteria.Value.Name,
                        HelpText = helpText,
                        Title = helpText,
                        Value = Model.SearchCriteria.Value.Name,
                        MaxLength = 100
                    };
                    nodeId = null;
                    nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                    nodeId.Name = "txtName";
                    // Links the Name value node to this control through the identifier named
                    // "txtName".
                    Model.SearchCriteria.Value.Name.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Name");
                    associatedLabel = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.txtName")
                    {
                        Id = "NameLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                    _txtName.AssociatedLabel = associatedLabel;
                    // Published in ViewData as "txtName", the same string as Id and Name.
                    this.ViewData["txtName"] = _txtName;
                }
            }
        }
        /// <summary>
        /// Initializes the "state" element.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            StringValueWrapper helpText;
            MVCViewElementNodeIdentifier nodeId;

            MVCViewLabel associatedLabel;
            MVCViewSelect element;
            // The drop-down is also built once; while _selState is non-null the option list and
            // selection set up below are not recomputed.
            if (_selState == null)
            {
                {
                    helpText = new StringValueWrapper("");
                    // Unlike the text boxes, no Value or MaxLength is set here. Which entry shows
                    // as chosen is decided per option by the item creator below.
                    _selState = element = new MVCViewSelect("Community.Companies.CompanyTypeProfileManagement.selState")
                    {
                        Controller = this,
                        Id = "selState",
                        Name = "selState",
                        ValueNode = () => Model.SearchCriteria.Value.State,
                        HelpText = helpText,
                        Title = helpText,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Default
                    };
                    MVCViewOptionCreator<BaseStateValueNode> itemCreator;
                    {
                        // The choices come from Model.BaseStates, so that collection must be
                        // filled before this method runs.
                        BaseStateValueNodeCollection list = Model.BaseStates;
                        // Builds one option per state. Its resource key is
                        // "CommonLibrary.Common.BaseState." plus the value's name, its text is
                        // that name, and its value is the state cast to int and turned into a
                        // string. For example, a state whose integer value is 2 gets option value
                        // "2". An option is Selected only when the search criterion State has a
                        // value equal to the item's value; with no state set, no option is
                        // selected. The lambda reads the criteria when it is invoked, not when it
                        // is built.
                        itemCreator = new MVCViewOptionCreator<BaseStateValueNode>(itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals((object)itemState.Value)
                        });
                        // Pairs the BaseStates list with the per-item creator; the element type is
                        // BaseStateValueNode and the bound value type is a nullable
                        // BaseStateDataContract.
                        element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(list, itemCreator);
                    }
                    // Adds "CommonLibrary.Common.BaseState", the same prefix used in every
                    // option's resource key above, to the controller's included screen codes.
                    this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                    nodeId = null;
                    nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                    nodeId.Name = "selState";
                    // Links the State value node back to "selState" through the identifier, as the
                    // text boxes do for their nodes.
                    Model.SearchCriteria.Value.State.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("State");
                    associatedLabel = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.selState")
                    {
                        Id = "StateLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                    _selState.AssociatedLabel = associatedLabel;
                    // Published in ViewData as "selState", the same string as its Id and Name.
                    this.ViewData["selState"] = _selState;
                }
            }
        }
        /// <summary>
        /// Initializes the "go button" element.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            StringValueWrapper helpText;
            List<object> sentence;
            StringFormatValueWrapper format;
            MVCViewElementCallActionTrigger onClickTrigger;
            
            // The button is built once. On later calls its trigger arguments, including
            // perspective and initAction, keep the values captured when it was first created.
            if (_btnGoButton == null)
            {
                // The one "Search" wrapper serves as the button's help text, title and caption.
                helpText = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Companies.CompanyTypeProfileManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // Runs only when the caption is a StringFormatValueWrapper. It then turns each
                // format value into an entry for a data attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    sentence = new List<object>();
                    format = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        // Each entry has an empty Key, and its Value is the item's value or an
                        // empty string when the item has none. For example, values "a" and one
                        // with no value give [{Key:"",Value:"a"},{Key:"",Value:""}].
                        sentence.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty } );
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // button's data-sentencevalues attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentence);
                }
                // Clicking sends an Ajax GET to QuickSearchAjax in this area and controller with
                // BlockForm set. displayAdvancedParams is always "false". allWords2Search is taken
                // from the _txtAllWords2Search element through a lambda, with AddEncodeUri set.
                // Because of the lambda the field is read when the argument is evaluated, not
                // here, so the quick-search box can be created before or after this button.
                onClickTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeProfileManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // perspective and initAction are turned into strings now, from
                            // Model.CurrentPerspective and Model.InitAction, so later changes to
                            // those model values do not reach an already built button.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAllWords2Search,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    }
                };
                // The trigger is added to OnClick inside the null guard, so each button instance
                // gets it exactly once.
                _btnGoButton.OnClick.Add(onClickTrigger);

                // Published in ViewData as "btnGoButton", the same string as the button Id.
                this.ViewData["btnGoButton"] = _btnGoButton;
                        // Passes the button with the key
                        // "CompanyTypeProfileManagement.QuickSearchAjax", made of the controller
                        // name and the action the click trigger calls.
                        this.GetServiceActionConfiguration(
                            new string[]
                            {
                                "CompanyTypeProfileManagement.QuickSearchAjax"
                            }, this._btnGoButton);
            }
        }
    }
}

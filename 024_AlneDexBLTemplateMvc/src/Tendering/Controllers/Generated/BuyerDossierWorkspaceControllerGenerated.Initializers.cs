/*
 * Lazily builds part of the buyer dossier workspace view tree: the created-by tag list with its
 * add-user link, and the third advanced-search column with its status label and status select.
 * Each Initialize method creates its element only when the backing field is still null, so
 * repeated calls leave the existing element alone. Parent methods assign their own field before
 * calling child initializers, because each child reads that field as its ParentElement. Elements
 * bind to the model through deferred ValueNode lambdas, and bound nodes get a NodeId named after
 * the element Id.
 */
#region

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configurations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Configurations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
using Fenlalio.CommonLibrary.Logger;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models.Binding;
using Fenlalio.CommonLibrary.MvcLib.Content;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
    {
        #region Initializers
        /// <summary>
        /// Initializes the CreatedByTagElement.
        /// Adds and Initializes the CreatedByTagElement to the _divCreatedByDiv
        /// </summary>
        public virtual void InitializeCreatedByTagElement()
        {
                    // The null check makes the method idempotent. _divCreatedByDiv should already
                    // be built by the caller, because it is read here as the parent and would
                    // otherwise be stored as null.
                    if ((this._tagCreatedByTag == null))
        {
            //local variabls
            var helpTextAndTitle = new StringValueWrapper("");

                
    // One wrapper instance is shared by HelpText and Title, so both always show the same string.
    // ValueNode is a lambda, so SelectedCreatedByUser is read when the element evaluates it, not
    // at construction.
    this._tagCreatedByTag =  new MVCViewTag("BusinessLine.Tendering.BuyerDossierWorkspace.tagCreatedByTag"){
                Controller = (MVCControllerBase) this,
                Id = "tagCreatedByTag",
                ValueNode = () =>  base.Model.SelectedCreatedByUser,
                ParentElement = this._divCreatedByDiv,
                HelpText = (IValueWrapper<string>)helpTextAndTitle,
		Title = (IValueWrapper<string>)helpTextAndTitle,
                ItemCreator =   
                    new MVCViewTagItemValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode, AlneDex.Mvc.Marketplace.References.Models.UserRefModel>(
                       this.Model.CreateByUserList,
                        item => new  MVCViewTagItem(){
                            Span =  item.Value.DisplayName,
                            Value =  item.Value.UserCode,
                                AreaName = new StringValueWrapper(this.AreaName),
                                Controller = new StringValueWrapper(this.ControllerName),
                                Action = new StringValueWrapper("DeleteCreateByUser"),
                                ContextUrl = this.CurrentContextUrl,
                                ModelKey = new StringValueWrapper(this.ModelKey.Value),
                            
                          })
                       };
                // The NodeId is assigned only when the node exists and is enabled. A disabled node
                // keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(base.Model.SelectedCreatedByUser, null) && base.Model.SelectedCreatedByUser.IsEnabled)
                {
                    // The identifier's Name is set to the element Id "tagCreatedByTag", which ties
                    // the model node to this specific view element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SelectedCreatedByUser);
                    nodeIdentifier.Name = "tagCreatedByTag";
                    base.Model.SelectedCreatedByUser.NodeId = nodeIdentifier;
                }
                }
        }
        /// <summary>
        /// Initializes the AddCreatedByUsersElement.
        /// Adds and Initializes the AddCreatedByUsersElement to the _divCreatedByDiv
        /// </summary>
        public virtual void InitializeAddCreatedByUsersElement()
        {
                    // This only creates the link once; _divCreatedByDiv is expected to exist first
                    // for the same parent reason as the tag element.
                    if ((this._lnkAddCreatedByUsers == null))
        {
            //local variabls
            var helpTextAndTitle = new StringValueWrapper("Add user");

                
    // The single "Add user" wrapper serves as the link's Text, HelpText and Title at once.
    // OpenInNewWindow is a delegate that always yields false.
    this._lnkAddCreatedByUsers =  new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.lnkAddCreatedByUsers"){
                Controller = (MVCControllerBase) this,
                Id = "lnkAddCreatedByUsers",
                CssClass = "FenlalioBlueButton ActionLink",
                ParentElement = this._divCreatedByDiv,
                HelpText = (IValueWrapper<string>)helpTextAndTitle,
		Title = (IValueWrapper<string>)helpTextAndTitle,
                Text = (IValueWrapper<string>)helpTextAndTitle,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                 // This block runs only if the link text is a StringFormatValueWrapper; otherwise
                 // no data-sentencevalues attribute is written.
                 if (this._lnkAddCreatedByUsers.Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();

                    var stringFormatValues =  this._lnkAddCreatedByUsers.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatValues.Values)
                    {
                        // Each format value becomes an entry with an empty name, and a value
                        // without HasValue is written as an empty string. For example, two format
                        // values, one set to "3" and one unset, produce
                        // [{name:"",value:"3"},{name:"",value:""}].
                        tempSentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized for safe embedding in an HTML attribute, keeping the
                    // format values available on the rendered element.
                    this._lnkAddCreatedByUsers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
 // Clicking the link adds a trigger that opens the Users area's UserSearchView Multiple action in
 // the modal "UserSearchViewModal". The isLeadsManagement argument is set to true, and the
 // callback URL is built from this model key and points back to this controller's
 // AddCreatedByUsers action.
 this._lnkAddCreatedByUsers.OnClick.Add((MVCViewElementOpenPageInModalDialogBoxTrigger) new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "UserSearchViewModal",
	                ScrollBar = false,
	                EscClose = false,
	                ModalClose = true,
	                ShowTitle = true,
	                IframeScrollBar = true,
                    AreaName = "Users",
                    ControllerName = "UserSearchView",
                    ActionName = "Multiple",
                    Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() { Name = "isLeadsManagement", Value = new BooleanValueWrapper(true) }}),
                    CallBackUrl = this.Model.ModelKey.Value.CreateUrl(AREA_NAME, "BuyerDossierWorkspace", "AddCreatedByUsers")
                    
                });
                // The name passed here, "UserSearchView.Multiple", matches the controller and
                // action the modal trigger opens, and the link is handed over together with it.
                GetServiceActionConfiguration(new List<string>{"UserSearchView.Multiple"}, this._lnkAddCreatedByUsers);
                }
        }
        /// <summary>
        /// Initializes the AdvancedSearchColumnThreeElement.
        /// Adds and Initializes the AdvancedSearchColumnThreeElement to the _divAdvancedSearchDiv
        /// </summary>
        public virtual void InitializeAdvancedSearchColumnThreeElement()
        {
                    // _divAdvancedSearchDiv is used as the parent and should be built before this
                    // runs.
                    if ((this._divAdvancedSearchColumnThree == null))
        {
        
    // The field is assigned before any child initializer runs, because each child's ParentElement
    // reads _divAdvancedSearchColumnThree. Calling a child first would leave that child's parent
    // null.
    this._divAdvancedSearchColumnThree =  new MVCViewDiv(){
                Controller = (MVCControllerBase) this,
                Id = "divAdvancedSearchColumnThree",
                CssClass = "AdvancedSearchDiv",
                ParentElement = this._divAdvancedSearchDiv,
                ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                // The children are added in the order status, description, replies number,
                // published by, which is the order they appear in ChildElements. Each Add takes
                // the field the preceding call just filled, and it is not added again if that
                // child already existed.
                InitializeStatusWrapperElement();
                this._divAdvancedSearchColumnThree.ChildElements.Add(this._divStatusWrapper);
                InitializeDescriptionWrapperElement();
                this._divAdvancedSearchColumnThree.ChildElements.Add(this._divDescriptionWrapper);
                InitializeRepliesNumberWrapperElement();
                this._divAdvancedSearchColumnThree.ChildElements.Add(this._divRepliesNumberWrapper);
                InitializePublishedByWrapperElement();
                this._divAdvancedSearchColumnThree.ChildElements.Add(this._divPublishedByWrapper);
                }
        }
        /// <summary>
        /// Initializes the StatusWrapperElement.
        /// Adds and Initializes the StatusWrapperElement to the _divAdvancedSearchColumnThree
        /// </summary>
        public virtual void InitializeStatusWrapperElement()
        {
                    // This follows the same assign-then-populate order as the column div, so the
                    // label and select see this wrapper as their parent.
                    if ((this._divStatusWrapper == null))
        {
        
    this._divStatusWrapper =  new MVCViewDiv(){
                Controller = (MVCControllerBase) this,
                Id = "divStatusWrapper",
                ParentElement = this._divAdvancedSearchColumnThree,
                ChildElements = new MVCViewElementCollection<MVCViewElement>{}
                };
                // The label is added before the select, so it comes first among the wrapper's
                // children.
                InitializeStatusLabelElement();
                this._divStatusWrapper.ChildElements.Add(this._lblStatusLabel);
                InitializeStatusSelectElement();
                this._divStatusWrapper.ChildElements.Add(this._selStatusSelect);
                }
        }
        /// <summary>
        /// Initializes the StatusLabelElement.
        /// Adds and Initializes the StatusLabelElement to the _divStatusWrapper
        /// </summary>
        public virtual void InitializeStatusLabelElement()
        {
                    // The "Status: " text is stored in one wrapper shared by Text, HelpText and
                    // Title.
                    if ((this._lblStatusLabel == null))
        {
            //local variabls
            var helpTextAndTitle = new StringValueWrapper("Status: ");

                
    this._lblStatusLabel =  new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblStatusLabel"){
                Controller = (MVCControllerBase) this,
                Id = "lblStatusLabel",
                CssClass = "AdvancedSearchLabel",
                ParentElement = this._divStatusWrapper,
                HelpText = (IValueWrapper<string>)helpTextAndTitle,
		Title = (IValueWrapper<string>)helpTextAndTitle,
                Text = (IValueWrapper<string>)helpTextAndTitle
                };
                 // Text is read through an MVCViewSpan cast. If it is a format wrapper, its values
                 // are serialized the same way as for the add-user link.
                 if (((MVCViewSpan) this._lblStatusLabel).Text is StringFormatValueWrapper)
                {
                    var tempSentenceValues = new List<object>();

                    var stringFormatValues =  ((MVCViewSpan) this._lblStatusLabel).Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatValues.Values)
                    {
                        tempSentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // This stores the serialized format values on the label as
                    // data-sentencevalues; the attribute is only written when Text is a format
                    // wrapper.
                    this._lblStatusLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                }
        }
        /// <summary>
        /// Initializes the StatusSelectElement.
        /// Adds and Initializes the StatusSelectElement to the _divStatusWrapper
        /// </summary>
        public virtual void InitializeStatusSelectElement()
        {
                    // This runs once, and _divStatusWrapper must already be assigned so that the
                    // select gets a non-null parent.
                    if ((this._selStatusSelect == null))
        {
            //local variabls
            var helpTextAndTitle = new StringValueWrapper("");

                
    // Options come from Model.AllStates. Each option's resource key and text use the state name,
    // and its value is the state's integer, so a state whose numeric value is 3 posts "3". An
    // option is Selected only when StateToSearch has a value equal to that item; if StateToSearch
    // has no value, no option is preselected.
    this._selStatusSelect =  new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkspace.selStatusSelect"){
                Controller = (MVCControllerBase) this,
                Id = "selStatusSelect",
                Name = "selStatusSelect",
                ValueNode = () =>  base.Model.StateToSearch,
                CssClass = "FullWidthSelect",
                ParentElement = this._divStatusWrapper,
                HelpText = (IValueWrapper<string>)helpTextAndTitle,
		Title = (IValueWrapper<string>)helpTextAndTitle,
                LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomRight,
                    ItemCreator =   new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract?>(
                        this.Model.AllStates,
                         itemStatusSelect => new  MVCViewOption("Marketplace.Tendering.BuyerDossierState." + itemStatusSelect.Value.ToString())
                         {
                               Text =    new StringValueWrapper(itemStatusSelect.Value.ToString()),
                               Value = new StringValueWrapper(((int)itemStatusSelect.Value.Value).ToString()),
                               Selected = base.Model.StateToSearch.HasValue && base.Model.StateToSearch.Value.Equals(itemStatusSelect.Value)
                            }
                        )
                 };
// AddIfNew records the screen code prefix used by the option keys at most once, even if the
// initializer logic runs again.
base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerDossierState");
                // As with the tag element, the identifier named "selStatusSelect" is attached only
                // to an existing, enabled StateToSearch node.
                if (!object.ReferenceEquals(base.Model.StateToSearch, null) && base.Model.StateToSearch.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.StateToSearch);
                    nodeIdentifier.Name = "selStatusSelect";
                    base.Model.StateToSearch.NodeId = nodeIdentifier;
                }
                }
        }
        #endregion
    }
}

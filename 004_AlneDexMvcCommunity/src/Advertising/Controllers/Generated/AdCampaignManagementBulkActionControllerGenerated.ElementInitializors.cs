/*
 * Builds, on first use, the search-criteria input controls of the ad campaign bulk-action screen:
 * four text boxes and one drop-down. Each initializer returns at once if its backing field is
 * already set. Otherwise it creates the element and binds it to a node of
 * Model.SearchCriteria.Value, both through a ValueNode delegate and through an initial Value. It
 * then links the node and the element through a named node identifier, attaches a label and stores
 * the element in ViewData under its id. Model.SearchCriteria.Value must be populated before any
 * initializer runs. The two all-words initializers bind to the same model node.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.ReferenceData.Mvc;
    
    /// <summary>
    /// AdCampaignManagementBulkActionControllerGenerated handles the View(s) and users events/triggers on the Client/UI Side, associated to a Model.
    /// </summary>
    /// <remarks>Should act as a backend Controller with all the logic to handle clients events and a number of API options from server side.
    /// This class defines all possible actions and states of objects.
    /// </remarks>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel> {
        
        #region Fields
        #endregion Fields
        
        #region Element Initializors

        /// <summary>
        /// Initialize txtAllWords2Search Element
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            // The null check makes repeated calls harmless: a later call keeps the existing
            // element and ViewData entry, even if the model has changed since the first call.
            if (_txtAllWords2Search == null) {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper strDefaultString = new StringValueWrapper(String.Empty);
                // ValueNode is a delegate, so it reads the node each time it is called, while
                // Value holds the node taken at this moment; MaxLength caps input at 80
                // characters.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Advertising.AdCampaignManagementBulkAction.txtAllWords2Search") {
                    Controller = this,
                    Id="txtAllWords2Search",
                    Name="txtAllWords2Search",
                    ValueNode=delegate (){ return this.Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText=strDefaultString, 
                    Title=strDefaultString, 
                    Value=this.Model.SearchCriteria.Value.AllWords2Search, 
                    MaxLength=80,
                    };
                // The identifier wraps the model node and the node's NodeId points back to it, so
                // the node can be traced to the element named "txtAllWords2Search".
                MVCViewElementNodeIdentifier _txtAllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchNodeIdentifier;
                // The label text lives on the identifier; the MVCViewLabel below takes the same
                // wrapper instance as its Text.
                _txtAllWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel AllWords2SearchLabel = (new MVCViewLabel("Community.Advertising.AdCampaignManagementBulkAction.txtAllWords2Search")
                        {
                            Id="AllWords2SearchLabel",
                            Controller = this,
                            Text = _txtAllWords2SearchNodeIdentifier.Label,
                        });
                this._txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                // The ViewData key matches the element Id, so the view finds the control by its
                // id.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the trigger aimed at the id that GetId returns
                // for "btnGoButton". The advanced box below gets no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// Initialize txtAllWords2SearchAdvanced Element
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            // Same pattern as the basic all-words box, bound to the same AllWords2Search node but
            // under its own field, id and ViewData key.
            if (_txtAllWords2SearchAdvanced == null) {
                StringValueWrapper strDefaultString = new StringValueWrapper(String.Empty);
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Advertising.AdCampaignManagementBulkAction.txtAllWords2SearchAdvanced") {
                    Controller = this,
                    Id="txtAllWords2SearchAdvanced",
                    Name="txtAllWords2SearchAdvanced",
                    ValueNode=delegate (){ return this.Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText=strDefaultString, 
                    Title=strDefaultString, 
                    Value=this.Model.SearchCriteria.Value.AllWords2Search, 
                    MaxLength=80,
                    };
                // This identifier wraps the same node as the basic all-words box.
                MVCViewElementNodeIdentifier _txtAllWords2SearchAdvancedNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // This assignment replaces any NodeId set by InitializeAllWords2SearchElement.
                // After both initializers run, the node points to the identifier of whichever ran
                // last; for example, basic first then advanced leaves it named
                // "txtAllWords2SearchAdvanced".
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedNodeIdentifier;
                _txtAllWords2SearchAdvancedNodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel AllWords2SearchAdvancedLabel = (new MVCViewLabel("Community.Advertising.AdCampaignManagementBulkAction.txtAllWords2SearchAdvanced")
                        {
                            Id="AllWords2SearchAdvancedLabel",
                            Controller = this,
                            Text = _txtAllWords2SearchAdvancedNodeIdentifier.Label,
                        });
                this._txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        /// <summary>
        /// Initialize txtName Element
        /// </summary>
        public virtual void InitializeNameElement() {
            // Same lazy pattern for the campaign name criterion, with MaxLength 100.
            if (_txtName == null) {
                StringValueWrapper strDefaultString = new StringValueWrapper(String.Empty);
                this._txtName = new MVCViewTextBox("Community.Advertising.AdCampaignManagementBulkAction.txtName") {
                    Controller = this,
                    Id="txtName",
                    Name="txtName",
                    ValueNode=delegate (){ return this.Model.SearchCriteria.Value.Name; },
                    HelpText=strDefaultString, 
                    Title=strDefaultString, 
                    Value=this.Model.SearchCriteria.Value.Name, 
                    MaxLength=100,
                    };
                MVCViewElementNodeIdentifier _txtNameNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                _txtNameNodeIdentifier.Name = "txtName";
                this.Model.SearchCriteria.Value.Name.NodeId = _txtNameNodeIdentifier;
                _txtNameNodeIdentifier.Label = new StringValueWrapper("Ad Campaign Name");
                // The label's screen code is under "Community.Advertising.AdCampaignManagement",
                // while the text box's code is under "...AdCampaignManagementBulkAction".
                MVCViewLabel NameLabel = (new MVCViewLabel("Community.Advertising.AdCampaignManagement.txtName")
                        {
                            Id="NameLabel",
                            Controller = this,
                            Text = _txtNameNodeIdentifier.Label,
                        });
                this._txtName.AssociatedLabel = NameLabel;
                ViewData["txtName"] = _txtName;
            }
        }
        /// <summary>
        /// Initialize txtOwnerName Element
        /// </summary>
        public virtual void InitializeOwnerNameElement() {
            // Same lazy pattern for the owner name criterion, with MaxLength 100; its label also
            // uses the AdCampaignManagement screen code.
            if (_txtOwnerName == null) {
                StringValueWrapper strDefaultString = new StringValueWrapper(String.Empty);
                this._txtOwnerName = new MVCViewTextBox("Community.Advertising.AdCampaignManagementBulkAction.txtOwnerName") {
                    Controller = this,
                    Id="txtOwnerName",
                    Name="txtOwnerName",
                    ValueNode=delegate (){ return this.Model.SearchCriteria.Value.OwnerName; },
                    HelpText=strDefaultString, 
                    Title=strDefaultString, 
                    Value=this.Model.SearchCriteria.Value.OwnerName, 
                    MaxLength=100,
                    };
                MVCViewElementNodeIdentifier _txtOwnerNameNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.OwnerName);
                _txtOwnerNameNodeIdentifier.Name = "txtOwnerName";
                this.Model.SearchCriteria.Value.OwnerName.NodeId = _txtOwnerNameNodeIdentifier;
                _txtOwnerNameNodeIdentifier.Label = new StringValueWrapper("Owner");
                MVCViewLabel OwnerNameLabel = (new MVCViewLabel("Community.Advertising.AdCampaignManagement.txtOwnerName")
                        {
                            Id="OwnerNameLabel",
                            Controller = this,
                            Text = _txtOwnerNameNodeIdentifier.Label,
                        });
                this._txtOwnerName.AssociatedLabel = OwnerNameLabel;
                ViewData["txtOwnerName"] = _txtOwnerName;
            }
        }
        /// <summary>
        /// Initialize selTarget Element
        /// </summary>
        public virtual void InitializeTargetElement() {
            // The drop-down is built only once, like the text boxes. Its options are produced by
            // ItemCreator rather than taken from a Value property.
            if (_selTarget == null) {
                StringValueWrapper strDefaultString = new StringValueWrapper(String.Empty);
                // For each entry in Model.AdCampaignTargetTypes, the creator makes an option whose
                // Text is the enum name and whose Value is its Int32 value as a string. An option
                // is selected only when Target has a value equal to that entry. For example, if
                // Target holds the member whose integer is 2, the option with Value "2" is
                // selected; if Target has no value, no option is selected. Each option's screen
                // code is "Community.Advertising.AdCampaignTargetType." plus the enum name.
                this._selTarget = new MVCViewSelect("Community.Advertising.AdCampaignManagementBulkAction.selTarget") {
                    Controller = this,
                    Id="selTarget",
                    Name="selTarget",
                    ValueNode=delegate (){ return this.Model.SearchCriteria.Value.Target; },
                    HelpText=strDefaultString, 
                    Title=strDefaultString, 
                    LoadMSDropdownScript=false,
                    DropDownOrientation=MVCViewEnumDropDownOrientation.EnumValueCaptionAsDisplayName,
                    ItemCreator=new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdCampaignTargetTypeValueNode,AdCampaignTargetTypeDataContract?>(this.Model.AdCampaignTargetTypes, delegate(AdCampaignTargetTypeValueNode itemTarget) { return new MVCViewOption("Community.Advertising.AdCampaignTargetType." + itemTarget.Value.ToString()) { Text=new StringValueWrapper(itemTarget.Value.ToString()), Value=new StringValueWrapper(((Int32)itemTarget.Value).ToString()), Selected=this.Model.SearchCriteria.Value.Target.Value.HasValue && this.Model.SearchCriteria.Value.Target.Value.Equals(itemTarget.Value) }; })
                    };
                // Registers the target-type screen code used by the option captions. AddIfNew
                // means a repeated registration adds no duplicate.
                this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdCampaignTargetType");
                // The identifier links the Target node to the element named "selTarget", as the
                // text boxes do for their nodes.
                MVCViewElementNodeIdentifier _selTargetNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Target);
                _selTargetNodeIdentifier.Name = "selTarget";
                this.Model.SearchCriteria.Value.Target.NodeId = _selTargetNodeIdentifier;
                _selTargetNodeIdentifier.Label = new StringValueWrapper("Target");
                MVCViewLabel TargetLabel = (new MVCViewLabel("Community.Advertising.AdCampaignManagement.selTarget")
                        {
                            Id="TargetLabel",
                            Controller = this,
                            Text = _selTargetNodeIdentifier.Label,
                        });
                this._selTarget.AssociatedLabel = TargetLabel;
                // The element is stored under "selTarget", the same key as its Id.
                ViewData["selTarget"] = _selTarget;
            }
        }
        #endregion Element Initializors
    }
}

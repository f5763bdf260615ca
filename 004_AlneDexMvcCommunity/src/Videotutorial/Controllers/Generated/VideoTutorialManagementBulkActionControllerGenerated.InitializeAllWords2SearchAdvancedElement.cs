/*
 * Builds the search-criteria inputs of the video tutorial bulk-action screen: four text boxes and
 * one state dropdown, each bound to a property of Model.SearchCriteria.Value. Every Initialize
 * method follows the same path. It checks its backing field, builds the element, stores it in the
 * field, links the model node to a new node identifier that carries the label text, attaches a
 * label element, and publishes the element into ViewData under its name.
 * Model.SearchCriteria.Value must be populated before any call, because each method reads it at
 * once. The methods do not depend on each other and may run in any order.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Videotutorial.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	public  abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the "all words" text box once per controller instance; MaxLength is 80 here,
        /// while the other text boxes below allow 100.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes repeat calls do nothing, so the element, the ViewData entry and
            // the node's NodeId keep whatever the first call set, even if Model changes
            // afterwards.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title, so the
                // element starts with no help text and no title.
                IValueWrapper<string> commonEmpty = new StringValueWrapper("");


                VideoTutorialManagementBulkActionControllerGenerated controller = this;
                // ValueNode is a lambda and reads Model each time it is invoked, but Value is read
                // once here. A model swapped in later is seen through ValueNode only. The
                // constructor key is the screen prefix plus the element name, and the label below
                // reuses the same key.
                MVCViewTextBox element = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = commonEmpty, Title = commonEmpty, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80
                };



                // The controller local is just this, so this sets the field that the null check
                // above tests.
                controller._txtAllWords2SearchAdvanced = element;

                MVCViewElementNodeIdentifier nodeIdentifier = null;

                // The identifier wraps the model node, and the next line points the node back at
                // the identifier, giving a two-way link between model and view element. The
                // identifier's Name equals the element's Id and Name.
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2SearchAdvanced" };
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;

                // This wrapper instance also becomes the label's Text below, so both hold the same
                // object.
                nodeIdentifier.Label = new StringValueWrapper("...all these words");

                MVCViewLabel label = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtAllWords2SearchAdvanced")
                 {
                     Id = "AllWords2SearchAdvancedLabel",
                     Controller = this,
                     Text = nodeIdentifier.Label
                 };

                // The label is reached through the element rather than through ViewData, which
                // holds only the element.
                _txtAllWords2SearchAdvanced.AssociatedLabel = label;

                // The ViewData key equals the element's Name, so a view can look the element up by
                // its field name.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        /// <summary>
        /// Same steps as the method above, for the PageId criterion, with MaxLength 100 and the
        /// label text "PageId".
        /// </summary>
        public virtual void InitializePageIdElement()
        {
            if (_txtPageId == null)
            {
                IValueWrapper<string> commonEmpty = new StringValueWrapper("");


                VideoTutorialManagementBulkActionControllerGenerated controller = this;
                MVCViewTextBox element = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagementBulkAction.txtPageId")
                {
                    Controller = this, Id = "txtPageId", Name = "txtPageId",
                    ValueNode = () => Model.SearchCriteria.Value.PageId, HelpText = commonEmpty, Title = commonEmpty, Value = Model.SearchCriteria.Value.PageId, MaxLength = 100
                };



                controller._txtPageId = element;

                MVCViewElementNodeIdentifier nodeIdentifier = null;

                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PageId) { Name = "txtPageId" };
				Model.SearchCriteria.Value.PageId.NodeId = nodeIdentifier;

                nodeIdentifier.Label = new StringValueWrapper("PageId");

                MVCViewLabel label = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtPageId")
                 {
                     Id = "PageIdLabel",
                     Controller = this,
                     Text = nodeIdentifier.Label
                 };

                _txtPageId.AssociatedLabel = label;

                ViewData["txtPageId"] = _txtPageId;
            }
        }
        /// <summary>
        /// Same steps for the Message criterion, with MaxLength 100 and the label text "Message".
        /// </summary>
        public virtual void InitializeMessageElement()
        {
            if (_txtMessage == null)
            {
                IValueWrapper<string> commonEmpty = new StringValueWrapper("");


                VideoTutorialManagementBulkActionControllerGenerated controller = this;
                MVCViewTextBox element = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagementBulkAction.txtMessage")
                {
                    Controller = this, Id = "txtMessage", Name = "txtMessage",
                    ValueNode = () => Model.SearchCriteria.Value.Message, HelpText = commonEmpty, Title = commonEmpty, Value = Model.SearchCriteria.Value.Message, MaxLength = 100
                };



                controller._txtMessage = element;

                MVCViewElementNodeIdentifier nodeIdentifier = null;

                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Message) { Name = "txtMessage" };
				Model.SearchCriteria.Value.Message.NodeId = nodeIdentifier;

                nodeIdentifier.Label = new StringValueWrapper("Message");

                MVCViewLabel label = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtMessage")
                 {
                     Id = "MessageLabel",
                     Controller = this,
                     Text = nodeIdentifier.Label
                 };

                _txtMessage.AssociatedLabel = label;

                ViewData["txtMessage"] = _txtMessage;
            }
        }
        /// <summary>
        /// Builds the state dropdown. Unlike the text boxes, no Value is set; the current state
        /// shows only through the Selected flag of each option.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                IValueWrapper<string> commonEmpty = new StringValueWrapper("");


                VideoTutorialManagementBulkActionControllerGenerated controller = this;
                // The ItemCreator makes one option per entry of Model.BaseStates. Each option's
                // key is "CommonLibrary.Common.BaseState." plus the state's name, its Text is that
                // name, and its Value is the state's integer. A state whose integer is 2 gets the
                // Value "2". An option is marked Selected only when SearchCriteria.State has a
                // value equal to that entry, so with no state set, no option is selected.
                MVCViewSelect element = new MVCViewSelect("Community.Videotutorial.VideoTutorialManagementBulkAction.selState")
                {
                    Controller = this, Id = "selState", Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State, HelpText = commonEmpty, Title = commonEmpty,LoadMSDropdownScript=false,DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode,Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString()){ Text = new StringValueWrapper(itemState.Value.ToString()), Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()), Selected = (Model.SearchCriteria.Value.State.HasValue ? Model.SearchCriteria.Value.State.Value.Equals(itemState.Value) : false) })
                };



                controller._selState = element;

                // This runs only on the first build, because it sits inside the null check. It
                // registers the screen code that matches the prefix of the option keys above.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                MVCViewElementNodeIdentifier nodeIdentifier = null;

                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State) { Name = "selState" };
				// This gives the State node the same back link to its identifier that the text
				// boxes give their nodes.
				Model.SearchCriteria.Value.State.NodeId = nodeIdentifier;

                nodeIdentifier.Label = new StringValueWrapper("State");

                MVCViewLabel label = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.selState")
                 {
                     Id = "StateLabel",
                     Controller = this,
                     Text = nodeIdentifier.Label
                 };

                _selState.AssociatedLabel = label;

                ViewData["selState"] = _selState;
            }
        }
        /// <summary>
        /// Same steps for the Language criterion, with MaxLength 100 and the label text "Language".
        /// </summary>
        public virtual void InitializeLanguageElement()
        {
            if (_txtLanguage == null)
            {
                IValueWrapper<string> commonEmpty = new StringValueWrapper("");


                VideoTutorialManagementBulkActionControllerGenerated controller = this;
                MVCViewTextBox element = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagementBulkAction.txtLanguage")
                {
                    Controller = this, Id = "txtLanguage", Name = "txtLanguage",
                    ValueNode = () => Model.SearchCriteria.Value.Language, HelpText = commonEmpty, Title = commonEmpty, Value = Model.SearchCriteria.Value.Language, MaxLength = 100
                };



                controller._txtLanguage = element;

                MVCViewElementNodeIdentifier nodeIdentifier = null;

                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Language) { Name = "txtLanguage" };
				Model.SearchCriteria.Value.Language.NodeId = nodeIdentifier;

                nodeIdentifier.Label = new StringValueWrapper("Language");

                MVCViewLabel label = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtLanguage")
                 {
                     Id = "LanguageLabel",
                     Controller = this,
                     Text = nodeIdentifier.Label
                 };

                _txtLanguage.AssociatedLabel = label;

                // After this call, the element is available to the view under "txtLanguage", like
                // the other four elements under their own names.
                ViewData["txtLanguage"] = _txtLanguage;
            }
        }
    }
}

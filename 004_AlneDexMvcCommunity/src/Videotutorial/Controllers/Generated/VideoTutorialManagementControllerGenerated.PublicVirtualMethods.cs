/*
 * Builds on demand the view elements of the search form, four text boxes and one drop-down, each
 * bound to a node of Model.SearchCriteria.Value. Each method creates its element only while its
 * backing field is null. It then links the model node back to the element through a labelled node
 * identifier, attaches a label element and stores the element in ViewData under its id.
 * Model.SearchCriteria must already be populated before any call, since every method reads its
 * nodes straight away.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Attachment;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Validation;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.References;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Document;
using Fenlalio.CommonLibrary.Common.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
	{
		#region Public Virtual Methods

		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// The null check lets the method be called more than once per controller instance:
			// later calls leave the existing element, its label and its ViewData entry as they
			// are.
			if (_txtAllWords2SearchAdvanced == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both start blank and any
				// change to it shows in both.
				StringValueWrapper txtAllWords2SearchAdvancedStringValueWrapper = new StringValueWrapper("");
				// The string argument is the element's screen code, while Id and Name both match
				// the ViewData key set at the end of the method.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this
					, Id = "txtAllWords2SearchAdvanced"
					, Name = "txtAllWords2SearchAdvanced"
					, ValueNode = () =>
					{
						// ValueNode is a delegate, so it reads SearchCriteria each time it is
						// invoked, whereas Value holds the node that was current at construction;
						// if SearchCriteria is replaced later, the two can differ.
						return Model.SearchCriteria.Value.AllWords2Search;
					}
					, HelpText = txtAllWords2SearchAdvancedStringValueWrapper
					, Title = txtAllWords2SearchAdvancedStringValueWrapper
					, Value = Model.SearchCriteria.Value.AllWords2Search
					, MaxLength = 80
				};
				// The identifier wraps the same model node and is then stored back as that node's
				// NodeId, so the node can be traced to the element named
				// "txtAllWords2SearchAdvanced".
				var txtAllWords2SearchAdvancedNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchAdvancedNodeId.Name = "txtAllWords2SearchAdvanced";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNodeId;
				// The label text is held on the node identifier, and the label element below
				// reuses that same wrapper instance as its Text.
				txtAllWords2SearchAdvancedNodeId.Label = new StringValueWrapper("...all these words");
				var txtAllWords2SearchAdvancedAssociatedLabel = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagement.txtAllWords2SearchAdvanced"){
					Id = "AllWords2SearchAdvancedLabel"
					, Controller = this
					, Text = txtAllWords2SearchAdvancedNodeId.Label
				};
				_txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedAssociatedLabel;
				// The view finds the element by this key; if this method has not run, the key is
				// absent from ViewData.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Same pattern as the search-words box, bound to SearchCriteria.PageId with a
		/// 100-character limit.
		/// </summary>
		public virtual void InitializePageIdElement()
		{
			if (_txtPageId == null)
			{
				StringValueWrapper txtPageIdStringValueWrapper = new StringValueWrapper("");
				_txtPageId = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagement.txtPageId")
				{
					Controller = this
					, Id = "txtPageId"
					, Name = "txtPageId"
					, ValueNode = () =>
					{
						return Model.SearchCriteria.Value.PageId;
					}
					, HelpText = txtPageIdStringValueWrapper
					, Title = txtPageIdStringValueWrapper
					, Value = Model.SearchCriteria.Value.PageId
					, MaxLength = 100
				};
				// Linking PageId to its identifier gives the node the element name "txtPageId".
				var txtPageIdNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PageId);
				txtPageIdNodeId.Name = "txtPageId";
				Model.SearchCriteria.Value.PageId.NodeId = txtPageIdNodeId;
				txtPageIdNodeId.Label = new StringValueWrapper("PageId");
				var txtPageIdAssociatedLabel = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtPageId"){
					Id = "PageIdLabel"
					, Controller = this
					, Text = txtPageIdNodeId.Label
				};
				_txtPageId.AssociatedLabel = txtPageIdAssociatedLabel;
				ViewData["txtPageId"] = _txtPageId;
			}
		}

		/// <summary>
		/// Same pattern again, bound to SearchCriteria.Message with a 100-character limit.
		/// </summary>
		public virtual void InitializeMessageElement()
		{
			if (_txtMessage == null)
			{
				StringValueWrapper txtMessageStringValueWrapper = new StringValueWrapper("");
				_txtMessage = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagement.txtMessage")
				{
					Controller = this
					, Id = "txtMessage"
					, Name = "txtMessage"
					, ValueNode = () =>
					{
						return Model.SearchCriteria.Value.Message;
					}
					, HelpText = txtMessageStringValueWrapper
					, Title = txtMessageStringValueWrapper
					, Value = Model.SearchCriteria.Value.Message
					, MaxLength = 100
				};
				var txtMessageNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Message);
				txtMessageNodeId.Name = "txtMessage";
				// After this assignment the Message node carries the identifier named
				// "txtMessage".
				Model.SearchCriteria.Value.Message.NodeId = txtMessageNodeId;
				txtMessageNodeId.Label = new StringValueWrapper("Message");
				var txtMessageAssociatedLabel = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtMessage"){
					Id = "MessageLabel"
					, Controller = this
					, Text = txtMessageNodeId.Label
				};
				_txtMessage.AssociatedLabel = txtMessageAssociatedLabel;
				ViewData["txtMessage"] = _txtMessage;
			}
		}

		/// <summary>
		/// Builds a drop-down rather than a text box, so it has no Value or MaxLength; its options
		/// come from Model.BaseStates.
		/// </summary>
		public virtual void InitializeStateElement()
		{
			// As with the text boxes, the options are generated only on the first call and are not
			// rebuilt from later changes to Model.BaseStates through this method.
			if (_selState == null)
			{
				StringValueWrapper selStateStringValueWrapper = new StringValueWrapper("");
				_selState = new MVCViewSelect("Community.Videotutorial.VideoTutorialManagement.selState")
				{
					Controller = this
					, Id = "selState"
					, Name = "selState"
					, ValueNode = () =>
					{
						return Model.SearchCriteria.Value.State;
					}
					, HelpText = selStateStringValueWrapper
					, Title = selStateStringValueWrapper
					, LoadMSDropdownScript = false
					, DropDownOrientation = MVCViewEnumDropDownOrientation.Down
					, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState =>
					{
						return new MVCViewOption("CommonLibrary.Common.BaseState." + (itemState.Value.ToString()))
						{
							// Text shows the state's name while Value posts its underlying
							// integer; for a state whose integer value is 2, the option posts "2".
							// An option is selected only when the criteria State has a value equal
							// to that item, so with no State set no option is preselected.
							Text = new StringValueWrapper(itemState.Value.ToString()),
							Value = new StringValueWrapper(((int)itemState.Value.Value).ToString())
							, Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
						};
					})
				};
				// The BaseState prefix used in every option code is recorded in
				// IncludedScreenCodes alongside this controller's own codes.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				var selStateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				selStateNodeId.Name = "selState";
				// The State node is tied to the select's identifier in the same way as the
				// text-box nodes.
				Model.SearchCriteria.Value.State.NodeId = selStateNodeId;
				selStateNodeId.Label = new StringValueWrapper("State");
				var selStateAssociatedLabel = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.selState"){
					Id = "StateLabel"
					, Controller = this
					, Text = selStateNodeId.Label
				};
				_selState.AssociatedLabel = selStateAssociatedLabel;
				ViewData["selState"] = _selState;
			}
		}

		/// <summary>
		/// Same text-box pattern, bound to SearchCriteria.Language with a 100-character limit.
		/// </summary>
		public virtual void InitializeLanguageElement()
		{
			if (_txtLanguage == null)
			{
				StringValueWrapper txtLanguageStringValueWrapper = new StringValueWrapper("");
				_txtLanguage = new MVCViewTextBox("Community.Videotutorial.VideoTutorialManagement.txtLanguage")
				{
					Controller = this
					, Id = "txtLanguage"
					, Name = "txtLanguage"
					, ValueNode = () =>
					{
						return Model.SearchCriteria.Value.Language;
					}
					, HelpText = txtLanguageStringValueWrapper
					, Title = txtLanguageStringValueWrapper
					, Value = Model.SearchCriteria.Value.Language
					, MaxLength = 100
				};
				var txtLanguageNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Language);
				txtLanguageNodeId.Name = "txtLanguage";
				// The Language node now carries the identifier named "txtLanguage", whose label
				// reads "Language".
				Model.SearchCriteria.Value.Language.NodeId = txtLanguageNodeId;
				txtLanguageNodeId.Label = new StringValueWrapper("Language");
				var txtLanguageAssociatedLabel = new MVCViewLabel("Community.Videotutorial.VideoTutorialManagementBulkAction.txtLanguage"){
					Id = "LanguageLabel"
					, Controller = this
					, Text = txtLanguageNodeId.Label
				};
				_txtLanguage.AssociatedLabel = txtLanguageAssociatedLabel;
				// Registered last, after its label is attached, so what is stored under
				// "txtLanguage" already has its AssociatedLabel set.
				ViewData["txtLanguage"] = _txtLanguage;
			}
		}

		#endregion Public Virtual Methods
	}
}

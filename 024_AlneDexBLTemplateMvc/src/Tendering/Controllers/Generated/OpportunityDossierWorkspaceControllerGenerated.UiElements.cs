/*
 * Builds part of an advanced-search view tree for the workspace: a "to" date box, a "to" separator
 * label, and a "replied by" block made of a label, a tag list of chosen users and a link that
 * opens a user search dialog. Each Initialize method creates its element only once, guarded by a
 * null check on its backing field, and links it to a parent element field and to model nodes.
 * Container methods call their child initializers and then add the resulting fields to
 * ChildElements, so InitializeRepliedByWrapperElement builds the whole replied-by subtree in one
 * call.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.DocumentsManager.Managers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.Helpers;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Tendering;
	using AlneDex.CommonBusiness.Services.Contracts;
	using Fenlalio.BI.MvcLib.Controllers;
	using Fenlalio.ReferenceData.Mvc.Managers;
	using AlneDex.Mvc.Marketplace.Managers;
	using AlneDex.Mvc.Community.Managers;
	using AlneDex.Mvc.Marketplace.References.Models;
	using AlneDex.Mvc.Marketplace.References.Models.Generated;

	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
	{
		#region UI Elements

		/// <summary>
		/// Lazily creates the date-time box bound to Model.CreateDateToToSearch. ValueNode is a
		/// delegate that reads the model when it is evaluated, while Value stores the node held at
		/// creation time. ParentElement takes whatever _divDate2 holds at that moment, so a null
		/// parent stays null.
		/// </summary>
		public virtual void InitializeCreateDateToBoxElement()
		{
			if(_dtmbCreateDateToBox == null)
			{
				// One empty wrapper serves as both help text and title, so the box shows no
				// description.
				var noDescription = new StringValueWrapper("");
				_dtmbCreateDateToBox = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspace.dtmbCreateDateToBox")
				{
					Controller = this,
					Id = "dtmbCreateDateToBox",
					Name = "dtmbCreateDateToBox",
					ValueNode = () => Model.CreateDateToToSearch,
					CssClass = "HalfWidthDateTimeBox",
					ParentElement = this._divDate2,
					HelpText = noDescription,
					Title = noDescription,
					Value = Model.CreateDateToToSearch,
				};
				 
				this._dtmbCreateDateToBox.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:80%");
				// The working-hours check runs once, here, with the element and the key
				// "Model_CreateDateToToSearch"; its result is stored as a fixed boolean wrapper
				// and is not re-evaluated later.
				this._dtmbCreateDateToBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbCreateDateToBox, "Model_CreateDateToToSearch"));
			
				// A node identifier is attached only when the model node exists and is enabled; a
				// null or disabled node keeps its current NodeId. The "_txt" suffix gives this
				// node a different name from the element id.
				if(!object.ReferenceEquals(Model.CreateDateToToSearch, null) && Model.CreateDateToToSearch.IsEnabled)
				{
					var repId = new MVCViewElementNodeIdentifier(Model.CreateDateToToSearch);
					repId.Name = "dtmbCreateDateToBox_txt";
					Model.CreateDateToToSearch.NodeId = repId;
				}
			}
		}
		
		public virtual void InitializeDateSeparatorElement()
		{
			if(_lblDateSeparator == null)
			{
				var noDescription = new StringValueWrapper("to");
				_lblDateSeparator = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblDateSeparator")
				{
					Controller = this,
					Id = "lblDateSeparator",
					CssClass = "AdvancedSearchLabelInsideDateTimeBox",
					ParentElement = this._divDatesDiv,
					HelpText = noDescription,
					Title = noDescription,
					Text = noDescription,
				};
				 
				// If the label text is a format wrapper, each format value is turned into a {key,
				// value} pair with an empty key, and a value that is missing becomes an empty
				// string. For example, values "a" and one without a value give
				// [{key:"",value:"a"},{key:"",value:""}]. The pairs are serialized into the
				// data-sentencevalues attribute.
				if(this._lblDateSeparator.Text is StringFormatValueWrapper)
				{
					List<object> lblDateSeparatorTranslationValues = new List<object>();
					foreach(IValueWrapper<string> lblDateSeparatorTranslationValue in ((StringFormatValueWrapper)this._lblDateSeparator.Text).Values)
					{
						lblDateSeparatorTranslationValues.Add(new
						{
							key = string.Empty,
							value = lblDateSeparatorTranslationValue.HasValue ? lblDateSeparatorTranslationValue.Value : string.Empty
						});
					}
					this._lblDateSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDateSeparatorTranslationValues);
				}
				this._lblDateSeparator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right");
			
			}
		}
		
		/// <summary>
		/// Builds the replied-by block. The wrapper field is assigned before the child initializers
		/// run, so the label and inner div created by those calls get this wrapper as their
		/// ParentElement. If the child fields already exist, they are reused with whatever parent
		/// they had before.
		/// </summary>
		public virtual void InitializeRepliedByWrapperElement()
		{
			if(_divRepliedByWrapper == null)
			{
				_divRepliedByWrapper = new MVCViewDiv
				{
					Controller = this,
					Id = "divRepliedByWrapper",
					ParentElement = this._divAdvancedSearchColumnOne,
				};
				 
				this._divRepliedByWrapper.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top:35px;*margin-top:0px;");
			
				// Any existing child collection is replaced. The order of the Add calls sets the
				// child order: the label first, then the div that holds the tag list and the link.
				this._divRepliedByWrapper.ChildElements = new MVCViewElementCollection();
				InitializeRepliedByLabelElement();
				this._divRepliedByWrapper.ChildElements.Add(_lblRepliedByLabel);
				InitializeRepliedByDivElement();
				this._divRepliedByWrapper.ChildElements.Add(_divRepliedByDiv);
			}
		}
		
		public virtual void InitializeRepliedByLabelElement()
		{
			if(_lblRepliedByLabel == null)
			{
				var noDescription = new StringValueWrapper("Replied By: ");
				_lblRepliedByLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblRepliedByLabel")
				{
					Controller = this,
					Id = "lblRepliedByLabel",
					CssClass = "AdvancedSearchLabel",
					ParentElement = this._divRepliedByWrapper,
					HelpText = noDescription,
					Title = noDescription,
					Text = noDescription,
				};
				 
				if(this._lblRepliedByLabel.Text is StringFormatValueWrapper)
				{
					List<object> lblRepliedByLabelTranslationValues = new List<object>();
					foreach(IValueWrapper<string> lblRepliedByLabelTranslationValue in ((StringFormatValueWrapper)this._lblRepliedByLabel.Text).Values)
					{
						lblRepliedByLabelTranslationValues.Add(new
						{
							key = string.Empty,
							value = lblRepliedByLabelTranslationValue.HasValue ? lblRepliedByLabelTranslationValue.Value : string.Empty
						});
					}
					this._lblRepliedByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblRepliedByLabelTranslationValues);
				}
			}
		}
		
		/// <summary>
		/// Builds the inner div. It follows the same pattern as the wrapper: the field is set first
		/// so that the tag and the link get it as their parent, then they are added in that order.
		/// </summary>
		public virtual void InitializeRepliedByDivElement()
		{
			if(_divRepliedByDiv == null)
			{
				_divRepliedByDiv = new MVCViewDiv
				{
					Controller = this,
					Id = "divRepliedByDiv",
					ParentElement = this._divRepliedByWrapper,
				};
				 
				this._divRepliedByDiv.ChildElements = new MVCViewElementCollection();
				InitializeRepliedByTagElement();
				this._divRepliedByDiv.ChildElements.Add(_tagRepliedByTag);
				InitializeAddRepliedByUsersElement();
				this._divRepliedByDiv.ChildElements.Add(_lnkAddRepliedByUsers);
			}
		}
		
		public virtual void InitializeRepliedByTagElement()
		{
			if(_tagRepliedByTag == null)
			{
				var noDescription = new StringValueWrapper("");
				// Tag items come from Model.RepliedByUserList. Each item shows the user's
				// DisplayName, carries the UserCode as its value, and routes removal to this
				// controller's DeleteRepliedByUser action with the current context URL and model
				// key. The area and controller names are read once, when each item is created.
				_tagRepliedByTag = new MVCViewTag("BusinessLine.Tendering.OpportunityDossierWorkspace.tagRepliedByTag")
				{
					Controller = this,
					Id = "tagRepliedByTag",
					ValueNode = () => Model.SelectedRepliedByUser,
					ParentElement = this._divRepliedByDiv,
					HelpText = noDescription,
					Title = noDescription,
					ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<UserRefModelValueNode, UserRefModel>(Model.RepliedByUserList, new MVCViewTagItemValueNodeCreator<UserRefModelValueNode, UserRefModel>(item => new MVCViewTagItem
					{
						Span = item.Value.DisplayName,
						Value = item.Value.UserCode,
						AreaName = new StringValueWrapper(AreaName),
						Controller = new StringValueWrapper(ControllerName),
						Action = new StringValueWrapper("DeleteRepliedByUser"),
						ContextUrl = CurrentContextUrl,
						ModelKey = new StringValueWrapper(ModelKey.Value),
					})),
				};
				 
				// Unlike the date box, the identifier name here has no "_txt" suffix and matches
				// the element id.
				if(!object.ReferenceEquals(Model.SelectedRepliedByUser, null) && Model.SelectedRepliedByUser.IsEnabled)
				{
					var repId = new MVCViewElementNodeIdentifier(Model.SelectedRepliedByUser);
					repId.Name = "tagRepliedByTag";
					Model.SelectedRepliedByUser.NodeId = repId;
				}
			}
		}
		
		/// <summary>
		/// Creates the "Add user" link. Its click opens a modal user search, and the chosen users
		/// come back through a callback to this controller.
		/// </summary>
		public virtual void InitializeAddRepliedByUsersElement()
		{
			if(_lnkAddRepliedByUsers == null)
			{
				var noDescription = new StringValueWrapper("Add user");
				_lnkAddRepliedByUsers = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.lnkAddRepliedByUsers")
				{
					Controller = this,
					Id = "lnkAddRepliedByUsers",
					CssClass = "FenlalioBlueButton ActionLink",
					ParentElement = this._divRepliedByDiv,
					HelpText = noDescription,
					Title = noDescription,
					Text = noDescription,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				 
				if(this._lnkAddRepliedByUsers.Text is StringFormatValueWrapper)
				{
					List<object> lnkAddRepliedByUsersTranslationValues = new List<object>();
					foreach(IValueWrapper<string> lnkAddRepliedByUsersTranslationValue in ((StringFormatValueWrapper)this._lnkAddRepliedByUsers.Text).Values)
					{
						lnkAddRepliedByUsersTranslationValues.Add(new
						{
							key = string.Empty,
							value = lnkAddRepliedByUsersTranslationValue.HasValue ? lnkAddRepliedByUsersTranslationValue.Value : string.Empty
						});
					}
					this._lnkAddRepliedByUsers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAddRepliedByUsersTranslationValues);
				}
				
			
				// Adds a click trigger that opens the Users area's UserSearchView "Multiple"
				// action in the modal "UserSearchViewModal", passing isLeadsManagement=true. The
				// Escape key does not close the dialog, while ModalClose is enabled. The callback
				// URL is built from this model's key and points to AddRepliedByUsers on this
				// controller, so the selection is tied to the current workspace model.
				this._lnkAddRepliedByUsers.OnClick.Add(base.SetTrigger<MVCViewElementOpenPageInModalDialogBoxTrigger>(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
					Arguments = new MVCViewArgumentCollection(
						new[] 
						{
							new MVCViewArgument
							{
								Name = "isLeadsManagement", 
								Value = new BooleanValueWrapper(true),
							},
						}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "OpportunityDossierWorkspace", "AddRepliedByUsers", false),
				}));
				// Passes the action key "UserSearchView.Multiple" and the link to
				// GetServiceActionConfiguration, after the click trigger has been attached.
				GetServiceActionConfiguration(new[] { "UserSearchView.Multiple" }, this._lnkAddRepliedByUsers);
			}
		}

		#endregion
	}
}
#pragma warning restore 1591

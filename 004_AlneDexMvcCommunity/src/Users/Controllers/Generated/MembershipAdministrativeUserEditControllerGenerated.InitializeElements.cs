/*
 * Builds the element tree for the membership administrative-user edit screen and wires its toolbar
 * actions. InitializeElements runs the base setup, then the main form, then a post-initialization
 * hook. Each Initialize...Element method creates its element only while its backing field is still
 * null, sets Controller, Id and ParentElement, then calls its children's initializers and adds the
 * children to its own collections, so a parent exists before its children read it. The select
 * binds to the membership's administrative-user node and lists the model's administrative modes.
 * The toolbar row carries a Cancel link on the left, and Save and Close buttons on the right.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Dynamic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using System.Globalization;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class MembershipAdministrativeUserEditControllerGenerated: CommunityControllerBase<MembershipAdministrativeUserEditModel>
	{
		#region InitializeElements
		
		/// <summary>
		/// The base setup runs first and OnAfterInitializeElements runs last, so a hook override
		/// sees every element already built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		#endregion
		
		#region InitializeMainForm

		/// <summary>
		/// ParentElement takes the div field's value at construction time, so that div must already
		/// be initialized or the select gets no parent. Options come from
		/// Model.AdministrativeModes. Each option's text is the enum name and its value is the
		/// enum's underlying integer in invariant culture, so a member whose value is 2 posts "2".
		/// An option is selected only when the bound node has a value equal to that item.
		/// </summary>
		public virtual void InitializeAdministrativeModesSelectP2GenElement()
		{
			if(this._selAdministrativeModesSelectP2Gen == null)
			{
				this._selAdministrativeModesSelectP2Gen = new MVCViewSelect("Community.Users.MembershipAdministrativeUserEdit.selAdministrativeModesSelectP2Gen") 
				{
					Controller = this, 
					Id = "selAdministrativeModesSelectP2Gen",
					Name = "selAdministrativeModesSelectP2Gen",
					ValueNode = () => this.Model.Membership.Value.AdministrativeUser,
				ParentElement = this._divAUALTblAUALTTrAUALTR2TdAUALTR2C2,
				HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), LoadMSDropdownScript = false,DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdministrativeModesValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract?>(base.Model.AdministrativeModes, itemAdministrativeModesSelect =>
						new MVCViewOption("CommonLibrary.Common.AdministrativeModes." + itemAdministrativeModesSelect.Value.ToString())
						{
							Text = new StringValueWrapper(itemAdministrativeModesSelect.Value.ToString()),
							Value = new StringValueWrapper(((int)itemAdministrativeModesSelect.Value.Value).ToString(CultureInfo.InvariantCulture)),
							Selected = this.Model.Membership.Value.AdministrativeUser.HasValue && this.Model.Membership.Value.AdministrativeUser.Value.Equals(itemAdministrativeModesSelect.Value)
						}
					)};

				// AddIfNew registers the screen-code prefix that every option identifier above
				// begins with, and adds it only once however often this runs.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.AdministrativeModes");
				// A node identifier is attached only when a membership exists, its
				// administrative-user node is not null and the node is enabled. A disabled or
				// absent node keeps whatever NodeId it had.
				if(this.Model.Membership.HasValue && !ReferenceEquals(this.Model.Membership.Value.AdministrativeUser, null) &&  this.Model.Membership.Value.AdministrativeUser.IsEnabled )
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Membership.Value.AdministrativeUser);
					nodeIdentifier.Name = "selAdministrativeModesSelectP2Gen";
					this.Model.Membership.Value.AdministrativeUser.NodeId = nodeIdentifier;
				}
			}
			
		}
		/// <summary>
		/// The row holds a single cell, which in turn holds only the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (this._frmMainFormTblMainTableTrRow3 == null)
			{
				this._frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null) 
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = this._frmMainFormTblMainTable
				};
				// The collection must exist before the child is added below, since Add is called
				// on it directly.
				this._frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

				this.InitializeMainFormMainTableRow3Cell1Element();
				this._frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = this._frmMainFormTblMainTableTrRow3
				};
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection();

				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}
		/// <summary>
		/// DefaultSelected and Selected are copied from _tdCell112TbToolBar when this runs. That
		/// field must already be set, or the member access throws. The translation function returns
		/// the folder label unchanged.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<MembershipAdministrativeUserEditControllerGenerated.ToolBarEnum>("") 
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1,
					DefaultSelected = this._tdCell112TbToolBar.DefaultSelected,
					Selected = this._tdCell112TbToolBar.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();

				// The order of these Add calls sets the on-screen order: Cancel alone on the left,
				// then Save followed by Close on the right.
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();

				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);

				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs after all three children are attached, so an override can inspect
				// or reorder them.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveElement()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave = new MVCViewButton(null) 
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
					HelpText = this.InitializePerspectivePlaceholderHelpText("SaveText"), Title = this.InitializePerspectivePlaceholderToolTip("SaveText")
				};
				// The button text, help text and tooltip all resolve from the same "SaveText"
				// placeholder key.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave.Text = this.InitializePerspectivePlaceholderValue("SaveText", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
				this.InitializePerspectivePlaceholderValue("SaveText", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
 

				// Clicking posts the form through Ajax to this controller's Save action in the
				// same area. The form is submitted (not bypassed) and blocked while the request
				// runs.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,
						BlockForm = true
					});
 

				// Associates the button with the configuration for the
				// MembershipAdministrativeUserEdit.Save service action.
				this.GetServiceActionConfiguration(new string[]{"MembershipAdministrativeUserEdit.Save"}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
			{
				var strValueWrapper_ClosePopUp = "Close";
				// Visibility is a delegate, read whenever it is evaluated rather than fixed now.
				// The button shows when the view is displayed as a popup or when this is a support
				// controller. The help text and the text share the literal "Close".
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Users.MembershipAdministrativeUserEdit.tdCell112_tbToolBar_btnClosePopUp") 
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
				HelpText = new StringValueWrapper(strValueWrapper_ClosePopUp), Text = new StringValueWrapper(strValueWrapper_ClosePopUp) };

				// Runs only when the text is a format wrapper. Each chunk becomes an object with
				// an empty id and its value as label, or an empty label when the chunk has no
				// value. The list is serialized into the data-sentencevalues attribute.
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var valueWrapperChunks = new List<object>();
					var formatVW = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (StringValueWrapper chunk in formatVW.Values)
					{
						valueWrapperChunks.Add(new { id = string.Empty, label = chunk.HasValue ? chunk.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperChunks);
				}
 

				// The click runs the client-side CloseModalSupportView method; no postback is
				// triggered.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
 

			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
		{
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
			{
				// The link is labelled "Cancel", and OpenInNewWindow always yields false, so it
				// never opens a new window.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Users.MembershipAdministrativeUserEdit.nullCancel") 
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
					Text = new StringValueWrapper("Cancel"), 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Same chunk serialization as for the Close button, applied only if the link text
				// is a format wrapper.
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					var valueWrapperChunks = new List<object>();
					var formatVW = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
					foreach (StringValueWrapper chunk in formatVW.Values)
					{
						valueWrapperChunks.Add(new { id = string.Empty, label = chunk.HasValue ? chunk.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperChunks);
				}
 

				// The referer is a delegate, so the redirect targets Model.PreviousContextUrl as
				// it stands when the trigger is evaluated, not when the link was built.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this,
						Referer = () => this.Model.PreviousContextUrl
					}
				);
 
			}
		}
		#endregion
	}
}

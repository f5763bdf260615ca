/*
 * Builds the registration form's time-zone field group and its right-hand photo column as a tree
 * of view elements, each created only on first request. Every Initialize method checks its backing
 * field for null, creates the element, and then calls its children's initializers in a fixed
 * order, adding each child once it exists. The time-zone select takes its options from
 * Model.TimeZoneList and its value from Model.UserToRegister. The photo content zone renders the
 * GetPhoto partial-view action, with arguments taken from the same registering user.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// The base controller for the UserRegister Controller Generated 
	/// </summary>
	public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
	{
		#region Elements

		#region Containers

		#region divContainer_Main_Left

		/// <summary>
		/// Initiates the divContainer_TimeZoneList element
		/// </summary>
		public virtual void InitializeContainer_TimeZoneListElement()
		{
			// The null check makes repeated calls do nothing, so the child list is built once and
			// children are never added twice.
			if (_divContainer_TimeZoneList == null) 
			{
				// ParentElement takes the value of _divContainer_Main_Left at this moment. If that
				// container has not been initialized yet, the parent link stays null.
				_divContainer_TimeZoneList = new MVCViewDiv(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "divContainer_TimeZoneList",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left
				};
				// The collection must exist before the adds below. The order of the adds fixes the
				// child order: label, select, then mandatory span.
				_divContainer_TimeZoneList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This runs after _divContainer_TimeZoneList is assigned, so a newly created label
				// gets this div as its parent. A label that already existed keeps whatever parent
				// it was given then.
				InitializeContainer_TimeZoneList_LabelElement();
				_divContainer_TimeZoneList.ChildElements.Add(_lblContainer_TimeZoneList_Label);
				InitializeContainer_TimeZoneList_FieldElement();
				_divContainer_TimeZoneList.ChildElements.Add(_selContainer_TimeZoneList_Field);
				InitializeContainer_TimeZoneList_MandatoryElement();
				_divContainer_TimeZoneList.ChildElements.Add(_spnContainer_TimeZoneList_Mandatory);
			}
		}

		#region lblContainer_TimeZoneList_Label
		
		/// <summary>
		/// Initializes the lblContainer_TimeZoneList_Label model element
		/// </summary>
		public virtual void InitializeContainer_TimeZoneList_LabelElement()
		{
			if (_lblContainer_TimeZoneList_Label == null) 
			{
						_lblContainer_TimeZoneList_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_TimeZoneList_Label")
				{
					Controller = (MVCControllerBase)this, 
					Id = "lblContainer_TimeZoneList_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_TimeZoneList
				};
				// The format "Time-Zone{0}" has a single value ":", so the label reads
				// "Time-Zone:".
				_lblContainer_TimeZoneList_Label.Text = new StringFormatValueWrapper()
					{
						FormatString = (IValueWrapper<string>)new StringValueWrapper("Time-Zone{0}"),
						Values = new CustomList<IValueWrapper<string>>()
						{
							new StringValueWrapper(":"),
						}
					};	
				// The format values are copied into a data-sentencevalues HTML attribute. Here
				// that gives one entry with an empty key and the parameter ":".
				if (_lblContainer_TimeZoneList_Label.Text is StringFormatValueWrapper)
				{
					List<object> variables = new List<object>();
					StringFormatValueWrapper holder = (_lblContainer_TimeZoneList_Label.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in holder.Values)
					{
						// Each format value becomes an object with an empty key. A value whose
						// HasValue is false becomes an empty parameter rather than being dropped,
						// so positions stay aligned with the placeholders.
						variables.Add(new
							{
								key = string.Empty,
								parameter = value.HasValue ? value.Value : string.Empty
							});
					}
					_lblContainer_TimeZoneList_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(variables);
				}
			}
		}

		#endregion
		
		#region selContainer_TimeZoneList_Field
		
		/// <summary>
		/// Initializes the selContainer_TimeZoneList_Field model element
		/// </summary>
		public virtual void InitializeContainer_TimeZoneList_FieldElement()
		{
			if (_selContainer_TimeZoneList_Field == null) 
			{
				// One empty wrapper instance serves as both HelpText and Title.
				var selContainer_TimeZoneList_Field_Title = new StringValueWrapper("");
				// ValueNode is a lambda, so the bound code is read when it is evaluated, not now.
				// The ItemCreator turns each TimeZoneList item into an option with its description
				// and code. An option is marked selected only when the user's TimeZoneRefDataCode
				// has a value equal to that item's code.
				_selContainer_TimeZoneList_Field = new MVCViewSelect("Community.Users.UserRegister.selContainer_TimeZoneList_Field")
				{
					Controller = (MVCControllerBase)this,
					Id = "selContainer_TimeZoneList_Field",
					Name = "selContainer_TimeZoneList_Field",
					ValueNode = () => Model.UserToRegister.Value.TimeZoneRefDataCode,
					CssClass = "IWantToJoin_form_select",
					Alt = new StringValueWrapper("The time-zone in which you want to see information in the platform."),
					ParentElement = _divContainer_TimeZoneList,
					HelpText = selContainer_TimeZoneList_Field_Title,
					Title = selContainer_TimeZoneList_Field_Title,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(Model.TimeZoneList,(item) => new MVCViewOption(null){ Text = item.Value.Description, Value = item.Value.Code, Selected = Model.UserToRegister.Value.TimeZoneRefDataCode.HasValue && Model.UserToRegister.Value.TimeZoneRefDataCode.Value.Equals(item.Value.Code.Value) })
				};
			
				// The node identifier is attached only when the user exists, the time-zone code
				// node is non-null and that node is enabled. It ties the model node to the
				// select's name, "selContainer_TimeZoneList_Field". Otherwise the node's NodeId is
				// left as it was.
				if (Model.UserToRegister.HasValue == true && Model.UserToRegister.Value.TimeZoneRefDataCode != null && Model.UserToRegister.Value.TimeZoneRefDataCode.IsEnabled == true) 
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.TimeZoneRefDataCode);
					identifier.Name = "selContainer_TimeZoneList_Field";
					Model.UserToRegister.Value.TimeZoneRefDataCode.NodeId = identifier;
				}
			}
		}

		#endregion
		
		#region spnContainer_TimeZoneList_Mandatory
		
		/// <summary>
		/// Initializes the spnContainer_TimeZoneList_Mandatory model element
		/// </summary>
		public virtual void InitializeContainer_TimeZoneList_MandatoryElement()
		{
			if (_spnContainer_TimeZoneList_Mandatory == null) 
			{
						// No Text is assigned to this span here.
						_spnContainer_TimeZoneList_Mandatory = new MVCViewSpan(null)
				{
					Controller = (MVCControllerBase)this, 
					Id = "spnContainer_TimeZoneList_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_TimeZoneList
				};
				// The attribute is written only if Text already holds a StringFormatValueWrapper.
				// This method sets no Text itself, so the result depends on the span's default
				// Text.
				if (_spnContainer_TimeZoneList_Mandatory.Text is StringFormatValueWrapper)
				{
					List<object> variables = new List<object>();
					StringFormatValueWrapper holder = (_spnContainer_TimeZoneList_Mandatory.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in holder.Values)
					{
						variables.Add(new
							{
								key = string.Empty,
								parameter = value.HasValue ? value.Value : string.Empty
							});
					}
					_spnContainer_TimeZoneList_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(variables);
				}
			}
		}

		#endregion
		

		#endregion

		#region divContainer_Main_Right

		/// <summary>
		/// Initiates the divContainer_Main_Right element
		/// </summary>
		public virtual void InitializeContainer_Main_RightElement()
		{
			if (_divContainer_Main_Right == null) 
			{
				// The parent is read from _divUserRegister_Content now, so that container should
				// be initialized first for the link to be set.
				_divContainer_Main_Right = new MVCViewDiv(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "divContainer_Main_Right",
					CssClass = "Width20 VerticalAlignTop DisplayInlineBlock",
					ParentElement = _divUserRegister_Content
				};
				_divContainer_Main_Right.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The photo table is this column's only child.
				InitializetablePhotoElement();
				_divContainer_Main_Right.ChildElements.Add(_divtablePhoto);
			}
		}

		#region Containers

		#region divtablePhoto

		/// <summary>
		/// Initiates the divtablePhoto element
		/// </summary>
		public virtual void InitializetablePhotoElement()
		{
			if (_divtablePhoto == null) 
			{
				_divtablePhoto = new MVCViewDiv(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "divtablePhoto",
					CssClass = "PositionRelative",
					ParentElement = _divContainer_Main_Right
				};
				// Children are added in order: image zone, add-photo button, change-photo button.
				// That is their order in the child collection.
				_divtablePhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetablePhotoUserImageElement();
				_divtablePhoto.ChildElements.Add(_divtablePhotoCtzUserImage);
				InitializeButtonAddPhotoElement();
				_divtablePhoto.ChildElements.Add(_btnButtonAddPhoto);
				InitializeButtonChangePhotoElement();
				_divtablePhoto.ChildElements.Add(_btnButtonChangePhoto);
			}
		}

		#region ctzUserImage

		/// <summary>
		/// Initiates the divtablePhotoCtzUserImage element
		/// </summary>
		public virtual void InitializetablePhotoUserImageElement()
		{
			if (_divtablePhotoCtzUserImage == null) 
			{
				// In PartialViewAction mode, the zone's content comes from the GetPhoto action of
				// the Community.Users.UserRegister instance, called with the arguments listed
				// below.
				_divtablePhotoCtzUserImage = new MVCViewContentZone(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "divtablePhoto_ctzUserImage",
					ParentElement = _divtablePhoto,
					Mode = ContentZoneModeEnum.PartialViewAction,
					MVCInstance = "Community.Users.UserRegister",
					ActionName = "GetPhoto",						
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 						
						new MVCViewArgument() 
						{
							// The photo, file id and crop data come from
							// Model.UserToRegister.Value when the zone is built, so the
							// registering user must be loaded before this method first runs.
							// Language and culture are wrapped from the current user context at
							// the same moment.
							Name = "photoImage",
							Value = Model.UserToRegister.Value.UserImage
						},						
						new MVCViewArgument() 
						{
							Name = "imageHash",
							Value = Model.UserToRegister.Value.UserPhotoFileId
						},						
						new MVCViewArgument() 
						{
							Name = "cropData",
							Value = Model.UserToRegister.Value.UserImageDataCrop
						},						
						new MVCViewArgument() 
						{
							Name = "currentLanguage",
							Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
						},						
						new MVCViewArgument() 
						{
							Name = "currentCulture",
							Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
						}					
					})
				};
				// This call is made only on first creation, after the arguments are set. It
				// receives the zone together with the single service action key
				// "UserRegister.GetPhoto".
				GetServiceActionConfiguration(new List<String>(){ "UserRegister.GetPhoto"}, _divtablePhotoCtzUserImage);
			}
		}

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion
	}
}

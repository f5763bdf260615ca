#region Auto Generated Region

/* DO NOT MODIFY THIS FILE CUSTOMIZE THE APPLICATION */

//Do not remove unused "usings" as some of the custom controllers use them (this files need to always include the same usings as the controller for the elements)
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
	{
		#region Initialize elements methods
		
		/// <summary>
		/// Initializes the control chkContainer_AssoAuthCertUser_Field_Value.
		/// </summary>
		public virtual void InitializeContainer_AssoAuthCertUser_Field_ValueElement()
		{
		// Lazy creation: the checkbox is built only on the first call, and later calls keep the
		// existing instance and its settings. ParentElement takes whatever
		// _divContainer_AssoAuthCertUser_Field holds at this moment, so it is null unless that div
		// was initialized first.
		if (_chkContainer_AssoAuthCertUser_Field_Value == null)
 {
			// One wrapper with empty text serves as both HelpText and Title, so the two always
			// show the same value.
			StringValueWrapper helpTextAndTitle_chkContainer_AssoAuthCertUser_Field_Value = new StringValueWrapper("");
			
			UserSpanishRegisterControllerGenerated instance = this;
			
			// ValueNode is a lambda, so Model.AssociateDigitalCertificate is read each time the
			// delegate is invoked, not when the checkbox is constructed.
			_chkContainer_AssoAuthCertUser_Field_Value = new MVCViewCheckBox("Community.Users.UserSpanishRegister.chkContainer_AssoAuthCertUser_Field_Value")
			{
				Controller = this,
				Id = "chkContainer_AssoAuthCertUser_Field_Value",
				Name = "chkContainer_AssoAuthCertUser_Field_Value",
				ValueNode = () => Model.AssociateDigitalCertificate,
				Alt = new StringValueWrapper("Associate authentication certificate to the user"),
				ParentElement = _divContainer_AssoAuthCertUser_Field,
				HelpText = helpTextAndTitle_chkContainer_AssoAuthCertUser_Field_Value,
				Title = helpTextAndTitle_chkContainer_AssoAuthCertUser_Field_Value
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			
			// Only a non-null, enabled model node gets a NodeId linking it to this checkbox. A
			// missing or disabled node is left without one.
			if(Model.AssociateDigitalCertificate != null && Model.AssociateDigitalCertificate.IsEnabled)
			{
			    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AssociateDigitalCertificate);
			    // The identifier's name equals the checkbox's Id and Name, which is how the model
			    // node and the element are matched.
			    nodeIdentifier.Name = "chkContainer_AssoAuthCertUser_Field_Value";
			    Model.AssociateDigitalCertificate.NodeId = nodeIdentifier;
			}
			
			
			}
	}

		/// <summary>
		/// Initializes the control lblContainer_AssoAuthCertUser_Field_Label.
		/// </summary>
		public virtual void InitializeContainer_AssoAuthCertUser_Field_LabelElement()
		{
			if (_lblContainer_AssoAuthCertUser_Field_Label == null)
 {
			// The same wrapper is the label's help text, title and displayed text. The one string
			// feeds all three.
			StringValueWrapper helpTextAndTitle_lblContainer_AssoAuthCertUser_Field_Label = new StringValueWrapper("Associate authentication certificate to the user");
			
			_lblContainer_AssoAuthCertUser_Field_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_AssoAuthCertUser_Field_Label")
			{
				Controller = this,
				Id = "lblContainer_AssoAuthCertUser_Field_Label",
				CssClass = "Field AlignLeft formLabelField",
				ParentElement = _divContainer_AssoAuthCertUser_Field,
				HelpText = helpTextAndTitle_lblContainer_AssoAuthCertUser_Field_Label,
				Title = helpTextAndTitle_lblContainer_AssoAuthCertUser_Field_Label,
				Text = helpTextAndTitle_lblContainer_AssoAuthCertUser_Field_Label //will be overwritten if it has sentence values
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			// Placeholder values are exported only when Text is a StringFormatValueWrapper. With
			// the plain StringValueWrapper assigned above, this block is skipped.
			if(_lblContainer_AssoAuthCertUser_Field_Label.Text is StringFormatValueWrapper)
			{
				List<dynamic> sentenceValues = new List<dynamic>();
				var sentence = _lblContainer_AssoAuthCertUser_Field_Label.Text as StringFormatValueWrapper;
				// Each format value becomes an object with an empty language and its text, or an
				// empty string when it has no value. For example, Values ["."] yields
				// [{language:"", value:"."}]. This is then serialized into the data-sentencevalues
				// HTML attribute.
				foreach(var s in sentence.Values)
				{
					dynamic sValue = new
					{
						language = string.Empty,
						value = s.HasValue ? s.Value : string.Empty
					};			
					sentenceValues.Add(sValue);
				}
				_lblContainer_AssoAuthCertUser_Field_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			}
	}

		/// <summary>
		/// Initializes the control spnContainer_AssoAuthCertUser_Mandatory.
		/// </summary>
		public virtual void InitializeContainer_AssoAuthCertUser_MandatoryElement()
		{
			if (_spnContainer_AssoAuthCertUser_Mandatory == null)
 {
			// The span gets a null resource key and no text. Its parent is the outer
			// _divContainer_AssoAuthCertUser, not the field div that holds the checkbox and label.
			_spnContainer_AssoAuthCertUser_Mandatory = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "spnContainer_AssoAuthCertUser_Mandatory",
				CssClass = "Validation formLabelField",
				ParentElement = _divContainer_AssoAuthCertUser
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			// The same placeholder export as for the label. It runs only if Text holds a
			// StringFormatValueWrapper when this line executes.
			if(_spnContainer_AssoAuthCertUser_Mandatory.Text is StringFormatValueWrapper)
			{
				List<dynamic> sentenceValues = new List<dynamic>();
				var sentence = _spnContainer_AssoAuthCertUser_Mandatory.Text as StringFormatValueWrapper;
				foreach(var s in sentence.Values)
				{
					dynamic sValue = new
					{
						language = string.Empty,
						value = s.HasValue ? s.Value : string.Empty
					};			
					sentenceValues.Add(sValue);
				}
				_spnContainer_AssoAuthCertUser_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			}
	}

		/// <summary>
		/// Initializes the control scrResizeScriptFix.
		/// </summary>
		public virtual void InitializeResizeScriptFixElement()
		{
			if (_scrResizeScriptFix == null)
 {
			// Only Id, controller and parent are set on this script element. It is attached under
			// _divContainer_Main_Left, which must already be initialized for ParentElement to be
			// non-null.
			_scrResizeScriptFix = new MVCViewScript(null)
			{
				Controller = this,
				Id = "scrResizeScriptFix",
				ParentElement = _divContainer_Main_Left
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			}
	}

		/// <summary>
		/// Initializes the control divContainer_Main_Right.
		/// </summary>
		public virtual void InitializeContainer_Main_RightElement()
		{
			if (_divContainer_Main_Right == null)
 {
			// A right-hand column, styled as an inline block at 20% width and top-aligned, placed
			// under _divUserRegister_Content.
			_divContainer_Main_Right = new MVCViewDiv(null)
			{
				Controller = this,
				Id = "divContainer_Main_Right",
				CssClass = "Width20 VerticalAlignTop DisplayInlineBlock",
				ParentElement = _divUserRegister_Content
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			// The child collection is replaced with a new, empty one before children are added.
			// Calling this after a child list was set elsewhere would discard that list, but the
			// null check at the top makes it run once.
			_divContainer_Main_Right.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The child initializer must run before the Add call, because Add takes the field,
			// which is null until initialized. It also runs after _divContainer_Main_Right is
			// assigned, so the child's ParentElement refers to this div.
			InitializetablePhotoElement();
			_divContainer_Main_Right.ChildElements.Add(_divtablePhoto);
			}
	}

		/// <summary>
		/// Initializes the control divtablePhoto.
		/// </summary>
		public virtual void InitializetablePhotoElement()
		{
			if (_divtablePhoto == null)
 {
			_divtablePhoto = new MVCViewDiv(null)
			{
				Controller = this,
				Id = "divtablePhoto",
				CssClass = "PositionRelative",
				ParentElement = _divContainer_Main_Right
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			// The Add order fixes the child order: image zone first, then the add button, then the
			// change button. Each initializer again runs before its field is added, and after
			// _divtablePhoto is assigned, so the children see it as their parent.
			_divtablePhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializetablePhotoUserImageElement();
			_divtablePhoto.ChildElements.Add(_divtablePhotoCtzUserImage);
			InitializeButtonAddPhotoElement();
			_divtablePhoto.ChildElements.Add(_btnButtonAddPhoto);
			InitializeButtonChangePhotoElement();
			_divtablePhoto.ChildElements.Add(_btnButtonChangePhoto);
			}
	}

		/// <summary>
		/// Initializes the control divtablePhotoCtzUserImage.
		/// </summary>
		public virtual void InitializetablePhotoUserImageElement()
		{
			if (_divtablePhotoCtzUserImage == null)
 {
			// A content zone in Partial mode, bound to the GetPhoto action of the
			// Community.Users.UserSpanishRegister instance, with the arguments listed below.
			_divtablePhotoCtzUserImage = new MVCViewContentZone(null)
			{
				Controller = this,
				Id = "divtablePhoto_ctzUserImage",
				ParentElement = _divtablePhoto,
				Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Partial,
				MVCInstance = "Community.Users.UserSpanishRegister",
				ActionName = "GetPhoto",
				Arguments = new MVCViewArgumentCollection(new []
				{
				    new MVCViewArgument()
				    {
				        // Model.UserToRegister and its Value are dereferenced while this element
				        // is constructed, so both must be non-null before this method runs. The
				        // image, file id and crop data passed are the ones present at that moment.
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
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			
			// The GetPhoto service action key is passed together with the zone it belongs to.
			GetServiceActionConfiguration(new []{"UserSpanishRegister.GetPhoto"}, _divtablePhotoCtzUserImage);
			}
	}

		/// <summary>
		/// Initializes the control btnButtonAddPhoto.
		/// </summary>
		public virtual void InitializeButtonAddPhotoElement()
		{
			if (_btnButtonAddPhoto == null)
 {
			StringValueWrapper helpTextAndTitle_btnButtonAddPhoto = new StringValueWrapper("Add Photo");
			
			UserSpanishRegisterControllerGenerated instance = this;
			
			// IsVisible is a delegate that re-checks the model when read. The button shows only
			// while UserToRegister has no UserImage. The Alt format inserts "." at {0}, giving
			// "...in the platform.".
			_btnButtonAddPhoto = new MVCViewButton("Community.Users.UserSpanishRegister.btnButtonAddPhoto")
			{
				Controller = this,
				Id = "btnButtonAddPhoto",
				CssClass = "btn btn-sm btn-main btn-above WidthPixel100",
				IsVisible = new DelegateValueWrapper<bool?>(() => !Model.UserToRegister.Value.UserImage.HasValue),
				Alt = new StringFormatValueWrapper()
				{
				    FormatString = new StringValueWrapper("Upload your photo to improve user experience when other users interact with you in the platform{0}"),
				    Values = new CustomList<IValueWrapper<string>>(new [] {
				        new StringValueWrapper(".")
				    })
				},
				ParentElement = _divtablePhoto,
				HelpText = helpTextAndTitle_btnButtonAddPhoto,
				Title = helpTextAndTitle_btnButtonAddPhoto,
				Text = helpTextAndTitle_btnButtonAddPhoto //will be overwritten if it has sentence values
				
				#region Hyperlink
				
				#endregion
				
				#region Button
				
				#endregion
				
				};
				
				
			
			// This is skipped for the plain StringValueWrapper assigned as Text above, unless Text
			// holds a format wrapper at this point.
			if(_btnButtonAddPhoto.Text is StringFormatValueWrapper)
			{
				List<dynamic> sentenceValues = new List<dynamic>();
				var sentence = _btnButtonAddPhoto.Text as StringFormatValueWrapper;
				foreach(var s in sentence.Values)
				{
					dynamic sValue = new
					{
						language = string.Empty,
						value = s.HasValue ? s.Value : string.Empty
					};			
					sentenceValues.Add(sValue);
				}
				_btnButtonAddPhoto.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// A click opens the Documents area's UserImageUploader Index page in a 745×595 modal
			// dialog, titled from Model.TitleImageUploader. The callback URL is built from
			// Model.ModelKey.Value, AREA_NAME and this controller's SelectUserPhoto action, so
			// ModelKey must hold a value when this runs.
			_btnButtonAddPhoto.OnClick.Add(
				new MVCViewElementOpenPageInModalDialogBoxTrigger(){				
				ModalDialogId = "UserImageUploader_Register1",
				DialogHeight = 595,         
				DialogWidth = 745,          
				Title = Model.TitleImageUploader,
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = "Documents",
				ControllerName = "UserImageUploader",
				ActionName = "Index",
				Arguments = new MVCViewArgumentCollection (new []{						
					new MVCViewArgument() {
						// The only argument sent to the uploader is inCommunity set to true.
						Name = "inCommunity",
						Value = new BooleanValueWrapper(true)
					}
				}),
				CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserSpanishRegister", "SelectUserPhoto")}
			);
			
			// Mirrors the GetPhoto call: the uploader's service action key is passed together with
			// the button that opens it.
			GetServiceActionConfiguration(new []{"UserImageUploader.Index"}, _btnButtonAddPhoto);
			}
	}

		#endregion

        #region Trigger methods


		#endregion

        #region Grids DataDetail Trigger methods


		#endregion

        #region Copy values from model to elements methods
		
		#endregion
	}
}

#endregion

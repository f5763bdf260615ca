/*
 * Builds, on first use, the view elements of a registration page. These are a change-photo button
 * that opens an image uploader in a modal dialog, and a no-card panel holding a title, an
 * instruction message, a line break, a Continue button and a certificate-selection row. Each
 * Initialize method fills its backing field only while that field is null, so a second call leaves
 * the existing element untouched. Container initializers assign their own field first and then
 * call their children's initializers and append the results, so each child's ParentElement reads
 * an already-built parent. The certificate selector posts back with AJAX to the
 * PreValidateCertificate and ValidateCertificate actions of the same controller.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Result;
using AlneDex.Services.Community.Contracts.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.FormHelper;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// This is the controller class for the  Spanish Register page.
	/// </summary>
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel>
	{	
		#region MVC Element Initializers
		/// <summary>
		/// Initializes the btnButtonChangePhoto element.
		/// </summary>
		public virtual void InitializeButtonChangePhotoElement()
		{
			// The null check makes this initializer idempotent; _divtablePhoto is read once during
			// construction, so if the photo table field is still null at that moment the button's
			// ParentElement stays null.
			if (_btnButtonChangePhoto == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same caption.
				StringValueWrapper helpTextButtonChangePhoto = 
					new StringValueWrapper("Change Photo");

				// IsVisible is a delegate, so UserImage.HasValue is read each time visibility is
				// evaluated rather than once here; the button counts as visible only while the
				// user to register already has an image. The Alt text is a format string whose {0}
				// is filled by the single value ".", which ends the sentence with a period.
				_btnButtonChangePhoto = new MVCViewButton("Community.Users.UserSpanishRegister.btnButtonChangePhoto")
				{
					Controller = this,
					Id = "btnButtonChangePhoto",
					CssClass = "btn btn-sm btn-main btn-above WidthPixel100",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.UserToRegister.Value.UserImage.HasValue),
					Alt = new StringFormatValueWrapper
					{
						FormatString = new StringValueWrapper("Upload your photo to improve user experience when other users interact with you in the platform{0}"), 
						Values = new CustomList<IValueWrapper<string>>
						{
							 new StringValueWrapper(".")
						}
					},
					ParentElement = _divtablePhoto,
					HelpText = helpTextButtonChangePhoto,
					Title = helpTextButtonChangePhoto,
					Text = helpTextButtonChangePhoto
				};

				// Only when the caption is a format wrapper are its format values serialized into
				// a data-sentencevalues attribute; the same block is repeated for every captioned
				// element below.
				if (_btnButtonChangePhoto.Text is StringFormatValueWrapper)
				{
					List<object> input = new List<object>();
					var value = _btnButtonChangePhoto.Text as StringFormatValueWrapper;

					foreach (var item in value.Values)
					{
						// Each format value becomes a pair with an empty key, and a value without
						// content is written as an empty string; for example values "a" and an
						// empty wrapper give two entries whose values are "a" and "".
						input.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_btnButtonChangePhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(input);
				}

				// The trigger opens the Change action of the UserImageUploader controller in the
				// Documents area inside the modal with id UserImageUploader_Register2; Esc does
				// not close it, and its title is whatever Model.TitleImageUploader holds when this
				// line runs.
				var triggerButtonChangePhoto = new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "UserImageUploader_Register2",
					Title = Model.TitleImageUploader,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Documents",
					ControllerName = "UserImageUploader",
					ActionName = "Change",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// The image, photo file id and crop-data arguments take the objects
							// held by the user to register at initialization time, while
							// inCommunity is fixed to true.
							Name = "userImage",
							Value = Model.UserToRegister.Value.UserImage
						},
						new MVCViewArgument
						{
							Name = "userPhotoFileId",
							Value = Model.UserToRegister.Value.UserPhotoFileId
						},
						new MVCViewArgument
						{
							Name = "userImageCropData",
							Value = Model.UserToRegister.Value.UserImageDataCrop
						},
						new MVCViewArgument
						{
							Name = "inCommunity",
							Value = new BooleanValueWrapper(true)
						}
					}
				};

				// The callback URL targets this controller's SelectUserPhoto action in this area
				// and is built from the model key, so Model.ModelKey must already be set when this
				// initializer runs.
				triggerButtonChangePhoto.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserSpanishRegister", "SelectUserPhoto", false);

				// Attaching the trigger to OnClick is what makes a click on the button open the
				// uploader dialog.
				_btnButtonChangePhoto.OnClick.Add(triggerButtonChangePhoto);
				
				// The button is handed to GetServiceActionConfiguration together with the one
				// service action its click reaches, UserImageUploader.Change.
				this.GetServiceActionConfiguration(new List<string>(new[]
				{
					"UserImageUploader.Change"
				}), _btnButtonChangePhoto);
			}
		}

		/// <summary>
		/// Initializes the divUserRegister_Content_NoCard element.
		/// </summary>
		public virtual void InitializeUserRegister_Content_NoCardElement()
		{
			if (_divUserRegister_Content_NoCard == null)
			{
				_divUserRegister_Content_NoCard = new MVCViewDiv
				{
					Controller = this,
					Id = "divUserRegister_Content_NoCard",
					CssClass = "pull-left Width70",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Visibility is the negation of CardInserted with null kept as null: null
						// gives null, true gives false so the panel hides once a card is inserted,
						// and false gives true.
						bool? _internal0 = Model.CardInserted.Value;

						return !_internal0.HasValue ? (bool?)null : !_internal0.GetValueOrDefault();
					}),
					ParentElement = _divUserRegister_MainContent
				};

				// The child collection must exist before the Add calls below; the order of those
				// calls puts the title before the content.
				_divUserRegister_Content_NoCard.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// These child initializers run after the panel field is assigned, so each child's
				// ParentElement points at this panel rather than null.
				InitializeContent_Title_NoCardElement();
				_divUserRegister_Content_NoCard.ChildElements.Add(_divContent_Title_NoCard);
				InitializeContent_NoCard_ContentElement();
				_divUserRegister_Content_NoCard.ChildElements.Add(_divContent_NoCard_Content);
			}
		}

		/// <summary>
		/// Initializes the divContent_Title_NoCard element.
		/// </summary>
		public virtual void InitializeContent_Title_NoCardElement()
		{
			if (_divContent_Title_NoCard == null)
			{
				_divContent_Title_NoCard = new MVCViewDiv
				{
					Controller = this,
					Id = "divContent_Title_NoCard",
					CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header",
					ParentElement = _divUserRegister_Content_NoCard
				};

				_divContent_Title_NoCard.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The span is created and then added as this header's only child.
				InitializeContent_Title_NoCard_ValueElement();
				_divContent_Title_NoCard.ChildElements.Add(_spnContent_Title_NoCard_Value);
			}
		}

		/// <summary>
		/// Initializes the spnContent_Title_NoCard_Value element.
		/// </summary>
		public virtual void InitializeContent_Title_NoCard_ValueElement()
		{
			if (_spnContent_Title_NoCard_Value == null)
			{
				StringValueWrapper helpTextLabelContent_Title_NoCard_Value = 
					new StringValueWrapper("Signup with digital national identification");

				// The span takes the same wrapper for help text, tooltip and visible text.
				_spnContent_Title_NoCard_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnContent_Title_NoCard_Value")
				{
					Controller = this,
					Id = "spnContent_Title_NoCard_Value",
					ParentElement = _divContent_Title_NoCard,
					HelpText = helpTextLabelContent_Title_NoCard_Value,
					Title = helpTextLabelContent_Title_NoCard_Value,
					Text = helpTextLabelContent_Title_NoCard_Value
				};

				if (_spnContent_Title_NoCard_Value.Text is StringFormatValueWrapper)
				{
					List<object> input = new List<object>();
					var value = _spnContent_Title_NoCard_Value.Text as StringFormatValueWrapper;

					foreach (var item in value.Values)
					{
						input.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_spnContent_Title_NoCard_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(input);
				}
			}
		}

		/// <summary>
		/// Initializes the divContent_NoCard_Content element.
		/// </summary>
		public virtual void InitializeContent_NoCard_ContentElement()
		{
			if (_divContent_NoCard_Content == null)
			{
				_divContent_NoCard_Content = new MVCViewDiv
				{
					Controller = this,
					Id = "divContent_NoCard_Content",
					CssClass = "TextAlignCenter FullWidth",
					ParentElement = _divUserRegister_Content_NoCard
				};
				// An inline style attribute adds a 100px top margin to the content block.
				_divContent_NoCard_Content.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top:100px");

				_divContent_NoCard_Content.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The four children are added in display order: message, line break, Continue
				// button, certificate row; each is built first so the Add call never receives a
				// null field.
				InitializeContent_NoCard_Content_MessageElement();
				_divContent_NoCard_Content.ChildElements.Add(_spnContent_NoCard_Content_Message);
				InitializeContent_NoCard_Contentbreakline_2Element();
				_divContent_NoCard_Content.ChildElements.Add(_divContent_NoCard_ContentBrkbreakline_2);
				InitializeProceedButtonToReadElement();
				_divContent_NoCard_Content.ChildElements.Add(_btnProceedButtonToRead);
				InitializeCertificateRowElement();
				_divContent_NoCard_Content.ChildElements.Add(_divCertificateRow);
			}
		}

		/// <summary>
		/// Initializes the spnContent_NoCard_Content_Message element.
		/// </summary>
		public virtual void InitializeContent_NoCard_Content_MessageElement()
		{
			if (_spnContent_NoCard_Content_Message == null)
			{
				StringValueWrapper helpTextLabelContent_NoCard_Content_Message = 
					new StringValueWrapper("Please insert the card and press the button.");

				// The message span is parented to the content block, which must already be
				// assigned for ParentElement to be non-null.
				_spnContent_NoCard_Content_Message = new MVCViewSpan("Community.Users.UserSpanishRegister.spnContent_NoCard_Content_Message")
				{
					Controller = this,
					Id = "spnContent_NoCard_Content_Message",
					ParentElement = _divContent_NoCard_Content,
					HelpText = helpTextLabelContent_NoCard_Content_Message,
					Title = helpTextLabelContent_NoCard_Content_Message,
					Text = helpTextLabelContent_NoCard_Content_Message
				};

				if (_spnContent_NoCard_Content_Message.Text is StringFormatValueWrapper)
				{
					List<object> input = new List<object>();
					var value = _spnContent_NoCard_Content_Message.Text as StringFormatValueWrapper;

					foreach (var item in value.Values)
					{
						input.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_spnContent_NoCard_Content_Message.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(input);
				}
			}
		}

		/// <summary>
		/// Initializes the divContent_NoCard_Content_brkbreakline_2 element.
		/// </summary>
		public virtual void InitializeContent_NoCard_Contentbreakline_2Element()
		{
			if (_divContent_NoCard_ContentBrkbreakline_2 == null)
			{
				// The break line carries no text, so it needs no caption or sentence-values
				// handling.
				_divContent_NoCard_ContentBrkbreakline_2 = new MVCViewBreakline
				{
					Controller = this,
					Id = "divContent_NoCard_Content_brkbreakline_2",
					ParentElement = _divContent_NoCard_Content
				};
			}
		}

		/// <summary>
		/// Initializes the btnProceedButtonToRead element.
		/// </summary>
		public virtual void InitializeProceedButtonToReadElement()
		{
			if (_btnProceedButtonToRead == null)
			{
				StringValueWrapper helpTextButtonProceedButtonToRead = 
					new StringValueWrapper("Continue");

				_btnProceedButtonToRead = new MVCViewButton("Community.Users.UserSpanishRegister.btnProceedButtonToRead")
				{
					Controller = this,
					Id = "btnProceedButtonToRead",
					CssClass = "btn btn-sm btn-main",
					ParentElement = _divContent_NoCard_Content,
					HelpText = helpTextButtonProceedButtonToRead,
					Title = helpTextButtonProceedButtonToRead,
					Text = helpTextButtonProceedButtonToRead
				};

				if (_btnProceedButtonToRead.Text is StringFormatValueWrapper)
				{
					List<object> input = new List<object>();
					var value = _btnProceedButtonToRead.Text as StringFormatValueWrapper;

					foreach (var item in value.Values)
					{
						input.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_btnProceedButtonToRead.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(input);
				}

				// A 25px top margin is added as an inline style, separate from the button's CSS
				// classes.
				_btnProceedButtonToRead.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 25px");

				// A click calls the client-side function LoadCertificateInformationOrLoadFromStore
				// instead of posting back.
				_btnProceedButtonToRead.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "LoadCertificateInformationOrLoadFromStore",
                    InsertThisLiteralAsFirstArgument = false,
					Arguments = new MVCViewArgumentCollection
					{
						 new MVCViewArgument
                        {
                           // The only argument passed is the literal DNI.
                           Value = new MVCViewLiteralArgumentValue("DNI")
                        }
					}
                });
			}
		}

		/// <summary>
		/// Initializes the divCertificateRow element.
		/// </summary>
		public virtual void InitializeCertificateRowElement()
		{
			if (_divCertificateRow == null)
			{
				// The row starts with the DisplayNone class.
				_divCertificateRow = new MVCViewDiv
				{
					Controller = this,
					Id = "divCertificateRow",
					CssClass = "DisplayNone",
					ParentElement = _divContent_NoCard_Content
				};

				_divCertificateRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The certificate selector is the row's only child.
				InitializeSelectCertificateElement();
				_divCertificateRow.ChildElements.Add(_scSelectCertificate);
			}
		}

		/// <summary>
		/// Initializes the scSelectCertificate element.
		/// </summary>
		public virtual void InitializeSelectCertificateElement()
		{
			if (_scSelectCertificate == null)
			{
				// The selector is embedded in the page rather than shown as a pop-up, uses the
				// LoadCerts_Text mode and the JustSelect action.
				_scSelectCertificate = new MVCViewSelectedCertificate
				{
					Controller = this,
					Id = "scSelectCertificate",
					ParentElement = _divCertificateRow,
                    IsPopUp = false,
                    Mode = SelectedCertificateModeEnum.LoadCerts_Text,
                    Action = SelectedCertificateActionEnum.JustSelect
				};

				// The selector's translated labels come from SelectCertificateHelper.
				_scSelectCertificate.TranslatorValues = 
					SelectCertificateHelper.TranslateMCVSignatureViewElementInternalValues();

				// ValidationCompleted names the client-side function given to the selector as its
				// callback.
				_scSelectCertificate.CallBackFunction = "ValidationCompleted";

                // Pre-validation posts back with AJAX to PreValidateCertificate on this controller
                // in this area.
                _scSelectCertificate.PreValidateCertificateActionTrigger = new MVCViewElementPostBackTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserSpanishRegister",
                    ActionName = "PreValidateCertificate",
                    UseAjax = true
                };

                // Full validation uses a second AJAX post-back to ValidateCertificate on the same
                // controller.
                _scSelectCertificate.ValidateCertificateActionTrigger = new MVCViewElementPostBackTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserSpanishRegister",
                    ActionName = "ValidateCertificate",
                    UseAjax = true
                };
			}
		}

		#endregion
	
	}
}

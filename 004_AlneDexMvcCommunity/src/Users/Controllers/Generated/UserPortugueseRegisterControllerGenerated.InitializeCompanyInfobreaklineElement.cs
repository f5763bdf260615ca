/*
 * Builds the view elements for a registration form: a company row in autocomplete results, a
 * hidden area for the selected company, and an e-mail input that posts back when it changes. The
 * row methods take a result item and a row index and return a new element on every call, with the
 * index built into the id. The container methods instead fill controller fields once, create the
 * child collection, call each child initializer and then add that child's field, so each child
 * must be initialized before it is added. Formatted texts also copy their arguments into a
 * "data-sentencevalues" attribute as JSON.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
	{
		/// <summary>
		/// A new breakline is returned on every call; the row index keeps ids distinct, so row 3
		/// gets "divCompanyInfo_3_brkbreakline".
		/// </summary>
		public virtual MVCViewBreakline InitializeCompanyInfobreaklineElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
		{
			MVCViewBreakline element = new MVCViewBreakline()
			{
				Controller = this,
				Id = "divCompanyInfo_"+rowIdxCompanyTemplate+"_brkbreakline",
				ParentElement = parent,
			};
			return element;
		}

		/// <summary>
		/// Composes the company summary line for one autocomplete row from the item's country,
		/// country division and VAT values.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyDetailsElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
		{
			// Create all value wrappers
			StringFormatValueWrapper spnCompanyDetails_Title_ValueWrapper;

			// Instantiate those value wrappers
			spnCompanyDetails_Title_ValueWrapper = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("{0}, {1} | NIF: {2}"),
				Values = new CustomList<IValueWrapper<string>>
				(
					item.Value.Country,
					item.Value.CountryDivision,
					item.Value.VAT
				)
			};

			MVCViewSpan element = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnCompanyDetails@")
			{
				Controller = this,
				Id = "spnCompanyDetails_"+rowIdxCompanyTemplate,
				ParentElement = parent,
				HelpText = spnCompanyDetails_Title_ValueWrapper,
				Title = spnCompanyDetails_Title_ValueWrapper,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("{0}, {1} | NIF: {2}"),
					Values = new CustomList<IValueWrapper<string>>
					(
						item.Value.Country,
						item.Value.CountryDivision,
						item.Value.VAT
					)
				},
			};

			// Text was just set to a format wrapper, so this branch runs and exposes the format
			// arguments to the page.
			if (element.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				// Each argument becomes an object with an empty controltype and its text. An
				// argument with no value gives empty text instead of being dropped, so the list
				// keeps three entries in format order.
				foreach (IValueWrapper<string> valueWr in (element.Text as StringFormatValueWrapper).Values)
				{
					values.Add(new
					{
						controltype = string.Empty,
						text = valueWr.HasValue ? valueWr.Value.ToString() : string.Empty
					});
				}

				// The JSON array is stored as an HTML attribute so the rendered span carries its
				// sentence arguments next to the formatted text.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}

		/// <summary>
		/// Adds a new "ClearBoth" div per row, with the row index in its id, e.g.
		/// "divCompanyInfoContainer_0_divdummy" for row 0.
		/// </summary>
		public virtual MVCViewDiv InitializeCompanyInfoContainerdummyElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
		{
			MVCViewDiv element = new MVCViewDiv()
			{
				Controller = this,
				Id = "divCompanyInfoContainer_"+rowIdxCompanyTemplate+"_divdummy",
				CssClass = "ClearBoth",
				ParentElement = parent,
			};
			return element;
		}

		public virtual void InitializeContainer_CompanyName_MandatoryElement()
		{
			// Create this element only once.
			if (_spnContainer_CompanyName_Mandatory == null)
			{
				// The parent is read from _divContainer_CompanyName at this moment, so that
				// container has to exist first or the span gets a null parent.
				this._spnContainer_CompanyName_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_CompanyName_Mandatory",
					CssClass = "Validation",
					ParentElement = _divContainer_CompanyName,
				};

				// The sentence-values attribute is written only if Text already holds a format
				// wrapper. No Text is set in this initializer.
				if (_spnContainer_CompanyName_Mandatory.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _spnContainer_CompanyName_Mandatory.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWr in wrapper.Values)
					{
						values.Add(new
						{
							controltype = string.Empty,
							text = valueWr.HasValue ? valueWr.Value : string.Empty
						});
					}

					_spnContainer_CompanyName_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Repeated calls do nothing after the first because the field stays non-null.
		/// _divContainer_Main_Left must already be set to give the container its parent.
		/// </summary>
		public virtual void InitializeContainer_SelectedCompanyInfoContainerElement()
		{
			// Create this control only once
			if (this._divContainer_SelectedCompanyInfoContainer == null)
			{
				// Create element
				this._divContainer_SelectedCompanyInfoContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_SelectedCompanyInfoContainer",
					CssClass = "FullWidth",
					ParentElement = this._divContainer_Main_Left,
				};

				// The collection is created before any Add. Each child initializer runs before its
				// field is added, so the field holds an element rather than null when it goes into
				// the list.
				this._divContainer_SelectedCompanyInfoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize it's child elements
				InitializeSelectedCompanyInfoContainer_LabelElement();

				// Add it's child elements to it's list of child elements
				this._divContainer_SelectedCompanyInfoContainer.ChildElements.Add(this._divSelectedCompanyInfoContainer_Label);
				InitializeSelectedCompanyInfoContainerElement();

				// Add it's child elements to it's list of child elements
				this._divContainer_SelectedCompanyInfoContainer.ChildElements.Add(this._divSelectedCompanyInfoContainer);
			}
		}

		/// <summary>
		/// The container field is assigned before this is called from the container initializer, so
		/// the label gets it as its parent. It starts hidden through Display None.
		/// </summary>
		public virtual void InitializeSelectedCompanyInfoContainer_LabelElement()
		{
			// Create this control only once
			if (this._divSelectedCompanyInfoContainer_Label == null)
			{
				// Create element
				this._divSelectedCompanyInfoContainer_Label = new MVCViewDiv()
				{
					Controller = this,
					Id = "divSelectedCompanyInfoContainer_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField autocompleteSelectedNoText",
					Display = MVCViewElementDisplay.None,
					ParentElement = this._divContainer_SelectedCompanyInfoContainer,
				};
			}
		}

		/// <summary>
		/// This also starts hidden and takes the selected-company container as its parent, so that
		/// container's field must be set before this runs.
		/// </summary>
		public virtual void InitializeSelectedCompanyInfoContainerElement()
		{
			// Create this control only once
			if (this._divSelectedCompanyInfoContainer == null)
			{
				// Create element
				this._divSelectedCompanyInfoContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divSelectedCompanyInfoContainer",
					CssClass = "Field Width60 AlignLeft MainColor4 companyInfoContainer autocompleteSelected",
					Display = MVCViewElementDisplay.None,
					ParentElement = this._divContainer_SelectedCompanyInfoContainer,
				};
			}
		}

		/// <summary>
		/// Three children are added in a fixed order: label, text box, then validation span. Each
		/// one is initialized first so its field is set before Add.
		/// </summary>
		public virtual void InitializeContainer_EmailElement()
		{
			// Create this control only once
			if (this._divContainer_Email == null)
			{
				// Create element
				this._divContainer_Email = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_Email",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = this._divContainer_Main_Left,
				};

				this._divContainer_Email.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize it's child elements
				InitializeContainer_Email_LabelElement();

				// Add it's child elements to it's list of child elements
				this._divContainer_Email.ChildElements.Add(this._lblContainer_Email_Label);
				InitializeContainer_Email_FieldElement();

				// Add it's child elements to it's list of child elements
				this._divContainer_Email.ChildElements.Add(this._txtContainer_Email_Field);
				InitializeContainer_Email_MandatoryElement();

				// Add it's child elements to it's list of child elements
				this._divContainer_Email.ChildElements.Add(this._spnContainer_Email_Mandatory);
			}
		}

		/// <summary>
		/// The text is "E-mail{0}" with ":" as its only argument, which renders as "E-mail:".
		/// </summary>
		public virtual void InitializeContainer_Email_LabelElement()
		{
			// Create this control only once
			if (this._lblContainer_Email_Label == null)
			{
				// Create value wrappers for elements that will use them
				StringFormatValueWrapper spnContainer_Email_Label_Title_ValueWrapper;
				// Instantiate those value wrappers
				spnContainer_Email_Label_Title_ValueWrapper = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("E-mail{0}"),
					Values = new CustomList<IValueWrapper<string>>
					(
						new StringValueWrapper(":")
					)
				};
				// Create element
				this._lblContainer_Email_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_Email_Label")
				{
					Controller = this,
					Id = "lblContainer_Email_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = this._divContainer_Email,
					HelpText = spnContainer_Email_Label_Title_ValueWrapper,
					Title = spnContainer_Email_Label_Title_ValueWrapper,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("E-mail{0}"),
						Values = new CustomList<IValueWrapper<string>>
						(
							new StringValueWrapper(":")
						)
					},
				};

				// The sentence values are built from a new ":" wrapper rather than by looping over
				// Text, giving a one-entry array whose text is ":".
				if (this._lblContainer_Email_Label.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					values.Add(new
					{
						controltype = string.Empty,
						text = ((new StringValueWrapper(":")).HasValue ? (new StringValueWrapper(":")).Value.ToString() : string.Empty)
					});

					this._lblContainer_Email_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		public virtual void InitializeContainer_Email_FieldElement()
		{
			// Create this control only once
			if (this._txtContainer_Email_Field == null)
			{
				// Create value wrappers for elements that will use them
				StringValueWrapper txtContainer_Email_Field_Alt_ValueWrapper;
				// One wrapper instance supplies the Alt, HelpText and Title of the text box.
				txtContainer_Email_Field_Alt_ValueWrapper = new StringValueWrapper("Your personal or professional e-mail");
				// Create element
				this._txtContainer_Email_Field = new MVCViewTextBox("Community.Users.UserPortugueseRegister.txtContainer_Email_Field")
				{
					Controller = this,
					Id = "txtContainer_Email_Field",
					Name = "txtContainer_Email_Field",
					ValueNode = () => this.Model.UserToRegister.Value.Contact.Value.EmailAddress,
					CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input",
					Alt = txtContainer_Email_Field_Alt_ValueWrapper,
					ParentElement = this._divContainer_Email,
					HelpText = txtContainer_Email_Field_Alt_ValueWrapper,
					Title = txtContainer_Email_Field_Alt_ValueWrapper,
					Value = this.Model.UserToRegister.Value.Contact.Value.EmailAddress,
					MaxLength = 100,
				};

				// A change in the box sends an Ajax post to CheckIfUnusedEmail on this area and
				// controller. The form is neither blocked nor bypassed.
				this._txtContainer_Email_Field.OnChange.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "CheckIfUnusedEmail",
						UseAjax = true,
						BlockForm = false,
					});
				// The node id is set only when the model, its contact and the e-mail node all
				// exist and the node is enabled. Each check is needed to reach the next link
				// safely.
				if (this.Model.UserToRegister.HasValue && this.Model.UserToRegister.Value.Contact.HasValue && this.Model.UserToRegister.Value.Contact.Value.EmailAddress != null && this.Model.UserToRegister.Value.Contact.Value.EmailAddress.IsEnabled)
				{
					// The node id takes the text box's Name, which links the model node to the
					// posted field "txtContainer_Email_Field".
					MVCViewElementNodeIdentifier nodeid = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.Contact.Value.EmailAddress);
					nodeid.Name = "txtContainer_Email_Field";
					this.Model.UserToRegister.Value.Contact.Value.EmailAddress.NodeId = nodeid;
				}

				// The action key is the OnChange trigger's ActionName prefixed with
				// "UserPortugueseRegister.". It is passed here together with the text box.
				this.GetServiceActionConfiguration(new string[]  { "UserPortugueseRegister.CheckIfUnusedEmail" }, this._txtContainer_Email_Field);
			}
		}
	}
}

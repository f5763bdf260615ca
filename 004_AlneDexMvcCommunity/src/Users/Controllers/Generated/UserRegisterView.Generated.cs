/*
 * Lazily builds the view elements for the Surname and Birth Date parts of a user registration
 * form: a label, an input and a validation span for each. Every Initialize method creates its
 * element only while its backing field is null, so repeated calls keep the first instance. The
 * BirthDate container method creates its div and then calls the label, field and mandatory
 * initializers in that order. That order matters because each field setup reads the already-built
 * label to link it and binds to nodes of Model.UserToRegister. Label and span texts that are
 * format wrappers also get their values written as JSON into a data-sentencevalues attribute.
 */
#region Dependencies

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserRegisterControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel>
	{
		#region Element initializers

		/// <summary>
		/// ParentElement reads _divContainer_Surname at this moment, so the Surname div must
		/// already be assigned for the label to get a parent; AssociatedElementId matches the Id of
		/// the Surname text box.
		/// </summary>
		public virtual void InitializeContainer_Surname_LabelElement()
		{
			if (this._lblContainer_Surname_Label == null)
			{
				this._lblContainer_Surname_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_Surname_Label")
					{
						Controller = this,
						Id = "lblContainer_Surname_Label",
						CssClass = "Bold Label Width30 AlignRight formLabelField" ,
						ParentElement = _divContainer_Surname,
						AssociatedElementId = "txtContainer_Surname_Field",
					};
				// The text is a format wrapper: "Surname{0}" with a single value ":" supplying the
				// {0} placeholder.
				this._lblContainer_Surname_Label.Text = new StringFormatValueWrapper() 
						{
							FormatString = new StringValueWrapper("Surname{0}", false),  
							Values = new CustomList<IValueWrapper<string>>()
								{
									new StringValueWrapper(":")
								}
						};
				// Text was just set to a StringFormatValueWrapper, so this branch runs. Each
				// format value becomes an entry with an empty Key and its value, or an empty
				// string when HasValue is false; the single ":" here yields [{Key:"", Value:":"}].
				if (this._lblContainer_Surname_Label.Text is StringFormatValueWrapper)
				{
					var listIgnore = new List<object>();
					StringFormatValueWrapper temp = this._lblContainer_Surname_Label.Text as StringFormatValueWrapper;
					foreach (var value in temp.Values)
					{
						listIgnore.Add(new
						{
							Key = "",
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}
					// The entry list is serialized through JsonHelper into a form suited to an
					// HTML attribute and stored under data-sentencevalues.
					this._lblContainer_Surname_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listIgnore);
				}
			}
		}

		/// <summary>
		/// ValueNode is a lambda re-reading the Surname node whenever it is invoked, while Value
		/// captures the node at construction time.
		/// </summary>
		public virtual void InitializeContainer_Surname_FieldElement()
		{
			if (this._txtContainer_Surname_Field == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				var nullStringValueWrapper = new StringValueWrapper("");
				this._txtContainer_Surname_Field = new MVCViewTextBox("Community.Users.UserRegister.txtContainer_Surname_Field")
					{
						Controller = this,
						Id = "txtContainer_Surname_Field",
						Name = "txtContainer_Surname_Field",
						ValueNode = () => Model.UserToRegister.Value.Surname,
						CssClass = "Field Width60 AlignLeft IWantToJoin_form_input",
						Alt = new StringValueWrapper("The surname you would like to be known in the platform", false),
						ParentElement = this._divContainer_Surname,
						HelpText = nullStringValueWrapper, 
						Title = nullStringValueWrapper, 
						Value = Model.UserToRegister.Value.Surname,
						MaxLength = (80),

					};
				// Stores whatever the label field holds now, so
				// InitializeContainer_Surname_LabelElement must run first or the association stays
				// null.
				this._txtContainer_Surname_Field.AssociatedLabel = this._lblContainer_Surname_Label;
				// The model node gets an identifier only when a user is present, the Surname node
				// is non-null and it is enabled. The identifier's Name equals the text box's Name,
				// and its label and sentence code repeat those of the Surname label, tying the
				// node to the form input.
				if(Model.UserToRegister.HasValue && !object.ReferenceEquals(Model.UserToRegister.Value.Surname, null) && Model.UserToRegister.Value.Surname.IsEnabled)
				{
					var idSurname = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Surname);
					idSurname.Name = "txtContainer_Surname_Field";
					idSurname.Label = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Surname{0}", false),  
						Values = new CustomList<IValueWrapper<string>>()
						{
							new StringValueWrapper(":", false)
						}
					};
					idSurname.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_Surname_Label");
					Model.UserToRegister.Value.Surname.NodeId = idSurname;
				}
			}
		}

		/// <summary>
		/// No Text is assigned here, so the data-sentencevalues attribute is written only if the
		/// span's own Text is already a StringFormatValueWrapper.
		/// </summary>
		public virtual void InitializeContainer_Surname_MandatoryElement()
		{
			if (_spnContainer_Surname_Mandatory == null)
			{
				this._spnContainer_Surname_Mandatory = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnContainer_Surname_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_Surname,
				};
				if (this._spnContainer_Surname_Mandatory.Text is StringFormatValueWrapper)
				{
					var listIgnore = new List<object>();
					StringFormatValueWrapper temp = this._spnContainer_Surname_Mandatory.Text as StringFormatValueWrapper;
					foreach (var value in temp.Values)
					{
						listIgnore.Add(new
						{
							Key = "",
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}
					this._spnContainer_Surname_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listIgnore);
				}
			}
		}

		/// <summary>
		/// Adds children only on first creation, so the div's children are label, date box, then
		/// span; calling the child initializers in another order would add null or unlinked
		/// elements.
		/// </summary>
		public virtual void InitializeContainer_BirthDateElement()
		{
			if (_divContainer_BirthDate == null)
			{
				_divContainer_BirthDate = new MVCViewDiv((string)null)
				{
					Controller = this,
					Id = "divContainer_BirthDate",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = this._divContainer_Main_Left,
				};
				// A fresh collection is assigned before the adds, so the div holds exactly these
				// three children.
				this._divContainer_BirthDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContainer_BirthDate_LabelElement();
				this._divContainer_BirthDate.ChildElements.Add(this._lblContainer_BirthDate_Label);
				InitializeContainer_BirthDate_FieldElement();
				this._divContainer_BirthDate.ChildElements.Add(this._dtbContainer_BirthDate_Field);
				InitializeContainer_BirthDate_MandatoryElement();
				this._divContainer_BirthDate.ChildElements.Add(this._spnContainer_BirthDate_Mandatory);
			}
		}

		/// <summary>
		/// Same pattern as the Surname label: "Birth Date{0}" with ":" as the value. It is
		/// associated with the date box Id.
		/// </summary>
		public virtual void InitializeContainer_BirthDate_LabelElement()
		{
			if (this._lblContainer_BirthDate_Label == null)
			{
				this._lblContainer_BirthDate_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_BirthDate_Label")
					{
						Controller = this,
						Id = "lblContainer_BirthDate_Label",
						CssClass = "Bold Label Width30 AlignRight formLabelField" ,
						ParentElement = _divContainer_BirthDate,
						AssociatedElementId = "dtbContainer_BirthDate_Field",
					};
				this._lblContainer_BirthDate_Label.Text = new StringFormatValueWrapper() 
						{
							FormatString = new StringValueWrapper("Birth Date{0}", false),  
							Values = new CustomList<IValueWrapper<string>>()
								{
									new StringValueWrapper(":")
								}
						};
				if (this._lblContainer_BirthDate_Label.Text is StringFormatValueWrapper)
				{
					var listIgnore = new List<object>();
					StringFormatValueWrapper temp = this._lblContainer_BirthDate_Label.Text as StringFormatValueWrapper;
					foreach (var value in temp.Values)
					{
						listIgnore.Add(new
						{
							Key = "",
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}
					this._lblContainer_BirthDate_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listIgnore);
				}
			}
		}

		/// <summary>
		/// Builds the date box once. Value captures the BirthDate node now, and ValueNode re-reads
		/// it on each call.
		/// </summary>
		public virtual void InitializeContainer_BirthDate_FieldElement()
		{
			if (this._dtbContainer_BirthDate_Field == null)
			{
				var nullStringValueWrapper = new StringValueWrapper("");
				this._dtbContainer_BirthDate_Field = new MVCViewDateBox("Community.Users.UserRegister.dtbContainer_BirthDate_Field")
					{
						Controller = this,
						Id = "dtbContainer_BirthDate_Field",
						Name = "dtbContainer_BirthDate_Field",
						ValueNode = () => Model.UserToRegister.Value.BirthDate,
						CssClass = "Field Width60 AlignLeft IWantToJoin_form_input",
						Alt = new StringValueWrapper("Your date of birth", false),
						ParentElement = this._divContainer_BirthDate,
						HelpText = nullStringValueWrapper, 
						Title = nullStringValueWrapper, 
						Value = Model.UserToRegister.Value.BirthDate,
						YearRangePattern = "-70:+0",
					}
					.Do(o => o.OnChange.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "UserRegister",
						ActionName = "CheckYoungGroup",
						UseAjax = true,
						BlockForm = false,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								// When the date changes, the box's value is posted under
								// "birthdate", URI-encoded, by Ajax to
								// UserRegister/CheckYoungGroup without blocking the form. The
								// Element lambda reads _dtbContainer_BirthDate_Field, which the
								// final Do in this chain assigns, so by the time the lambda runs
								// it resolves to this box.
								Name = "birthdate",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtbContainer_BirthDate_Field,
									AddEncodeUri = true,
								},
							},
						},
					}))
					.Do(o => this._dtbContainer_BirthDate_Field = o);
				// Requires InitializeContainer_BirthDate_LabelElement to have run first, as the
				// container method ensures.
				this._dtbContainer_BirthDate_Field.AssociatedLabel = this._lblContainer_BirthDate_Label;
				// Same guard as for Surname: an identifier is attached only for a present user
				// with a non-null, enabled BirthDate node.
				if(Model.UserToRegister.HasValue && !object.ReferenceEquals(Model.UserToRegister.Value.BirthDate, null) && Model.UserToRegister.Value.BirthDate.IsEnabled)
				{
					var idBirthDate = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.BirthDate);
					// Unlike the Surname case, this identifier's Name is the box Name with a
					// "_txt" suffix, not the element's Name itself.
					idBirthDate.Name = "dtbContainer_BirthDate_Field_txt";
					idBirthDate.Label = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Birth Date{0}", false),  
						Values = new CustomList<IValueWrapper<string>>()
						{
							new StringValueWrapper(":", false)
						}
					};
					idBirthDate.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_BirthDate_Label");
					Model.UserToRegister.Value.BirthDate.NodeId = idBirthDate;
				}
				// The action key passed here, "UserRegister.CheckYoungGroup", matches the
				// controller and action of the change trigger above, and the date box is passed
				// along with it.
				GetServiceActionConfiguration(new List<string>(){
					"UserRegister.CheckYoungGroup"
				}, this._dtbContainer_BirthDate_Field);
			}
		}

		/// <summary>
		/// Mirrors the Surname span: created once with a null code and no Text, parented to the
		/// BirthDate div.
		/// </summary>
		public virtual void InitializeContainer_BirthDate_MandatoryElement()
		{
			if (_spnContainer_BirthDate_Mandatory == null)
			{
				this._spnContainer_BirthDate_Mandatory = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnContainer_BirthDate_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_BirthDate,
				};
				// Runs only if the span's Text is a format wrapper; each value maps to an
				// empty-Key entry and is serialized into data-sentencevalues.
				if (this._spnContainer_BirthDate_Mandatory.Text is StringFormatValueWrapper)
				{
					var listIgnore = new List<object>();
					StringFormatValueWrapper temp = this._spnContainer_BirthDate_Mandatory.Text as StringFormatValueWrapper;
					foreach (var value in temp.Values)
					{
						listIgnore.Add(new
						{
							Key = "",
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}
					this._spnContainer_BirthDate_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listIgnore);
				}
			}
		}

		#endregion
	}
}

/*
 * Builds the view elements of a registration form for a controller base that works on the
 * registration model. One group of methods creates the pieces of each company autocomplete row
 * from a parent element, a result node and a row index. Each call returns a new element whose Id
 * contains that row index. The other methods create elements once and keep them in fields: each
 * checks its field for null, so later calls keep the first instance. Container methods assign
 * their own field before calling the child initializers, so each child's ParentElement points at
 * the new container. Elements whose Text is a format wrapper also get a "data-sentencevalues" JSON
 * attribute listing the format arguments in order.
 */
#region --- << Using(s) >> ------------------------------------------































using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
#endregion
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Partial class for controller UserSpanishRegisterController
	/// </summary>


	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel>
	{
		#region [ Constructor(s) ]

		#endregion
		#region [ Element(s) ]

		#endregion
		#region [ Trigger(s) ]
		#endregion
		#region [ Event Handler(s) ]
		#endregion
		#region [ Action(s) ] 
		#endregion;

		#region [ Layout Methods ]

		/// <summary>
		/// Returns a new line break for one autocomplete row and does not keep it in a field. The
		/// Id comes from the row index, so row 2 gives "divCompanyInfo_2_brkbreakline". Unique row
		/// indexes keep the Ids from clashing.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeCompanyInfobreaklineElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline autoCreated_Breakline0 = 
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(/*Resources UIDs*/ null)
			{

				#region [ Base Parameters ]
				Controller = this, Id = string.Format("divCompanyInfo_{0}_brkbreakline", rowIdxCompanyTemplate), 
				#endregion

				#region [ Parent Adding ]
				ParentElement = parent, 
				#endregion
			};
			return autoCreated_Breakline0;
		}

		/// <summary>
		/// Builds the span for one autocomplete row showing "{0}, {1} | NIF: {2}" filled from the
		/// row's Country, CountryDivision and VAT. Row 3 gets the Id "spnCompanyDetails_3". The
		/// span is returned to the caller and is not stored in any field.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyDetailsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
		{
			// This one wrapper instance is shared by HelpText and Title. Text gets its own wrapper
			// with the same format and arguments. The cast to ValueNodeBase exposes the row's
			// result model through Value so its three nodes can be read.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnCompanyDetails_Text2809394240 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() 
			{ 
						   FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}, {1} | NIF: {2}"), 
											  Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Country, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.CountryDivision, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.VAT})
			};

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoCreated_Span0 = 
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
			
						/*Resources UIDs*/
						
			 "Community.Users.UserSpanishRegister.spnCompanyDetails@") 

					
			{

						#region [ Base Parameters ] 
						Controller = this, 
						Id = string.Format("spnCompanyDetails_{0}", rowIdxCompanyTemplate), 
						#endregion

						#region [ Parent Adding ] 
						ParentElement = parent, 
						#endregion

						#region [ Optional ] 
						HelpText = spnCompanyDetails_Text2809394240, 
						Title = spnCompanyDetails_Text2809394240, 
						Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() 
						{ 
						   FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}, {1} | NIF: {2}"), 
											  Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Country, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.CountryDivision, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.VAT})
						}, 
						#endregion
			};

			// Text is given a format wrapper in the initializer just above, so this branch records
			// that wrapper's three arguments for the client. A null Text or any other wrapper type
			// would leave the span without the attribute.
			if (autoCreated_Span0.Text != null && autoCreated_Span0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<Object> dataDependecyValues0 = new List<Object>();

				// Entries are added in the order of the format placeholders, Country first, then
				// CountryDivision, then VAT. Each entry has an empty UniqueValue. ChildValue is
				// the node's value as a string, or an empty string when the node has no value. So
				// a row with no CountryDivision gives an empty second entry.
				dataDependecyValues0.Add(new
				{
					UniqueValue = string.Empty,
					ChildValue = ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, INode>)item).Value.Country.HasValue ? ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, INode>)item).Value.Country.Value.ToString() : string.Empty
				});

				dataDependecyValues0.Add(new
				{
					UniqueValue = string.Empty,
					ChildValue = ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, INode>)item).Value.CountryDivision.HasValue ? ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, INode>)item).Value.CountryDivision.Value.ToString() : string.Empty
				});

				dataDependecyValues0.Add(new
				{
					UniqueValue = string.Empty,
					ChildValue = ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, INode>)item).Value.VAT.HasValue ? ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel, INode>)item).Value.VAT.Value.ToString() : string.Empty
				});

				// Serializes the three entries with JsonHelper's HTML attribute serializer and
				// sets them as the span's data-sentencevalues attribute, which replaces any
				// earlier value under that key.
				autoCreated_Span0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDependecyValues0);
			}

			return autoCreated_Span0;
		}

		/// <summary>
		/// Returns a new "ClearBoth" div for one autocomplete row, for example with Id
		/// "divCompanyInfoContainer_0_divdummy" for row 0. It is added under the given parent and
		/// is not kept in a field.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeCompanyInfoContainerdummyElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv autoCreated_Container0 = 
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(/*Resources UIDs*/ null) 

					
			{

						#region [ Base Parameters ] 
						Controller = this, Id = string.Format("divCompanyInfoContainer_{0}_divdummy", rowIdxCompanyTemplate), CssClass = "ClearBoth", 
						#endregion

						#region [ Parent Adding ] 
						ParentElement = parent, 
						#endregion
			};
			return autoCreated_Container0;
		}

		/// <summary>
		/// Creates the company-name mandatory marker span on the first call only. Its parent is
		/// whatever _divContainer_CompanyName holds at that moment, so that container should be
		/// created first. This method does not add the span to any ChildElements collection.
		/// </summary>
		public virtual void InitializeContainer_CompanyName_MandatoryElement()
		{
            if (_spnContainer_CompanyName_Mandatory == null)
            {
				_spnContainer_CompanyName_Mandatory = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(/*Resources UIDs*/ null) 

						
				{

							#region [ Base Parameters ] 
							Controller = this, Id = "spnContainer_CompanyName_Mandatory", CssClass = "Validation", 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_CompanyName, 
							#endregion
				};

				// Turns each argument of a format-wrapper Text into an entry, in the order of the
				// wrapper's Values. A wrapper with no value becomes an empty ChildValue. The
				// initializer above sets no Text, so this branch runs only if Text is already a
				// format wrapper at this point.
				if (_spnContainer_CompanyName_Mandatory.Text != null && _spnContainer_CompanyName_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<Object> dataDependecyValues0 = new List<Object>();
					var stringFormatExpression0 = _spnContainer_CompanyName_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var value in stringFormatExpression0.Values)
					{
						dataDependecyValues0.Add(new
						{
							UniqueValue = string.Empty,
							ChildValue = value.HasValue ? value.Value : string.Empty
						});
					}

					_spnContainer_CompanyName_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDependecyValues0);
				}
            }
		}

		/// <summary>
		/// Creates the selected-company container under _divContainer_Main_Left, then its label and
		/// its field. The field is assigned first so both children take it as their ParentElement.
		/// Calling either child initializer earlier would leave that child with a null parent.
		/// </summary>
		public virtual void InitializeContainer_SelectedCompanyInfoContainerElement()
		{
            if (_divContainer_SelectedCompanyInfoContainer == null)
            {
				_divContainer_SelectedCompanyInfoContainer = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(/*Resources UIDs*/ null) 

						
				{

							#region [ Base Parameters ] 
							Controller = this, Id = "divContainer_SelectedCompanyInfoContainer", CssClass = "FullWidth", 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_Main_Left, 
							#endregion
				};

				// A fresh collection is created inside the null guard, so it is set up only once.
				// The Add calls below fix the child order: label first, then field.
				_divContainer_SelectedCompanyInfoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeSelectedCompanyInfoContainer_LabelElement();
				_divContainer_SelectedCompanyInfoContainer.ChildElements.Add(_divSelectedCompanyInfoContainer_Label); 

				InitializeSelectedCompanyInfoContainerElement();
				_divContainer_SelectedCompanyInfoContainer.ChildElements.Add(_divSelectedCompanyInfoContainer); 

            }
		}

		/// <summary>
		/// Creates the hidden label div of the selected-company block once. It takes its parent
		/// from _divContainer_SelectedCompanyInfoContainer, which must already be set, as it is
		/// when this is called from the container method.
		/// </summary>
		public virtual void InitializeSelectedCompanyInfoContainer_LabelElement()
		{
            if (_divSelectedCompanyInfoContainer_Label == null)
            {
				_divSelectedCompanyInfoContainer_Label = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(/*Resources UIDs*/ null) 

						
				{

							#region [ Base Parameters ] 
							Controller = this, Id = "divSelectedCompanyInfoContainer_Label", CssClass = "Bold Label Width30 AlignRight formLabelField autocompleteSelectedNoText", Display = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementDisplay.Hidden, 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_SelectedCompanyInfoContainer, 
							#endregion
				};
            }
		}

		/// <summary>
		/// Creates the hidden div for the selected company's details once, under the same container
		/// as the label. Like the label, it starts with Display set to Hidden.
		/// </summary>
		public virtual void InitializeSelectedCompanyInfoContainerElement()
		{
            if (_divSelectedCompanyInfoContainer == null)
            {
				_divSelectedCompanyInfoContainer = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(/*Resources UIDs*/ null) 

						
				{

							#region [ Base Parameters ] 
							Controller = this, Id = "divSelectedCompanyInfoContainer", CssClass = "Field Width60 AlignLeft MainColor4 companyInfoContainer autocompleteSelected", Display = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementDisplay.Hidden, 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_SelectedCompanyInfoContainer, 
							#endregion
				};
            }
		}

		/// <summary>
		/// Creates the email row under _divContainer_Main_Left and fills it in a fixed order:
		/// label, text box, mandatory span. The container field is set before the children are
		/// built so that each child's ParentElement refers to it. The mandatory span's own
		/// initializer is not in this file.
		/// </summary>
		public virtual void InitializeContainer_EmailElement()
		{
            if (_divContainer_Email == null)
            {
				_divContainer_Email = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(/*Resources UIDs*/ null) 

						
				{

							#region [ Base Parameters ] 
							Controller = this, Id = "divContainer_Email", CssClass = "FullWidth IWantToJoin_ValidBox", 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_Main_Left, 
							#endregion
				};

				_divContainer_Email.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeContainer_Email_LabelElement();
				_divContainer_Email.ChildElements.Add(_lblContainer_Email_Label); 

				InitializeContainer_Email_FieldElement();
				_divContainer_Email.ChildElements.Add(_txtContainer_Email_Field); 

				InitializeContainer_Email_MandatoryElement();
				_divContainer_Email.ChildElements.Add(_spnContainer_Email_Mandatory); 

            }
		}

		/// <summary>
		/// Builds the email label once, with text "E-mail{0}" and a single argument ":", which
		/// reads as "E-mail:". The label also carries the "data-sentencevalues" attribute built
		/// from that argument.
		/// </summary>
		public virtual void InitializeContainer_Email_LabelElement()
		{
            if (_lblContainer_Email_Label == null)
            {
				// A separate wrapper with the same format serves as HelpText and Title. Text below
				// gets its own instance.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lblContainer_Email_Label_Text763286160 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() 
				{ 
						   FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("E-mail{0}"), 
											  Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
			{
			   new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
			}
				};

				_lblContainer_Email_Label = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(
				
							/*Resources UIDs*/
							
				 "Community.Users.UserSpanishRegister.lblContainer_Email_Label") 

						
				{

							#region [ Base Parameters ] 
							Controller = this, Id = "lblContainer_Email_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_Email, 
							#endregion

							#region [ Optional ] 
							HelpText = lblContainer_Email_Label_Text763286160, 
							Title = lblContainer_Email_Label_Text763286160, 
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() 
							{ 
						   FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("E-mail{0}"), 
											  Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
			{
			   new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
			}
							}, 
							#endregion 
				}; 

				// Rebuilds the ":" argument as a fresh wrapper so the single entry's ChildValue is
				// ":" when that wrapper reports a value, and an empty string otherwise.
				if (_lblContainer_Email_Label.Text != null && _lblContainer_Email_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<Object> dataDependecyValues0 = new List<Object>();

					dataDependecyValues0.Add(new
					{
						UniqueValue = string.Empty,
						ChildValue = (new StringValueWrapper(":")).HasValue ? (new StringValueWrapper(":")).Value.ToString() : string.Empty
					});

					_lblContainer_Email_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDependecyValues0);
				}
            }
		}

		/// <summary>
		/// Builds the email text box once. Everything up to the end of the method sits inside the
		/// null guard, so the change trigger, the node identifier and the service-action setup are
		/// applied only on the first call. The OnChange trigger posts to the "CheckIfUnusedEmail"
		/// action of this controller and area over Ajax, without bypassing form submit and without
		/// blocking the form.
		/// </summary>
		public virtual void InitializeContainer_Email_FieldElement()
		{
            if (_txtContainer_Email_Field == null)
            {
				// The same wrapper instance is used for both HelpText and Title.
				var defaultValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				_txtContainer_Email_Field = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(
				
							/*Resources UIDs*/
							
				 "Community.Users.UserSpanishRegister.txtContainer_Email_Field") 
				{ 

							#region [ Base Parameters ]
							Controller = this, Id = "txtContainer_Email_Field", Name = "txtContainer_Email_Field", ValueNode = () => 
							{ 
								// ValueNode is a delegate, so it reads the model's email node each
								// time it is called. Value, set further down, reads that node once
								// when the text box is built. MaxLength limits the entry to 100
								// characters.
								return base.Model.UserToRegister.Value.Contact.Value.EmailAddress; 
							}, 

							#endregion 							
							#region [ Element Specific ]
							CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input", Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Your personal or professional e-mail"), 
							#endregion

							#region [ Parent Adding ] 
							ParentElement = _divContainer_Email, 
							#endregion

							#region [ Optionals ] 
							HelpText = defaultValue1, 
							Title = defaultValue1, 
							Value = base.Model.UserToRegister.Value.Contact.Value.EmailAddress, MaxLength =  100, 
							#endregion
				};

            {

				#region [#View.Element TriggerOnChange#]
				(_txtContainer_Email_Field as MVCViewElement).OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					{

						#region [ INeeded Memebers ]
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "CheckIfUnusedEmail",
					UseAjax = true,
					BlockForm = false
					#endregion 
					}
					);
				#endregion
			}

			// Links the model's email node to this text box only when UserToRegister and Contact
			// both have values, the email node is not null and the node is enabled. In that case
			// its NodeId becomes an identifier named "txtContainer_Email_Field", the same as the
			// text box's Name. If any of these checks fails, the node keeps its existing NodeId.
			if (base.Model.UserToRegister.HasValue&&base.Model.UserToRegister.Value.Contact.HasValue&&base.Model.UserToRegister.Value.Contact.Value.EmailAddress!= null && ((base.Model.UserToRegister.Value.Contact.Value.EmailAddress) as NodeBase<INode>).IsEnabled)
			{
				var nodeIdentifier_Z = new MVCViewElementNodeIdentifier(base.Model.UserToRegister.Value.Contact.Value.EmailAddress);
				nodeIdentifier_Z.Name = "txtContainer_Email_Field";
				((base.Model.UserToRegister.Value.Contact.Value.EmailAddress) as NodeBase<INode>).NodeId = (INodeIdentifier)nodeIdentifier_Z;
			}


			// Passes the "UserSpanishRegister.CheckIfUnusedEmail" service action to the base
			// controller's configuration lookup together with the text box. This is the same
			// action name the OnChange trigger posts to.
			base.GetServiceActionConfiguration(
				new List<string>(new[] { "UserSpanishRegister.CheckIfUnusedEmail" }),
				_txtContainer_Email_Field);

			}
		}
		#endregion

		#region [ Methods ] 

		#endregion

	}
}

/*
 * Builds, once per controller instance, part of the view element tree for the skin editing screen:
 * the skin description text box and the company container with its label div, span, lookup and
 * hidden id field. Each Initialize method creates its element only while the backing field is
 * null, stores it, and wires parent, child, label and controller references, so repeated calls
 * reuse the same element. The container method calls each child initializer before adding that
 * child. The company lookup loads candidates through an Ajax GET to GetCompanies and posts back to
 * CompanySelection when one is picked.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Resources;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using AlneDex.Mvc.Community.Administration.Models;
using StarterSTSLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Tree;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.CommonBusiness.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using CompanyClient= AlneDex.Mvc.Community.Companies;
	using OfferClient= AlneDex.Mvc.Community.Offers;
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.Services.Community.Contracts;

	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
	{
		/// <summary>
		/// The parent is read from _divSkinDescription_Container at call time, so it is null unless
		/// that container was initialized before this method runs.
		/// </summary>
		public virtual void InitializeSkinDescription_FieldElement()
		{
			if (_txtSkinDescription_Field == null)
			{
				// One wrapper serves as both help text and title, so both start out empty.
				StringValueWrapper txtSkinDescription_FieldDefaultValue = new StringValueWrapper("");
				var txtSkinDescription_Field = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinDescription_Field")
				{
					Controller   = this,
					Id           = "txtSkinDescription_Field",
					Name         = "txtSkinDescription_Field",
					ValueNode = () =>(Model.CurrentSkin).Value.Description,
					CssClass = "Field Width30 AlignLeft",
					IsEnabled = Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View) ? false : (Model.CurrentSkin).Value.Id.Value < 0,
					ParentElement = _divSkinDescription_Container,
					HelpText = txtSkinDescription_FieldDefaultValue,
					Title = txtSkinDescription_FieldDefaultValue,
					Value = (Model.CurrentSkin).Value.Description,
					MaxLength = 80
				};
				_txtSkinDescription_Field = txtSkinDescription_Field;
				// Takes whatever the label field holds now; a label initialized later is not
				// linked.
				_txtSkinDescription_Field.AssociatedLabel = _lblSkinDescription_Label;
				// The node identifier is attached only when a skin is present and its Description
				// node exists and is enabled; otherwise the model value gets no link back to this
				// element.
				if((Model.CurrentSkin).HasValue && (Model.CurrentSkin).Value.Description!=null && (Model.CurrentSkin).Value.Description.IsEnabled)
				{
					// The identifier carries the caption and sentence code of the label element
					// rather than those of the text box.
					MVCViewElementNodeIdentifier txtSkinDescription_FieldIdentifier = new MVCViewElementNodeIdentifier((Model.CurrentSkin).Value.Description)
					{
						Name = "txtSkinDescription_Field",
						Label = (new StringValueWrapper("Skin Description:")),
						SentenceCode = (new StringValueWrapper("Community.Administration.SkinEdition.lblSkinDescription_Label")),
					};
					(Model.CurrentSkin).Value.Description.NodeId = txtSkinDescription_FieldIdentifier;
				}
			}
		}

		/// <summary>
		/// The Add calls fix the render order of the children: label div, lookup, repeater, then
		/// break line. Each Initialize call must come before its Add so the added field is not
		/// null.
		/// </summary>
		public virtual void InitializeSkinCompany_ContainerElement()
		{
			if (_divSkinCompany_Container == null)
			{
				_divSkinCompany_Container = new MVCViewDiv(null)
				{
					Controller       = this,
					Id               = "divSkinCompany_Container",
					ParentElement    = _fdsSkinGeneralInformation,
				};
				_divSkinCompany_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSkinCompany_DivElement();
				_divSkinCompany_Container.ChildElements.Add(_divSkinCompany_Div);
				InitializeSkinCompany_FieldElement();
				_divSkinCompany_Container.ChildElements.Add(_lkpSkinCompany_Field);
				InitializeSkinCompaniesRepeaterElement();
				_divSkinCompany_Container.ChildElements.Add(_rptSkinCompaniesRepeater);
				InitializeBreaklineSkinCompaniesElement();
				_divSkinCompany_Container.ChildElements.Add(_brkBreaklineSkinCompanies);
			}
		}

		/// <summary>
		/// Holds only the caption span, created by the next method and added as the sole child.
		/// </summary>
		public virtual void InitializeSkinCompany_DivElement()
		{
			if (_divSkinCompany_Div == null)
			{
				_divSkinCompany_Div = new MVCViewDiv(null)
				{
					Controller       = this,
					Id               = "divSkinCompany_Div",
					CssClass         = "Bold Label Width30 AlignRight MarginLeft5 FloatLeft",
					ParentElement    = _divSkinCompany_Container,
				};
				_divSkinCompany_Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSkinCompany_SpanElement();
				_divSkinCompany_Div.ChildElements.Add(_spnSkinCompany_Span);
			}
		}

		public virtual void InitializeSkinCompany_SpanElement()
		{
			if (_spnSkinCompany_Span == null)
			{
				var spnSkinCompany_SpanDefaultValue = new StringValueWrapper("Companies:");
				_spnSkinCompany_Span = new MVCViewSpan("Community.Administration.SkinEdition.spnSkinCompany_Span")
				{
					Controller       = this,
					Id               = "spnSkinCompany_Span",
					ParentElement    = _divSkinCompany_Div,
					HelpText = (spnSkinCompany_SpanDefaultValue),
					Title = (spnSkinCompany_SpanDefaultValue),
					Text = (spnSkinCompany_SpanDefaultValue)
				};
				// Text was just set to a plain StringValueWrapper, so this branch runs only if
				// that object is also a StringFormatValueWrapper.
				if (_spnSkinCompany_Span.Text is StringFormatValueWrapper)
				{
					var spnSkinCompany_SpanNewItemValues = new List<object>();
					var spnSkinCompany_SpanFormatText = _spnSkinCompany_Span.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> variable in spnSkinCompany_SpanFormatText.Values)
					{
						// Each format value becomes an entry with an empty sentence code and its
						// value, or an empty string when it has none; values "A" and unset give
						// defaultvalue "A" and "".
						spnSkinCompany_SpanNewItemValues.Add(new { sentencecode = string.Empty, defaultvalue = variable.HasValue ? variable.Value : string.Empty });
					}
					_spnSkinCompany_Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnSkinCompany_SpanNewItemValues);
				}
			}
		}

		public virtual void InitializeSkinCompany_FieldElement()
		{
			if (_lkpSkinCompany_Field == null)
			{
				var lkpSkinCompany_Field = new MVCViewLookup(null)
				{
					Controller = this,
					Id = "lkpSkinCompany_Field",
					ValueNode = () =>(Model.Company).Value.Name,
					CssClass = "Width30 HeightPixel28",
					IsEnabled = !Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View),
					ParentElement = _divSkinCompany_Container,
					Value = (Model.Company).Value.Name,
					HiddenValue = (Model.Company).Value.Id,
					RemoveInputText = true
				};
				// The field is assigned before the sub-element initializers run, because the
				// hidden field takes this lookup as its ParentElement.
				_lkpSkinCompany_Field = lkpSkinCompany_Field;
				InitializeSkinCompany_FieldHiddenElement();
				_lkpSkinCompany_Field.HiddenField = _hdnSkinCompany_FieldHidden;
				_lkpSkinCompany_Field.HiddenField.Controller = this;
				InitializeSkinCompany_FieldTextElement();
				_lkpSkinCompany_Field.TextField = _txtSkinCompany_FieldText;
				_lkpSkinCompany_Field.TextField.Controller = this;
				InitializeSkinCompany_FieldButtonElement();
				_lkpSkinCompany_Field.OpenViewButton = _btnSkinCompany_FieldButton;
				_lkpSkinCompany_Field.OpenViewButton.Controller = this;
				_lkpSkinCompany_Field.AutoComplete.Controller = this;
				// The candidate request is an Ajax GET to Administration/SkinEdition/GetCompanies
				// that blocks the form. Its inputText argument is the URI-encoded content of the
				// text sub-field, which the lambda reads only when the trigger is evaluated.
				lkpSkinCompany_Field.BindTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = "Administration",
					ControllerName = "SkinEdition",
					ActionName = "GetCompanies",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtSkinCompany_FieldText,
								AddEncodeUri = true,
							},
						},
					}),
				};
				// Selecting a company posts back to CompanySelection on this controller's own area
				// and controller. Because BypassFormSubmit is false, the form is submitted with
				// the call.
				_lkpSkinCompany_Field.OnSelectTriggers.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "CompanySelection",
					UseAjax = true,
					BlockForm = true
				});
				_lkpSkinCompany_Field.DisplayButton = true;
				// For row index i and a company item, the creator builds one row with a single
				// column. That column stores the company id as HiddenValue and the name as
				// TextValue, and shows the name span built for that row.
				MVCViewAutoCompleteRowCreator<CompanyModelValueNode> rowGenerator = (int rowIdxCompanyLookupId, CompanyModelValueNode item) =>
				{
					var autoCompleteRow = new MVCViewAutoCompleteRow(_lkpSkinCompany_Field.AutoComplete, rowIdxCompanyLookupId);
					var autoCompleteColumn = new MVCViewAutoCompleteColumn(autoCompleteRow);
					autoCompleteColumn.DataKeyValues.Add("HiddenValue", (item).Value.Id);
					autoCompleteColumn.DataKeyValues.Add("TextValue", (item).Value.Name);
					autoCompleteRow.Columns.Add(autoCompleteColumn);
					MVCViewSpan companyNameElement = InitializeCompanyNameElement(autoCompleteRow, item, rowIdxCompanyLookupId);
					autoCompleteColumn.Elements.Add(companyNameElement);
                    return autoCompleteRow;
				};
				// The rows are drawn from Model.Companies, and each CompanyModelValueNode goes
				// through the row generator above.
				_lkpSkinCompany_Field.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(Model.Companies, rowGenerator);

				MVCViewElementNodeIdentifier nodeId = null;
				// This identifier is attached to the company name without the HasValue and
				// IsEnabled checks that guard the description and id links.
				nodeId = new MVCViewElementNodeIdentifier((Model.Company).Value.Name);
				nodeId.Name = "lkpSkinCompany_Field";
				(Model.Company).Value.Name.NodeId = nodeId;
				nodeId.Label = (new StringValueWrapper("Company"));
				// The label is a local object, not a field, so a new one is created each time the
				// lookup itself is first built.
				var _lblSkinCompany_FieldLabel = new MVCViewLabel(null) { Id = "SkinCompany_FieldLabel", Controller = this, Text = nodeId.Label };
				_lkpSkinCompany_Field.AssociatedLabel = _lblSkinCompany_FieldLabel;
			}
		}

		/// <summary>
		/// The ParentElement is read from _lkpSkinCompany_Field, so this must run after the lookup
		/// is stored; the lookup's own initializer ensures this.
		/// </summary>
		public virtual void InitializeSkinCompany_FieldHiddenElement()
		{
			if (_hdnSkinCompany_FieldHidden == null)
			{
				var hdnSkinCompany_FieldHidden = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnSkinCompany_FieldHidden",
					Name = "hdnSkinCompany_FieldHidden",
					ValueNode = () =>(Model.Company).Value.Id,
					ParentElement = _lkpSkinCompany_Field,
					Value = (Model.Company).Value.Id
				};
				_hdnSkinCompany_FieldHidden = hdnSkinCompany_FieldHidden;
				// When the company id node exists and is enabled, it is linked under the name
				// txtSkinCompany_FieldText, the name of the lookup's text sub-field, rather than
				// this hidden field's name.
				if((Model.Company).HasValue && (Model.Company).Value.Id!=null && (Model.Company).Value.Id.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtSkinCompany_FieldTextIdentifier = new MVCViewElementNodeIdentifier((Model.Company).Value.Id)
					{
						Name = "txtSkinCompany_FieldText",
					};
					(Model.Company).Value.Id.NodeId = txtSkinCompany_FieldTextIdentifier;
				}
			}
		}
	}
}

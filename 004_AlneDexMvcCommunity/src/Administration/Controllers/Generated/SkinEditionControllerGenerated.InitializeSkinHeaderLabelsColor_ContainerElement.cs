/*
 * Builds, on first call, a container div for the skin header's labels color setting, holding a
 * label, a color input and a red asterisk, and hangs it under _fdsSkinHeaderDefinition. Each
 * Initialize method checks its backing field for null, so repeated calls reuse the elements
 * already built. The container method creates and stores itself first, then calls the three child
 * initializers in turn and adds each result, so each child can read the container field as its
 * parent. The container's and asterisk's visibility are delegates read later, while the field's
 * enabled state is fixed from the perspective at build time.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Providers;

using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using  AlneDex.Services.Community.Contracts.Types;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	///     Class SkinEditionControllerGenerated
	/// </summary>
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{
		/// <summary>
		/// Initializes divSkinHeaderLabelsColor_Container.
		/// </summary>
		public virtual void InitializeSkinHeaderLabelsColor_ContainerElement()
		{
			// A non-null field means the group was already built, so the call does nothing.
			if (this._divSkinHeaderLabelsColor_Container == null)
			{
			    SkinEditionControllerGenerated ctrl = this;
				MVCViewDiv divSkinHeaderLabelsColor_Container_ = new MVCViewDiv(null);
				divSkinHeaderLabelsColor_Container_.Controller = this;
				divSkinHeaderLabelsColor_Container_.Id = "divSkinHeaderLabelsColor_Container";
				// The delegate is evaluated each time visibility is read, so the container follows
				// later changes to HeaderStyle and shows only while it equals Custom.
				divSkinHeaderLabelsColor_Container_.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentSkin.Value.HeaderStyle.Value, StyleDefinitionDataContract.Custom));
				divSkinHeaderLabelsColor_Container_.ParentElement = this._fdsSkinHeaderDefinition;
				// The field is set before the child initializers run because each of them assigns
				// this field as its ParentElement; setting it afterwards would leave the children
				// with a null parent.
				ctrl._divSkinHeaderLabelsColor_Container = divSkinHeaderLabelsColor_Container_;
				this._divSkinHeaderLabelsColor_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these calls fixes the order of ChildElements: label, then color
				// field, then required indicator.
				this.InitializeSkinHeaderLabelsColor_LabelElement();
				this._divSkinHeaderLabelsColor_Container.ChildElements.Add(this._lblSkinHeaderLabelsColor_Label);
				this.InitializeSkinHeaderLabelsColor_FieldElement();
				this._divSkinHeaderLabelsColor_Container.ChildElements.Add(this._colorSkinHeaderLabelsColor_Field);
				this.InitializeSkinHeaderLabelsColorFieldRequiredIndicatorElement();
				this._divSkinHeaderLabelsColor_Container.ChildElements.Add(this._spnSkinHeaderLabelsColorFieldRequiredIndicator);
			}
		}

		/// <summary>
		/// Initializes skinHeaderLabelsColor_Label.
		/// </summary>
		public virtual void InitializeSkinHeaderLabelsColor_LabelElement()
		{
			if (this._lblSkinHeaderLabelsColor_Label == null)
			{
			    // One wrapper instance serves as HelpText, Title and Text, so all three show the
			    // same string.
			    IValueWrapper<String> labelText_ = new StringValueWrapper("Color of the labels Time Zone, Hour and Company Name:");
			    SkinEditionControllerGenerated ctrl = this;
				MVCViewLabel lblSkinHeaderLabelsColor_Label_ = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinHeaderLabelsColor_Label");
				lblSkinHeaderLabelsColor_Label_.Controller = this;
				lblSkinHeaderLabelsColor_Label_.Id = "lblSkinHeaderLabelsColor_Label";
				lblSkinHeaderLabelsColor_Label_.CssClass = "Bold Label Width30 AlignRight formLabelField";
				lblSkinHeaderLabelsColor_Label_.ParentElement = this._divSkinHeaderLabelsColor_Container;
				lblSkinHeaderLabelsColor_Label_.HelpText = labelText_;
				lblSkinHeaderLabelsColor_Label_.Title = labelText_;
				lblSkinHeaderLabelsColor_Label_.Text = labelText_;
				// This must match the Id given to the color field, which ties the label to that
				// input; renaming either Id means renaming both.
				lblSkinHeaderLabelsColor_Label_.AssociatedElementId = "colorSkinHeaderLabelsColor_Field";
				ctrl._lblSkinHeaderLabelsColor_Label = lblSkinHeaderLabelsColor_Label_;
				 // The branch runs only when Text is a StringFormatValueWrapper, and then writes
				 // its values as JSON into a data-sentencevalues attribute.
				 if(this._lblSkinHeaderLabelsColor_Label.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesJS_ = new List<object>();
					StringFormatValueWrapper tWrapper_ = this._lblSkinHeaderLabelsColor_Label.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<String> curStr_ in tWrapper_.Values)
					{
						// Each value becomes a pair with an empty key; a value without HasValue
						// becomes an empty string, so values "A" and an empty one give
						// [{key:"",value:"A"},{key:"",value:""}].
						sentenceValuesJS_.Add(new {key  = string.Empty, value = curStr_.HasValue ? curStr_.Value : string.Empty });
					}
				 this._lblSkinHeaderLabelsColor_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJS_);
				}
			}
		}

		/// <summary>
		/// Initializes skinHeaderLabelsColor_Field.
		/// </summary>
		public virtual void InitializeSkinHeaderLabelsColor_FieldElement()
		{
			if (this._colorSkinHeaderLabelsColor_Field == null)
			{
			    IValueWrapper<String> defValue_ = new StringValueWrapper("");
				SkinEditionControllerGenerated ctrl = this;
				MVCViewColor colorSkinHeaderLabelsColor_Field_ = new MVCViewColor("Community.Administration.SkinEdition.colorSkinHeaderLabelsColor_Field");
				colorSkinHeaderLabelsColor_Field_.Controller = this;
				colorSkinHeaderLabelsColor_Field_.Id = "colorSkinHeaderLabelsColor_Field";
				colorSkinHeaderLabelsColor_Field_.Name = "colorSkinHeaderLabelsColor_Field";
				// ValueNode is a lambda, so the node is looked up from the current model whenever
				// it is read, while Value below is assigned from the same node once, at build
				// time.
				colorSkinHeaderLabelsColor_Field_.ValueNode = () => this.Model.CurrentSkin.Value.HeaderLabelsColor;
				// This is evaluated once: the field is disabled only if the perspective was View
				// when it was built, and a cached element keeps that state on later calls.
				colorSkinHeaderLabelsColor_Field_.IsEnabled = !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View);
				colorSkinHeaderLabelsColor_Field_.ParentElement = this._divSkinHeaderLabelsColor_Container;
				colorSkinHeaderLabelsColor_Field_.HelpText = defValue_;
				colorSkinHeaderLabelsColor_Field_.Title = defValue_;
				colorSkinHeaderLabelsColor_Field_.Value = this.Model.CurrentSkin.Value.HeaderLabelsColor;
				colorSkinHeaderLabelsColor_Field_.MaxLength = 9;
				ctrl._colorSkinHeaderLabelsColor_Field = colorSkinHeaderLabelsColor_Field_;
				MVCViewElementNodeIdentifier idn_ = null;
				// The identifier wraps the HeaderLabelsColor node and is written back as that
				// node's NodeId, with the same Name as the input, so the model node can be matched
				// to this field.
				idn_ = new MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.HeaderLabelsColor);
				idn_.Name = "colorSkinHeaderLabelsColor_Field";
				this.Model.CurrentSkin.Value.HeaderLabelsColor.NodeId = idn_;
				idn_.Label = new StringValueWrapper("Color of the labels Time Zone, Hour and Company Name");
				// This second label is attached only as AssociatedLabel and never added to
				// ChildElements; its Text shares the identifier's Label wrapper.
				MVCViewLabel associatedLabel = new MVCViewLabel("Community.Administration.SkinEdition.colorSkinHeaderLabelsColor_Field");
				associatedLabel.Id = "SkinHeaderLabelsColor_FieldLabel";
				associatedLabel.Controller = this;
				associatedLabel.Text = idn_.Label;
				this._colorSkinHeaderLabelsColor_Field.AssociatedLabel = associatedLabel;
			}
		}

		/// <summary>
		/// Initializes spnSkinHeaderLabelsColorFieldRequiredIndicator.
		/// </summary>
		public virtual void InitializeSkinHeaderLabelsColorFieldRequiredIndicatorElement()
		{
			if (this._spnSkinHeaderLabelsColorFieldRequiredIndicator == null)
			{
			    SkinEditionControllerGenerated ctrl = this;
				MVCViewSpan spnSkinHeaderLabelsColorFieldRequiredIndicator_ = new MVCViewSpan(null);
				spnSkinHeaderLabelsColorFieldRequiredIndicator_.Controller = this;
				spnSkinHeaderLabelsColorFieldRequiredIndicator_.Id = "spnSkinHeaderLabelsColorFieldRequiredIndicator";
				// The asterisk is shown only while the perspective is Update, checked each time
				// visibility is read.
				spnSkinHeaderLabelsColorFieldRequiredIndicator_.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.Update));
				spnSkinHeaderLabelsColorFieldRequiredIndicator_.ParentElement = this._divSkinHeaderLabelsColor_Container;
				ctrl._spnSkinHeaderLabelsColorFieldRequiredIndicator = spnSkinHeaderLabelsColorFieldRequiredIndicator_;
				// Text is assigned after the element is stored, so the check below reads this
				// wrapper through the field.
				this._spnSkinHeaderLabelsColorFieldRequiredIndicator.Text = new  StringValueWrapper("*");
				 if(this._spnSkinHeaderLabelsColorFieldRequiredIndicator.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesJS_ = new List<object>();
					StringFormatValueWrapper tWrapper_ = this._spnSkinHeaderLabelsColorFieldRequiredIndicator.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<String> curStr_ in tWrapper_.Values)
					{
						sentenceValuesJS_.Add(new {key  = string.Empty, value = curStr_.HasValue ? curStr_.Value : string.Empty });
					}
				 this._spnSkinHeaderLabelsColorFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJS_);
				}
				// The red color and left padding are passed as an inline style attribute, keyed by
				// a wrapper around the name "style".
				this._spnSkinHeaderLabelsColorFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
			}
		}
	}
}

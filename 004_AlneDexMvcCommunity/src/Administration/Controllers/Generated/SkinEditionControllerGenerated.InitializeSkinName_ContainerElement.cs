/*
 * Builds, once per controller instance, the form rows for a skin's name, reference and
 * description: each row is a div under the general-information fieldset holding a label and a
 * field element. Each container method creates its div, then calls the label and field
 * initializers and adds their elements as children. Every initializer first checks its backing
 * field for null, so repeat calls reuse the element already built. The name and reference text
 * boxes read the model's current skin and perspective when they are built, and tag the bound model
 * node with the field's name, label text and sentence code.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinEditionControllerGenerated: CommunityControllerBase<SkinEditionModel>
	{
		/// <summary>
		/// Builds the name row. The div is assigned before its children are built because the label
		/// and text box take _divSkinName_Container as their ParentElement, which would still be
		/// null if built first.
		/// </summary>
		public virtual void InitializeSkinName_ContainerElement()
		{
			if (_divSkinName_Container == null)
			{
				_divSkinName_Container = new MVCViewDiv()
                {
					Controller=this,
					Id="divSkinName_Container",
					ParentElement=_fdsSkinGeneralInformation,
				};
                _divSkinName_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label is built before the field because the field sets AssociatedLabel from
				// _lblSkinName_Label. The children are added in the order label, then field.
				this.InitializeSkinName_LabelElement();
				_divSkinName_Container.ChildElements.Add(_lblSkinName_Label);
				this.InitializeSkinName_FieldElement();
				_divSkinName_Container.ChildElements.Add(_txtSkinName_Field);
			}
		}

		/// <summary>
		/// Help text, title and text share one wrapper instance, so all three show the same "Skin
		/// Name:" string.
		/// </summary>
		public virtual void InitializeSkinName_LabelElement()
		{
			if (_lblSkinName_Label == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("Skin Name:");
                StringValueWrapper title = helpText;
                StringValueWrapper text = helpText;
                _lblSkinName_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinName_Label") {
					Controller=this,
					Id="lblSkinName_Label",
					CssClass="Bold Label Width30 AlignRight formLabelField",
					ParentElement=_divSkinName_Container,
					HelpText=helpText,
					Title=title,
					Text=text,
					AssociatedElementId="txtSkinName_Field",
				};

                // Collects the values behind a formatted label text as key/value pairs with an
                // empty key.
                var valuesWithKeys = new List<dynamic>();

                // Only a format wrapper contributes; for any other text type no
                // data-sentencevalues attribute is set.
                if (_lblSkinName_Label.Text is StringFormatValueWrapper textFormat)
                {
                    foreach (var textFormatValue in textFormat.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, values
                        // "A" and one unset value give [{key:"",value:"A"},{key:"",value:""}]
                        // before HTML-attribute encoding.
                        valuesWithKeys.Add(new { key = string.Empty, value = textFormatValue.HasValue ? textFormatValue.Value : string.Empty
                        });
                    }

                    _lblSkinName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesWithKeys);
                }
            }
        }

		/// <summary>
		/// Builds the name text box, bound to the current skin's Name node.
		/// </summary>
		public virtual void InitializeSkinName_FieldElement()
		{
			if (_txtSkinName_Field == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
                StringValueWrapper title = helpText;
				SkinEditionControllerGenerated _this = (SkinEditionControllerGenerated)this;
				// ValueNode is a lambda, so it reads the model's Name node again each time it is
				// called, while Value copies the Name node once at construction. IsEnabled is true
				// only outside the View perspective and when the skin's Id is negative. For
				// example, Id -1 in any other perspective gives an editable box, and Id 5 gives a
				// read-only one whatever the perspective. MaxLength caps the input at 80
				// characters.
				MVCViewTextBox field = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinName_Field") {
					Controller=this,
					Id="txtSkinName_Field",
					Name="txtSkinName_Field",
					ValueNode= () => this.Model.CurrentSkin.Value.Name,
					CssClass="Field Width30 AlignLeft",
					IsEnabled = !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View) && this.Model.CurrentSkin.Value.Id.Value < 0,
					ParentElement=_divSkinName_Container,
					HelpText=helpText,
					Title=title,
					Value=this.Model.CurrentSkin.Value.Name,
					MaxLength = 80,
				};
                _this._txtSkinName_Field = field;
				// Links the field to the label built earlier by the container method. If this
				// method runs on its own first, this reads whatever _lblSkinName_Label holds at
				// that moment.
				_txtSkinName_Field.AssociatedLabel = _lblSkinName_Label;
                // The node identifier is attached only when a skin is present, its Name node
                // exists and that node is enabled. Otherwise the model node keeps whatever NodeId
                // it had.
                if (this.Model.CurrentSkin.HasValue && this.Model.CurrentSkin.Value.Name != null && this.Model.CurrentSkin.Value.Name.IsEnabled)
                {
                    // The identifier records the field name, the label text and the label's
                    // sentence code on the model node itself, linking the node back to this form
                    // field.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.Name);
                    nodeId.Name = "txtSkinName_Field";
                    nodeId.Label = new StringValueWrapper("Skin Name:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administration.SkinEdition.lblSkinName_Label");
                    this.Model.CurrentSkin.Value.Name.NodeId = nodeId;
                }
			}
		}

		/// <summary>
		/// Builds the reference row in the same way as the name row: div first, then label, then
		/// field, added in that order.
		/// </summary>
		public virtual void InitializeSkinReference_ContainerElement()
		{
			if (_divSkinReference_Container == null)
			{
				_divSkinReference_Container = new MVCViewDiv()
                {
					Controller=this,
					Id="divSkinReference_Container",
					ParentElement=_fdsSkinGeneralInformation,
				};
                _divSkinReference_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeSkinReference_LabelElement();
				_divSkinReference_Container.ChildElements.Add(_lblSkinReference_Label);
				this.InitializeSkinReference_FieldElement();
				_divSkinReference_Container.ChildElements.Add(_txtSkinReference_Field);
			}
		}

		/// <summary>
		/// Builds the reference label. As with the name label, one wrapper serves as its help text,
		/// title and text.
		/// </summary>
		public virtual void InitializeSkinReference_LabelElement()
		{
			if (_lblSkinReference_Label == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("Skin Reference:");
                StringValueWrapper title = helpText;
                StringValueWrapper text = helpText;
                _lblSkinReference_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinReference_Label") {
					Controller=this,
					Id="lblSkinReference_Label",
					CssClass="Bold Label Width30 AlignRight formLabelField",
					ParentElement=_divSkinReference_Container,
					HelpText=helpText,
					Title=title,
					Text=text,
					AssociatedElementId="txtSkinReference_Field",
				};

                var valuesWithKeys = new List<dynamic>();

                // Sets data-sentencevalues only when the text is a format wrapper, with an unset
                // value sent as an empty string.
                if (_lblSkinReference_Label.Text is StringFormatValueWrapper textFormat)
                {
                    foreach (var textFormatValue in textFormat.Values)
                    {
                        valuesWithKeys.Add(new { key = string.Empty, value = textFormatValue.HasValue ? textFormatValue.Value : string.Empty
                        });
                    }

                    _lblSkinReference_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesWithKeys);
                }
            }
        }

		/// <summary>
		/// Builds the reference text box. It is bound to the skin's Code node, not a node named
		/// Reference, under the same enable rule as the name box: not the View perspective and a
		/// negative Id.
		/// </summary>
		public virtual void InitializeSkinReference_FieldElement()
		{
			if (_txtSkinReference_Field == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
                StringValueWrapper title = helpText;
				SkinEditionControllerGenerated _this = (SkinEditionControllerGenerated)this;
				MVCViewTextBox field = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinReference_Field") {
					Controller=this,
					Id="txtSkinReference_Field",
					Name="txtSkinReference_Field",
					ValueNode= () => this.Model.CurrentSkin.Value.Code,
					CssClass="Field Width30 AlignLeft",
					IsEnabled = !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View) && this.Model.CurrentSkin.Value.Id.Value < 0,
					ParentElement=_divSkinReference_Container,
					HelpText=helpText,
					Title=title,
					Value=this.Model.CurrentSkin.Value.Code,
					MaxLength = 80,
				};
                _this._txtSkinReference_Field = field;
				_txtSkinReference_Field.AssociatedLabel = _lblSkinReference_Label;
                // Tags the Code node only when a skin is present and the node exists and is
                // enabled, using the reference field's name and label.
                if (this.Model.CurrentSkin.HasValue && this.Model.CurrentSkin.Value.Code != null && this.Model.CurrentSkin.Value.Code.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.Code);
                    nodeId.Name = "txtSkinReference_Field";
                    nodeId.Label = new StringValueWrapper("Skin Reference:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administration.SkinEdition.lblSkinReference_Label");
                    this.Model.CurrentSkin.Value.Code.NodeId = nodeId;
                }
			}
		}

		/// <summary>
		/// Builds the description row: div, then label, then the description field, which reads
		/// _divSkinDescription_Container as its parent.
		/// </summary>
		public virtual void InitializeSkinDescription_ContainerElement()
		{
			if (_divSkinDescription_Container == null)
			{
				_divSkinDescription_Container = new MVCViewDiv()
                {
					Controller=this,
					Id="divSkinDescription_Container",
					ParentElement=_fdsSkinGeneralInformation,
				};
                _divSkinDescription_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeSkinDescription_LabelElement();
				_divSkinDescription_Container.ChildElements.Add(_lblSkinDescription_Label);
				this.InitializeSkinDescription_FieldElement();
				_divSkinDescription_Container.ChildElements.Add(_txtSkinDescription_Field);
			}
		}

		/// <summary>
		/// Builds the description label, using the same shared-wrapper pattern as the other labels.
		/// </summary>
		public virtual void InitializeSkinDescription_LabelElement()
		{
			if (_lblSkinDescription_Label == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("Skin Description:");
                StringValueWrapper title = helpText;
                StringValueWrapper text = helpText;
                _lblSkinDescription_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinDescription_Label") {
					Controller=this,
					Id="lblSkinDescription_Label",
					CssClass="Bold Label Width30 AlignRight formLabelField",
					ParentElement=_divSkinDescription_Container,
					HelpText=helpText,
					Title=title,
					Text=text,
					AssociatedElementId="txtSkinDescription_Field",
				};

                var valuesWithKeys = new List<dynamic>();

                // As with the other labels, only a format wrapper yields the data-sentencevalues
                // attribute, with empty keys and unset values as empty strings.
                if (_lblSkinDescription_Label.Text is StringFormatValueWrapper textFormat)
                {
                    foreach (var textFormatValue in textFormat.Values)
                    {
                        valuesWithKeys.Add(new { key = string.Empty, value = textFormatValue.HasValue ? textFormatValue.Value : string.Empty
                        });
                    }

                    _lblSkinDescription_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesWithKeys);
                }
            }
        }
	}
}

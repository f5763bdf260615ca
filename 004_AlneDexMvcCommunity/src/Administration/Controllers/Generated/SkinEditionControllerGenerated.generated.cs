/*
 * Builds part of the skin edition page's view element tree on demand: the footer phone text box
 * and its red required marker, a language block holding a caption and a language select, and the
 * footer email block with its label. Each Initialize method creates its element only while its
 * backing field is null, ties it to this controller, and reads a parent element field at
 * construction time. A child built before its parent therefore gets a null ParentElement.
 * Container methods fill their child collections by calling child initializers in order and adding
 * the resulting fields, which fixes render order. The language select posts back by Ajax to
 * MultiLanguageChange.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// SkinEditionController
    /// </summary>
    public abstract partial class SkinEditionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {

        /// <summary>
        /// Creates the footer phone text box. The initializer reads Model.CurrentContacts.Value
        /// before any HasValue test is made; that test appears only further down, around the node
        /// identifier.
        /// </summary>
        public virtual void InitializeSkinFooterContactsPhoneNumber_FieldElement()
        {
            // The null guard makes later calls no-ops, so the label link and node identifier are
            // set up only on the first call.
            if ((_txtSkinFooterContactsPhoneNumber_Field == null))
            {
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // IsEnabled is computed once here: false in the View perspective and true
                // otherwise. Value is a snapshot of the node taken now. ValueNode is a lambda that
                // is evaluated whenever it is invoked. MaxLength caps input at 15 characters.
                this._txtSkinFooterContactsPhoneNumber_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administration.SkinEdition.txtSkinFooterContactsPhoneNumber_Field")
                {
                    Controller = this,
                    Id = "txtSkinFooterContactsPhoneNumber_Field",
                    Name = "txtSkinFooterContactsPhoneNumber_Field",
                    ValueNode = () => Model.CurrentContacts.Value.PhoneNumber,
                    CssClass = "Field Width30",
                    IsEnabled = !Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View),
                    Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Phone Number"),
                    ParentElement = _divSkinFooterContactsPhoneNumber_Container,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentContacts.Value.PhoneNumber,
                    MaxLength = 15,
                };
                // Stores whatever the phone label field holds at this moment, so the label must be
                // initialized first or the link is null.
                _txtSkinFooterContactsPhoneNumber_Field.AssociatedLabel = _lblSkinFooterContactsPhoneNumber_Label;
                // The identifier is attached only when contacts exist and the phone node is
                // non-null and enabled. Otherwise the node's NodeId is left untouched.
                if (((Model.CurrentContacts.HasValue && (Model.CurrentContacts.Value.PhoneNumber != null)) 
                            && Model.CurrentContacts.Value.PhoneNumber.IsEnabled))
                {
                    // The identifier wraps the phone node and takes the text box's id as its Name,
                    // which ties the model node to the field. Its Label and SentenceCode describe
                    // the visible label text and its sentence code.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier_lblSkinFooterContactsPhoneNumber_Field = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentContacts.Value.PhoneNumber);
                    nodeIdentifier_lblSkinFooterContactsPhoneNumber_Field.Name = "txtSkinFooterContactsPhoneNumber_Field";
                    nodeIdentifier_lblSkinFooterContactsPhoneNumber_Field.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Phone Number:");
                    nodeIdentifier_lblSkinFooterContactsPhoneNumber_Field.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Administration.SkinEdition.lblSkinFooterContactsPhoneNumber_Label");
                    Model.CurrentContacts.Value.PhoneNumber.NodeId = nodeIdentifier_lblSkinFooterContactsPhoneNumber_Field;
                }
            }
        }
        
        /// <summary>
        /// Creates the red asterisk span that marks the phone number as required.
        /// </summary>
        public virtual void InitializeSkinFooterPhoneNumberFieldRequiredIndicatorElement()
        {
            if ((_spnSkinFooterPhoneNumberFieldRequiredIndicator == null))
            {
                // IsVisible is a DelegateValueWrapper, so the condition is evaluated each time the
                // value is read rather than fixed now. The span is visible only in the Update
                // perspective, and only when the PortalCode app setting equals the literal. When
                // the setting is missing, object.Equals(null, literal) yields false, which hides
                // the span.
                this._spnSkinFooterPhoneNumberFieldRequiredIndicator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnSkinFooterPhoneNumberFieldRequiredIndicator",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.Update) 
                                && object.Equals(System.Configuration.ConfigurationManager.AppSettings["PortalCode"], "Colombia"))),
                    ParentElement = _divSkinFooterContactsPhoneNumber_Container,
                };
                // Text is set after construction, so the StringFormatValueWrapper check below sees
                // this plain wrapper.
                _spnSkinFooterPhoneNumberFieldRequiredIndicator.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("*");
                // When Text is a format wrapper, each format argument becomes a {Key, Value} entry
                // and the list is written as JSON into data-sentencevalues. Example: values "x"
                // and an unset one give [{Key:"",Value:"x"},{Key:"",Value:""}].
                if ((_spnSkinFooterPhoneNumberFieldRequiredIndicator.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> _spnSkinFooterPhoneNumberFieldRequiredIndicatorSentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnSkinFooterPhoneNumberFieldRequiredIndicatorInnerValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_spnSkinFooterPhoneNumberFieldRequiredIndicator.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _spnSkinFooterPhoneNumberFieldRequiredIndicatorIndividualSentenceVar in _spnSkinFooterPhoneNumberFieldRequiredIndicatorInnerValue.Values)
                    {
                        // An unset argument becomes an empty string rather than being dropped,
                        // which keeps each entry at the same index as its format argument.
                        _spnSkinFooterPhoneNumberFieldRequiredIndicatorSentenceValues.Add(new { Key = string.Empty, Value = (_spnSkinFooterPhoneNumberFieldRequiredIndicatorIndividualSentenceVar.HasValue ? _spnSkinFooterPhoneNumberFieldRequiredIndicatorIndividualSentenceVar.Value : string.Empty) });
                    }
                    _spnSkinFooterPhoneNumberFieldRequiredIndicator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnSkinFooterPhoneNumberFieldRequiredIndicatorSentenceValues);
                }
                // AddAttributes is keyed by a wrapper holding "style" and adds inline red colour
                // with 3px of left padding.
                _spnSkinFooterPhoneNumberFieldRequiredIndicator.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("color: red; padding-left: 3px;");
            }
        }
        
        /// <summary>
        /// Creates the div under the contacts fieldset that hosts the language selector block.
        /// </summary>
        public virtual void InitializeSkinFooterContactsLanguage_ContainerElement()
        {
            if ((_divSkinFooterContactsLanguage_Container == null))
            {
                this._divSkinFooterContactsLanguage_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSkinFooterContactsLanguage_Container",
                    ParentElement = _fdsSkinFooterContactsDefinition,
                };
                // A fresh child collection replaces any existing one before the multi-language
                // container is added.
                this._divSkinFooterContactsLanguage_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The inner container reads _divSkinFooterContactsLanguage_Container as its
                // parent, and that field was assigned just above, so the link is non-null when the
                // inner container is first built here. If the inner container already existed, the
                // existing instance is added with its earlier parent.
                this.InitializeMultiLanguageElementsContainerElement();
                _divSkinFooterContactsLanguage_Container.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }
        
        /// <summary>
        /// Creates the MultiLanguageSelector div. It adds the caption span first and the select
        /// second, so the caption renders before the dropdown.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if ((_divMultiLanguageElementsContainer == null))
            {
                this._divMultiLanguageElementsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = _divSkinFooterContactsLanguage_Container,
                };
                this._divMultiLanguageElementsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                this.InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }
        
        /// <summary>
        /// Creates the caption span. One wrapper serves as help text, title and visible text, so
        /// changing it changes all three.
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if ((_spnMultiLanguageChangeSpan == null))
            {
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select editing language: ");
                this._spnMultiLanguageChangeSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.SkinEdition.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Applies the same sentence-values serialization as the required marker whenever
                // Text is a format wrapper.
                if ((_spnMultiLanguageChangeSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> _spnMultiLanguageChangeSpanSentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnMultiLanguageChangeSpanInnerValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_spnMultiLanguageChangeSpan.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _spnMultiLanguageChangeSpanIndividualSentenceVar in _spnMultiLanguageChangeSpanInnerValue.Values)
                    {
                        _spnMultiLanguageChangeSpanSentenceValues.Add(new { Key = string.Empty, Value = (_spnMultiLanguageChangeSpanIndividualSentenceVar.HasValue ? _spnMultiLanguageChangeSpanIndividualSentenceVar.Value : string.Empty) });
                    }
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnMultiLanguageChangeSpanSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the dropdown that chooses the editing language, bound to
        /// Model.MultiLanguageSelected.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if ((_selMultiLanguageSelect == null))
            {
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // AddDefaultOption is false, so the list holds only the model's languages, with no
                // blank entry. LoadMSDropdownScript is false, and Width is a 100-unit value.
                this._selMultiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Administration.SkinEdition.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => Model.MultiLanguageSelected,
                    Width = new System.Web.UI.WebControls.Unit("100"),
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropBottom,
                    AddDefaultOption = false,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.MultiLanguages, ((itemMultiLanguageSelect) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                    {
                        Text = itemMultiLanguageSelect,
                        Value = itemMultiLanguageSelect,
                        Selected = (Model.MultiLanguageSelected.HasValue 
                                    && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)),
                    })),
                };
                // A change posts to MultiLanguageChange on this controller and area by Ajax.
                // BypassFormSubmit is false, so the form is submitted, and BlockForm is true, so
                // the form is blocked during the request.
                _selMultiLanguageSelect.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Unlike the phone field, the identifier here is attached without any HasValue or
                // null check on MultiLanguageSelected.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier_selMultiLanguageSelect = null;
                nodeIdentifier_selMultiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                nodeIdentifier_selMultiLanguageSelect.Name = "selMultiLanguageSelect";
                Model.MultiLanguageSelected.NodeId = nodeIdentifier_selMultiLanguageSelect;
                nodeIdentifier_selMultiLanguageSelect.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Data Language");
                // The label is kept only through AssociatedLabel and not in a field. Its Text is
                // the same wrapper as the identifier's Label, so both show "Data Language".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _selMultiLanguageSelect_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.SkinEdition.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = nodeIdentifier_selMultiLanguageSelect.Label,
                };
                _selMultiLanguageSelect.AssociatedLabel = _selMultiLanguageSelect_Label;
                // Passes the select together with the "SkinEdition.MultiLanguageChange" key, which
                // names the same action as the postback trigger.
                this.GetServiceActionConfiguration(new string[] {
                            "SkinEdition.MultiLanguageChange"}, _selMultiLanguageSelect);
            }
        }
        
        /// <summary>
        /// Creates the email row under the contacts fieldset and fills it with the label first and
        /// the text box second.
        /// </summary>
        public virtual void InitializeSkinFooterContactsEmail_ContainerElement()
        {
            if ((_divSkinFooterContactsEmail_Container == null))
            {
                this._divSkinFooterContactsEmail_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSkinFooterContactsEmail_Container",
                    ParentElement = _fdsSkinFooterContactsDefinition,
                };
                this._divSkinFooterContactsEmail_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer runs before the field initializer, so the label already
                // exists when the field is created.
                this.InitializeSkinFooterContactsEmail_LabelElement();
                _divSkinFooterContactsEmail_Container.ChildElements.Add(_lblSkinFooterContactsEmail_Label);
                this.InitializeSkinFooterContactsEmail_FieldElement();
                _divSkinFooterContactsEmail_Container.ChildElements.Add(_txtSkinFooterContactsEmail_Field);
            }
        }
        
        /// <summary>
        /// Creates the email label. One wrapper holds "Email:" as help, title and text.
        /// AssociatedElementId is the literal id "txtSkinFooterContactsEmail_Field" rather than a
        /// reference to the element.
        /// </summary>
        public virtual void InitializeSkinFooterContactsEmail_LabelElement()
        {
            if ((_lblSkinFooterContactsEmail_Label == null))
            {
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email:");
                this._lblSkinFooterContactsEmail_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.SkinEdition.lblSkinFooterContactsEmail_Label")
                {
                    Controller = this,
                    Id = "lblSkinFooterContactsEmail_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divSkinFooterContactsEmail_Container,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    AssociatedElementId = "txtSkinFooterContactsEmail_Field",
                };
                // Applies the same data-sentencevalues serialization used for the spans whenever
                // the label text is a format wrapper.
                if ((_lblSkinFooterContactsEmail_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> _lblSkinFooterContactsEmail_LabelSentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblSkinFooterContactsEmail_LabelInnerValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_lblSkinFooterContactsEmail_Label.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _lblSkinFooterContactsEmail_LabelIndividualSentenceVar in _lblSkinFooterContactsEmail_LabelInnerValue.Values)
                    {
                        _lblSkinFooterContactsEmail_LabelSentenceValues.Add(new { Key = string.Empty, Value = (_lblSkinFooterContactsEmail_LabelIndividualSentenceVar.HasValue ? _lblSkinFooterContactsEmail_LabelIndividualSentenceVar.Value : string.Empty) });
                    }
                    _lblSkinFooterContactsEmail_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblSkinFooterContactsEmail_LabelSentenceValues);
                }
            }
        }
    }
}

#pragma warning restore 1591

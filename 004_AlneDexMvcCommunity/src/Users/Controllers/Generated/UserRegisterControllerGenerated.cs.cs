namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Amesterdam Generated Namespaces

    using System;
    using System.Collections.Generic;


    using System.Web.Mvc;

    #endregion

    /// <summary>
    /// Provides specific base Mvc controller implementation for the "UserRegisterController" flow offering logic for to be treated as Amesterdam generated.
    /// Perform business needs (validations, transitions) based on the declaratively structured, loaded metamodels.
    /// </summary>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel>
    {
        #region Region of View Element initialization

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup"/> with the identifier "<see cref="_rdbgDeafblindnessField"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Utilizes, invokes the "Deafblindness" Model Element within the "Disabilities" Model Element of the current <see cref="AlneDex.Mvc.Community.Users.Models.UserRegisterModel" />
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// </summary>
        public virtual void InitializeDeafblindnessFieldElement()
        {
            // Construction runs only while the field is null, so repeated calls leave the existing
            // element and its model link untouched. An override should keep this guard, or every
            // call will build a fresh group and replace the ItemCreator.
            if (this._rdbgDeafblindnessField == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup mvcViewElementRdbgDeafblindnessField;
                string emptyString = string.Empty;
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mvcViewElementRdbgDeafblindnessFieldHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString);
                // The chained assignment stores one instance in both the field and the local. The
                // field is set before ItemCreator is attached, so ItemCreator can be given the
                // stored field. The constructor receives the FalseText resource key, and one empty
                // help-text wrapper is shared by HelpText and Title.
                this._rdbgDeafblindnessField = mvcViewElementRdbgDeafblindnessField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup ("Community.Users.UserRegister.rdbgDeafblindnessFieldFalseText") { Controller = this, Id = "rdbgDeafblindnessField", Name = "rdbgDeafblindnessField",
								ValueNode = () => this.Model.UserToRegister.Value.Disabilities.Value.Deafblindness,
								CssClass = "IWantToJoin_form_radio", ParentElement = this._divContainer_Deafblindness,
								HelpText = mvcViewElementRdbgDeafblindnessFieldHelpText, Title = mvcViewElementRdbgDeafblindnessFieldHelpText
							};
				// The boolean creator builds the two radio items from the Deafblindness model
				// element. The "Yes" and "No" wrappers go with the TrueText and FalseText resource
				// keys in that order, so swapping either pair mislabels the choice.
				_rdbgDeafblindnessField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgDeafblindnessField
					, this.Model.UserToRegister.Value.Disabilities.Value.Deafblindness
					, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")
					, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")
					, "Community.Users.UserRegister.rdbgDeafblindnessFieldTrueText"
					, "Community.Users.UserRegister.rdbgDeafblindnessFieldFalseText");
				// The link from the model element back to the view element is made only when the
				// user, the disabilities section and the Deafblindness element are all present and
				// the element is enabled. A disabled or absent element keeps whatever NodeId it
				// already had.
				if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Disabilities.HasValue && Model.UserToRegister.Value.Disabilities.Value.Deafblindness != null
					&& Model.UserToRegister.Value.Disabilities.Value.Deafblindness.IsEnabled == true)
				{
					// The identifier Name repeats the group's Id and Name,
					// "rdbgDeafblindnessField". Renaming one without the others breaks the pairing
					// between this model element and the radio group.
					var mVCViewElementNodeIdentifierDeafblindness = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Disabilities.Value.Deafblindness) 
							{ Name = "rdbgDeafblindnessField" };
					// This assignment links the model element to the radio group so that the
					// element is validated and shown against it.
					Model.UserToRegister.Value.Disabilities.Value.Deafblindness.NodeId = mVCViewElementNodeIdentifierDeafblindness;
				}
			}
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> with the identifier "<see cref="_spnContainer_Deafblindness_Mandatory"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// This View Element has IValueWrapper&lt;string&gt; expression-based Text representation. Ensure it was given previously or passed from the request or even localized (via specific declarative mechanism, i.e. Translation&lt;T&gt; or Translator)
        /// </summary>
        public virtual void InitializeContainer_Deafblindness_MandatoryElement()
        {
            if (this._spnContainer_Deafblindness_Mandatory == null)
            {
                // The span is built with a null argument and no Text of its own, so the
                // format-wrapper branch below runs only if something has already given Text a
                // StringFormatValueWrapper.
                this._spnContainer_Deafblindness_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
							{ Controller = this, Id = "spnContainer_Deafblindness_Mandatory", CssClass = "formLabelField", ParentElement = this._divContainer_Deafblindness
						};
				if (_spnContainer_Deafblindness_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var spnText = _spnContainer_Deafblindness_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in spnText.Values)
					{
						// Values that are missing become empty strings, which keeps each entry at
						// the same index as its placeholder. ValueId is always empty.
						valueList.Add(new { ValueId = string.Empty,ValueText = wrapper.HasValue ? wrapper.Value : String.Empty });
					}
					_spnContainer_Deafblindness_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
            }
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv"/> with the identifier "<see cref="_divContainer_Visual"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Manages the invocation to further initialization of the referred View Elements. Namely: <see cref="InitializeVisualElement" />, <see cref="InitializeVisualFieldElement" />, <see cref="InitializeContainer_Visual_MandatoryElement" />
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// </summary>
        public virtual void InitializeContainer_VisualElement()
        {
            if (this._divContainer_Visual == null)
            {
                // The div is stored in its field before any child is initialized. Each child reads
                // _divContainer_Visual as its ParentElement, so assigning the field later would
                // leave every child's parent null.
                this._divContainer_Visual = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
							{ Controller = this, Id = "divContainer_Visual", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = this._divContainer_Disabilities
						};

				// A fresh collection is created here, so children are added only once, on the
				// first build. The Initialize/Add pairs must stay in this order: each Add reads a
				// field that only the preceding Initialize call fills, and adding first would put
				// null into the collection.
				_divContainer_Visual.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeVisualElement();
				// Children are appended as label, radio group, mandatory span, and the collection
				// keeps that order.
				_divContainer_Visual.ChildElements.Add(_lblVisual);
				this.InitializeVisualFieldElement();
				_divContainer_Visual.ChildElements.Add(_rdbgVisualField);
				this.InitializeContainer_Visual_MandatoryElement();
				_divContainer_Visual.ChildElements.Add(_spnContainer_Visual_Mandatory);
            }
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/> with the identifier "<see cref="_lblVisual"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// </summary>
        public virtual void InitializeVisualElement()
        {
            if (this._lblVisual == null)
            {
                // The text is a format wrapper rather than a plain string. "Visual{0}" with the
                // single value ":" gives "Visual:", and keeping the suffix as a separate value
                // lets it travel in data-sentencevalues apart from the word.
                this._lblVisual = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserRegister.lblVisual")
							{ Controller = this, Id = "lblVisual", CssClass = "Bold Width30 AlignRight formLabelField", 
								ParentElement = this._divContainer_Visual, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Visual{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
									new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
									})}
						};
				// For this label the check always matches, because the Text assigned just above is
				// a StringFormatValueWrapper. The single ":" value becomes [{ ValueId: "",
				// ValueText: ":" }] in the attribute.
				if (_lblVisual.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var spnText = _lblVisual.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in spnText.Values)
					{
						// A wrapper with no value contributes an empty string instead of being
						// skipped, so the list keeps one entry per format placeholder in
						// placeholder order.
						valueList.Add(new { ValueId = string.Empty,ValueText = wrapper.HasValue ? wrapper.Value : String.Empty });
					}
					// The list goes through JsonHelper's HTML-attribute serializer rather than raw
					// JSON, so quotes in the values cannot end the attribute early.
					_lblVisual.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
            }
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup"/> with the identifier "<see cref="_rdbgVisualField"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Utilizes, invokes the "Visual" Model Element within the "Disabilities" Model Element of the current <see cref="AlneDex.Mvc.Community.Users.Models.UserRegisterModel" />
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// </summary>
        public virtual void InitializeVisualFieldElement()
        {
            if (this._rdbgVisualField == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup mvcViewElementRdbgVisualField;
                string emptyString = string.Empty;
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mvcViewElementRdbgVisualFieldHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString);
                // This mirrors the Deafblindness group. The constructor gets the FalseText key, a
                // single empty wrapper serves as both HelpText and Title, and the field is
                // assigned before ItemCreator is attached.
                this._rdbgVisualField = mvcViewElementRdbgVisualField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup ("Community.Users.UserRegister.rdbgVisualFieldFalseText") { Controller = this, Id = "rdbgVisualField", Name = "rdbgVisualField",
								ValueNode = () => this.Model.UserToRegister.Value.Disabilities.Value.Visual,
								CssClass = "IWantToJoin_form_radio", ParentElement = this._divContainer_Visual,
								HelpText = mvcViewElementRdbgVisualFieldHelpText, Title = mvcViewElementRdbgVisualFieldHelpText
							};
				// "Yes" and "No" pair with the Visual TrueText and FalseText keys in that order.
				_rdbgVisualField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgVisualField
					, this.Model.UserToRegister.Value.Disabilities.Value.Visual
					, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")
					, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")
					, "Community.Users.UserRegister.rdbgVisualFieldTrueText"
					, "Community.Users.UserRegister.rdbgVisualFieldFalseText");
				// NodeId is set only when the user, the disabilities section and the Visual
				// element all exist and the element is enabled.
				if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Disabilities.HasValue && Model.UserToRegister.Value.Disabilities.Value.Visual != null
					&& Model.UserToRegister.Value.Disabilities.Value.Visual.IsEnabled == true)
				{
					// The identifier Name must match the group's Id and Name, "rdbgVisualField",
					// for the model element to stay paired with this group.
					var mVCViewElementNodeIdentifierVisual = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Disabilities.Value.Visual) 
							{ Name = "rdbgVisualField" };
					Model.UserToRegister.Value.Disabilities.Value.Visual.NodeId = mVCViewElementNodeIdentifierVisual;
				}
			}
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> with the identifier "<see cref="_spnContainer_Visual_Mandatory"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// This View Element has IValueWrapper&lt;string&gt; expression-based Text representation. Ensure it was given previously or passed from the request or even localized (via specific declarative mechanism, i.e. Translation&lt;T&gt; or Translator)
        /// </summary>
        public virtual void InitializeContainer_Visual_MandatoryElement()
        {
            if (this._spnContainer_Visual_Mandatory == null)
            {
                // Like the Deafblindness span, this one starts without Text. The sentence-values
                // attribute is added only if a format wrapper is present by then.
                this._spnContainer_Visual_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
							{ Controller = this, Id = "spnContainer_Visual_Mandatory", CssClass = "formLabelField", ParentElement = this._divContainer_Visual
						};
				if (_spnContainer_Visual_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var spnText = _spnContainer_Visual_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in spnText.Values)
					{
						valueList.Add(new { ValueId = string.Empty,ValueText = wrapper.HasValue ? wrapper.Value : String.Empty });
					}
					_spnContainer_Visual_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
            }
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv"/> with the identifier "<see cref="_divContainer_Country"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Manages the invocation to further initialization of the referred View Elements. Namely: <see cref="InitializeContainer_Country_LabelElement" />, <see cref="InitializeContainer_Country_FieldElement" />, <see cref="InitializeContainer_Country_MandatoryElement" />
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// </summary>
        public virtual void InitializeContainer_CountryElement()
        {
            // The country section is built once and is attached under _divContainer_Main_Left, not
            // under the disabilities container.
            if (this._divContainer_Country == null)
            {
                // The country div is stored before its children are initialized, because each
                // child takes _divContainer_Country as its ParentElement.
                this._divContainer_Country = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
							{ Controller = this, Id = "divContainer_Country", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = this._divContainer_Main_Left
						};

				// As with the Visual container, the children are added once, each directly after
				// its own initializer fills the field: label, then select field, then mandatory
				// span.
				_divContainer_Country.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContainer_Country_LabelElement();
				_divContainer_Country.ChildElements.Add(_lblContainer_Country_Label);
				this.InitializeContainer_Country_FieldElement();
				_divContainer_Country.ChildElements.Add(_selContainer_Country_Field);
				this.InitializeContainer_Country_MandatoryElement();
				_divContainer_Country.ChildElements.Add(_spnContainer_Country_Mandatory);
            }
        }

        /// <summary>
        /// Initializes the View Element of MVC type <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/> with the identifier "<see cref="_lblContainer_Country_Label"/>" against configuration from related Flow meta model.
        /// The initialization itself is applied only if the instantiation is <c>null</c>, i.e. the construction of the MVC View Element is performed lazily.
        /// Applies general naming convention: if the definition of the View Element in the meta model has been null or empty then the name would be automatically assigned by the used flow.
        /// The name convention is: {MetaName(if present)}.{Main class name}. e.g. "Container_Product.Product".
        /// Use separate naming convention and identifier values if and where necessary
        /// </summary>
        public virtual void InitializeContainer_Country_LabelElement()
        {
            if (this._lblContainer_Country_Label == null)
            {
                // "Country{0}" with ":" gives "Country:". This label carries the extra "Label" CSS
                // class that the Visual label does not.
                this._lblContainer_Country_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserRegister.lblContainer_Country_Label")
							{ Controller = this, Id = "lblContainer_Country_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", 
								ParentElement = this._divContainer_Country, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
									new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
									})}
						};
				// The Text set just above is always a StringFormatValueWrapper, so
				// data-sentencevalues is always written here, holding one entry for ":".
				if (_lblContainer_Country_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var spnText = _lblContainer_Country_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var wrapper in spnText.Values)
					{
						valueList.Add(new { ValueId = string.Empty,ValueText = wrapper.HasValue ? wrapper.Value : String.Empty });
					}
					_lblContainer_Country_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
            }
        }

        #endregion Region of View Element initialization
    }
}

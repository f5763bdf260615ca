/*
 * Builds the server-side element tree for a modal form that edits one skin menu item's name and
 * URL in a chosen data language, and handles the modal's Create, Update, Cancel, Save and
 * language-change requests. InitializeElements starts at the form. Each Initialize method builds
 * its element only while its field is null, then builds its children in document order and adds
 * them, so the fields act as a per-instance cache that CleanElements empties. The text boxes and
 * the language select bind to nodes of the SkinEditionModel through ValueNode lambdas and node
 * identifiers. Cancel, Save and MultiLanguageChange first make sure a model exists and apply the
 * posted form data; Create and Update instead close the modal when there is no model. Every action
 * then runs the same sequence: check credits, run the before hook, the overridable Internal method
 * and the after hook, and record a credited view when the action succeeded.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// The class is abstract, so a concrete subclass supplies the final controller. Almost every
    /// builder and Internal action method is virtual, so that subclass can replace single elements
    /// or action bodies and still keep the shared credit and hook sequence of the public actions.
    /// </summary>
    public abstract class CreateMenuOptionModalSupportControllerGenerated : AlneDexMVCSupportControllerBase<SkinEditionModel>
	{
		private const string AREA_NAME = "Administration";
		private const string CONTROLLER_NAME = "CreateMenuOptionModalSupport";
		/// <summary>
		/// ViewName returns this path, and every action that renders a full page passes it to View
		/// together with the current Model.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Administration/Views/SkinEdition/CreateMenuOptionModalSupportView.aspx";
					
		#region Fields
		
		/// <summary>
		/// Root of the element tree, stored in ViewData under "frmMainForm" by
		/// InitializeMainFormElement. Each field below is a node of that tree and stays null until
		/// its Initialize method runs.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _frmMainFormDivMainDiv;
		protected MVCViewFieldSet _fdsAssociationFieldset;
		protected MVCViewDiv _divCreateMenuOptionModalLanguage_Container;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewDiv _divCreateMenuOptionModalName_Container;
		protected MVCViewLabel _lblCreateMenuOptionModalName_Label;
		protected MVCViewTextBox _txtCreateMenuOptionModalName_Field;
		protected MVCViewSpan _spnCreateMenuOptionModalName_Field_RequiredIndicator;
		protected MVCViewDiv _divCreateMenuOptionModalUrl_Container;
		protected MVCViewLabel _lblCreateMenuOptionModalUrl_Label;
		protected MVCViewTextBox _txtCreateMenuOptionModalUrl_Field;
		protected MVCViewSpan _spnCreateMenuOptionModalUrl_Field_RequiredIndicator;
		protected MVCViewDiv _fdsAssociationFieldsetDivButtons;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnSave;
		
		#endregion //Fields

		#region Methods

        /// <summary>
        /// Backing field for UpdatePosition. Update writes this field directly rather than going
        /// through the property.
        /// </summary>
        private int? _updatePosition;

        public int? UpdatePosition
        {
            get { return _updatePosition; }
            set { _updatePosition = value; }
        }
						
		private string _releaseName = "Community";
		public override string ReleaseName
		{
			get { return _releaseName; }
		}
		
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// ScreenCode is the prefix of the credited view keys. For example, a successful Save
		/// credits
		/// "Community.Administration.CreateMenuOptionModal.CreateMenuOptionModalSupport.Save".
		/// </summary>
		private string _screenCode = "Community.Administration.CreateMenuOptionModal";
		public override string ScreenCode
		{
			get { return _screenCode; }
		}

		private List<string> availableScreenCodes = null;
		/// <summary>
		/// The list is built on the first call and cached for the instance. Later calls return the
		/// same list object, so a caller that changes it also changes what every later call sees.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			    availableScreenCodes.Add("Community.Administration.SkinManagement");
			    availableScreenCodes.Add("Community.Common.AdminDashboard");
			    availableScreenCodes.Add("Community.Administration.SkinEdition");
			}
			return availableScreenCodes;
		}
		    
				
		#region InitializeElements Methods

		#region Form Element
		
		/// <summary>
		/// The form field is assigned before the main div is built, because the div takes
		/// _frmMainForm as its ParentElement. Built in the other order, that parent would be null.
		/// The null check makes repeated calls do nothing, which also keeps ChildElements free of
		/// duplicate entries.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null) {  Controller = this, Id = "frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainDivElement();
					_frmMainForm.ChildElements.Add(_frmMainFormDivMainDiv);
				// The finished tree is exposed to the view only on the first build, after all
				// descendants exist.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		public virtual void InitializeMainFormMainDivElement()
		{
			if (_frmMainFormDivMainDiv == null)
			{
				_frmMainFormDivMainDiv = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMainDiv", CssClass = "FormContainer", ParentElement = _frmMainForm};
				_frmMainFormDivMainDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAssociationFieldsetElement();
					_frmMainFormDivMainDiv.ChildElements.Add(_fdsAssociationFieldset);
			}
		}
		
		#endregion //Form Element

		
						
		public virtual void InitializeAssociationFieldsetElement()
		{
			if (_fdsAssociationFieldset == null)
			{
				#region Global Expressions
				// One wrapper object is shared by HelpText, Title and Legend, so all three show
				// the same text.
				StringValueWrapper fdsAssociationFieldset_all_expression_1 = new StringValueWrapper("Menu Option");
				#endregion //Global Expressions
				
				_fdsAssociationFieldset = 
				new MVCViewFieldSet("Community.Administration.CreateMenuOptionModal.fdsAssociationFieldset") {  Controller = this, Id = "fdsAssociationFieldset", ParentElement = _frmMainFormDivMainDiv, HelpText = fdsAssociationFieldset_all_expression_1,  Title = fdsAssociationFieldset_all_expression_1,  Legend = fdsAssociationFieldset_all_expression_1, SentenceCode = "Community.Administration.CreateMenuOptionModal.fdsAssociationFieldset.ScreenElementHelpText" };
				_fdsAssociationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order, so the fieldset renders the language selector,
				// then the name row, the URL row and finally the buttons.
				InitializeCreateMenuOptionModalLanguage_ContainerElement();
					_fdsAssociationFieldset.ChildElements.Add(_divCreateMenuOptionModalLanguage_Container);
				InitializeCreateMenuOptionModalName_ContainerElement();
					_fdsAssociationFieldset.ChildElements.Add(_divCreateMenuOptionModalName_Container);
				InitializeCreateMenuOptionModalUrl_ContainerElement();
					_fdsAssociationFieldset.ChildElements.Add(_divCreateMenuOptionModalUrl_Container);
				InitializeAssociationFieldsetButtonsElement();
					_fdsAssociationFieldset.ChildElements.Add(_fdsAssociationFieldsetDivButtons);
			}
		}
		
		public virtual void InitializeCreateMenuOptionModalLanguage_ContainerElement()
		{
			if (_divCreateMenuOptionModalLanguage_Container == null)
			{
				_divCreateMenuOptionModalLanguage_Container = new MVCViewDiv(null) { Controller = this, Id = "divCreateMenuOptionModalLanguage_Container", CssClass = "PaddingBottom20", ParentElement = _fdsAssociationFieldset};
				_divCreateMenuOptionModalLanguage_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMultiLanguageElementsContainerElement();
					_divCreateMenuOptionModalLanguage_Container.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
		}

		/// <summary>
		/// The prompt span is added before the select, so its text renders ahead of the dropdown.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if (_divMultiLanguageElementsContainer == null)
			{
				_divMultiLanguageElementsContainer = new MVCViewDiv(null) { Controller = this, Id = "divMultiLanguageElementsContainer", CssClass = "MultiLanguageSelector", ParentElement = _divCreateMenuOptionModalLanguage_Container};
				_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMultiLanguageChangeSpanElement();
					_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				InitializeMultiLanguageSelectElement();
					_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
		}

		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if (_spnMultiLanguageChangeSpan == null)
			{
				#region Global Expressions
				StringValueWrapper spnMultiLanguageChangeSpan_all_expression_1 = new StringValueWrapper("Select editing language: ");
				#endregion //Global Expressions
				
				_spnMultiLanguageChangeSpan = 
				new MVCViewSpan("Community.Administration.CreateMenuOptionModal.spnMultiLanguageChangeSpan") {  Controller = this, Id = "spnMultiLanguageChangeSpan", ParentElement = _divMultiLanguageElementsContainer, HelpText = spnMultiLanguageChangeSpan_all_expression_1,  Title = spnMultiLanguageChangeSpan_all_expression_1,  Text = spnMultiLanguageChangeSpan_all_expression_1 };
				// This block runs only when Text is a format wrapper. It turns each format value
				// into a pair with an empty key, using the value, or an empty string when no value
				// is set, and serializes the list into the data-sentencevalues attribute. For
				// example, the values "a" and one unset value give the two pairs ("", "a") and
				// ("", ""). The same block repeats for every text element below.
				if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
					List<object> spnMultiLanguageChangeSpanLanguages = new List<object>();
					StringFormatValueWrapper spnMultiLanguageChangeSpansentence = (_spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> spnMultiLanguageChangeSpanvalue in spnMultiLanguageChangeSpansentence.Values)
						{
							spnMultiLanguageChangeSpanLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)spnMultiLanguageChangeSpanvalue).HasValue ? spnMultiLanguageChangeSpanvalue.Value : string.Empty));
						}
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(spnMultiLanguageChangeSpanLanguages);
                }
			}
		}
		
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if (_selMultiLanguageSelect == null)
			{
				#region Global Expressions
				StringValueWrapper selMultiLanguageSelect_all_expression_1 = new StringValueWrapper("");
				#endregion //Global Expressions
				// Options come from Model.MultiLanguages, one option per language node, with text
				// and value both taken from the node. An option is selected only when
				// MultiLanguageSelected has a value equal to that node's value. With "en" and "es"
				// listed and "es" selected, only the "es" option is marked. With no selected
				// value, none is marked, and AddDefaultOption false means no empty option is
				// added.
				_selMultiLanguageSelect = 
				new MVCViewSelect("Community.Administration.CreateMenuOptionModal.selMultiLanguageSelect") { Controller = this, Id = "selMultiLanguageSelect", Name = "selMultiLanguageSelect", ValueNode = () => Model.MultiLanguageSelected, Width = new System.Web.UI.WebControls.Unit("100"), ParentElement = _divMultiLanguageElementsContainer, HelpText = selMultiLanguageSelect_all_expression_1,  Title = selMultiLanguageSelect_all_expression_1, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.AUTO, AddDefaultOption = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode,string>(Model.MultiLanguages,(itemMultiLanguageSelect) => new MVCViewOption(null) {Text = itemMultiLanguageSelect,Value = itemMultiLanguageSelect,Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) } )};
				
				// Changing the language posts back by Ajax to the MultiLanguageChange action,
				// which renders the name and URL boxes again. The trigger reads the overridable
				// AreaName and ControllerName properties, not the constants.
				_selMultiLanguageSelect.OnChange.Add(
					new MVCViewElementPostBackTrigger() 
					{ 
						AreaName = AreaName, 
						ControllerName = ControllerName, 
						BypassFormSubmit = false, 
						ActionName = "MultiLanguageChange", 
						UseAjax = true, 
						BlockForm = true});
				// Links the selected-language node to this element under the same name as the
				// select. The "Data Language" label set here is then reused as the text of the
				// label associated with the select.
				MVCViewElementNodeIdentifier selMultiLanguageSelectNodeIdentifier = null;
				selMultiLanguageSelectNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
				selMultiLanguageSelectNodeIdentifier.Name = "selMultiLanguageSelect";
				Model.MultiLanguageSelected.NodeId = selMultiLanguageSelectNodeIdentifier;
								selMultiLanguageSelectNodeIdentifier.Label = new StringValueWrapper("Data Language");
				    MVCViewLabel selMultiLanguageSelectLabel = new MVCViewLabel("Community.Administration.CreateMenuOptionModal.selMultiLanguageSelect")
    		    	{
						Id = "MultiLanguageSelectLabel",
    			    	Controller = this,
						Text = selMultiLanguageSelectNodeIdentifier.Label
					};
                    _selMultiLanguageSelect.AssociatedLabel = selMultiLanguageSelectLabel;

				GetServiceActionConfiguration(new string[] { "CreateMenuOptionModalSupport.MultiLanguageChange" }, _selMultiLanguageSelect as MVCViewElement);
			}
		}
		
		/// <summary>
		/// The label is built before the field because the field's AssociatedLabel reads
		/// _lblCreateMenuOptionModalName_Label. Swapping the two calls would leave the field with a
		/// null label on a first build.
		/// </summary>
		public virtual void InitializeCreateMenuOptionModalName_ContainerElement()
		{
			if (_divCreateMenuOptionModalName_Container == null)
			{
				_divCreateMenuOptionModalName_Container = new MVCViewDiv(null) { Controller = this, Id = "divCreateMenuOptionModalName_Container", ParentElement = _fdsAssociationFieldset};
				_divCreateMenuOptionModalName_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreateMenuOptionModalName_LabelElement();
					_divCreateMenuOptionModalName_Container.ChildElements.Add(_lblCreateMenuOptionModalName_Label);
				InitializeCreateMenuOptionModalName_FieldElement();
					_divCreateMenuOptionModalName_Container.ChildElements.Add(_txtCreateMenuOptionModalName_Field);
				InitializeCreateMenuOptionModalName_Field_RequiredIndicatorElement();
					_divCreateMenuOptionModalName_Container.ChildElements.Add(_spnCreateMenuOptionModalName_Field_RequiredIndicator);
            }
		}
		
		public virtual void InitializeCreateMenuOptionModalName_LabelElement()
		{
			if (_lblCreateMenuOptionModalName_Label == null)
			{
				#region Global Expressions
				StringValueWrapper lblCreateMenuOptionModalName_Label_all_expression_1 = new StringValueWrapper("Name:");
				#endregion //Global Expressions
				
				// AssociatedElementId matches the Id of the name text box, which ties this label
				// to that box.
				_lblCreateMenuOptionModalName_Label = 
				new MVCViewLabel("Community.Administration.CreateMenuOptionModal.lblCreateMenuOptionModalName_Label") {  Controller = this, Id = "lblCreateMenuOptionModalName_Label", CssClass = "Bold Label Width30 AlignRight formLabelField PaddingRight3", ParentElement = _divCreateMenuOptionModalName_Container, HelpText = lblCreateMenuOptionModalName_Label_all_expression_1,  Title = lblCreateMenuOptionModalName_Label_all_expression_1,  Text = lblCreateMenuOptionModalName_Label_all_expression_1, AssociatedElementId = "txtCreateMenuOptionModalName_Field" };
				if (_lblCreateMenuOptionModalName_Label.Text is StringFormatValueWrapper)
                {
					List<object> lblCreateMenuOptionModalName_LabelLanguages = new List<object>();
					StringFormatValueWrapper lblCreateMenuOptionModalName_Labelsentence = (_lblCreateMenuOptionModalName_Label.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> lblCreateMenuOptionModalName_Labelvalue in lblCreateMenuOptionModalName_Labelsentence.Values)
						{
							lblCreateMenuOptionModalName_LabelLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)lblCreateMenuOptionModalName_Labelvalue).HasValue ? lblCreateMenuOptionModalName_Labelvalue.Value : string.Empty));
						}
					_lblCreateMenuOptionModalName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lblCreateMenuOptionModalName_LabelLanguages);
                }
			}
		}
		
		public virtual void InitializeCreateMenuOptionModalName_FieldElement()
		{
			if (_txtCreateMenuOptionModalName_Field == null)
			{
				#region Global Expressions
				StringValueWrapper txtCreateMenuOptionModalName_Field_all_expression_1 = new StringValueWrapper("");
				#endregion //Global Expressions
				// Value is read once, through GetValueFromCulture(true), when the box is built, so
				// it holds the name as it stood at that moment. The ValueNode lambda instead reads
				// Model.CurrentSkinMenuItem each time it is invoked. Input is limited to 100
				// characters.
				_txtCreateMenuOptionModalName_Field = 
				new MVCViewTextBox("Community.Administration.CreateMenuOptionModal.txtCreateMenuOptionModalName_Field") { Controller = this, Id = "txtCreateMenuOptionModalName_Field", Name = "txtCreateMenuOptionModalName_Field", ValueNode = () => Model.CurrentSkinMenuItem.Value.Name, CssClass = "Field Width30", Alt = new StringValueWrapper("Name"), ParentElement = _divCreateMenuOptionModalName_Container, HelpText = txtCreateMenuOptionModalName_Field_all_expression_1,  Title = txtCreateMenuOptionModalName_Field_all_expression_1, Value = new StringValueWrapper(Model.CurrentSkinMenuItem.Value.Name.GetValueFromCulture(true)), MaxLength = 100};
				_txtCreateMenuOptionModalName_Field.AssociatedLabel = _lblCreateMenuOptionModalName_Label;
				MVCViewElementNodeIdentifier txtCreateMenuOptionModalName_FieldNodeIdentifier = null;
				// A node identifier carrying the field name, label and sentence code is attached
				// to the Name node only when all three hold: the menu item has a value, Name is
				// not null, and Name is enabled. Otherwise the node keeps whatever NodeId it
				// already had.
				if (Model.CurrentSkinMenuItem.HasValue
					&& Model.CurrentSkinMenuItem.Value.Name != null
					&& Model.CurrentSkinMenuItem.Value.Name.IsEnabled)
				{
					txtCreateMenuOptionModalName_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkinMenuItem.Value.Name);
					txtCreateMenuOptionModalName_FieldNodeIdentifier.Name = "txtCreateMenuOptionModalName_Field";
					txtCreateMenuOptionModalName_FieldNodeIdentifier.Label = new StringValueWrapper("Name:");
					txtCreateMenuOptionModalName_FieldNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.CreateMenuOptionModal.lblCreateMenuOptionModalName_Label");
					Model.CurrentSkinMenuItem.Value.Name.NodeId = txtCreateMenuOptionModalName_FieldNodeIdentifier;
				}				
			}
		}
		
		public virtual void InitializeCreateMenuOptionModalName_Field_RequiredIndicatorElement()
		{
			if (_spnCreateMenuOptionModalName_Field_RequiredIndicator == null)
			{
				// Required marker for the name box. It is built with a null code and gets its text
				// and inline style after construction.
				_spnCreateMenuOptionModalName_Field_RequiredIndicator = 
				new MVCViewSpan(null) {  Controller = this, Id = "spnCreateMenuOptionModalName_Field_RequiredIndicator", ParentElement = _divCreateMenuOptionModalName_Container };
				_spnCreateMenuOptionModalName_Field_RequiredIndicator.Text = new StringValueWrapper("*");
				if (_spnCreateMenuOptionModalName_Field_RequiredIndicator.Text is StringFormatValueWrapper)
                {
					List<object> spnCreateMenuOptionModalName_Field_RequiredIndicatorLanguages = new List<object>();
					StringFormatValueWrapper spnCreateMenuOptionModalName_Field_RequiredIndicatorsentence = (_spnCreateMenuOptionModalName_Field_RequiredIndicator.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> spnCreateMenuOptionModalName_Field_RequiredIndicatorvalue in spnCreateMenuOptionModalName_Field_RequiredIndicatorsentence.Values)
						{
							spnCreateMenuOptionModalName_Field_RequiredIndicatorLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)spnCreateMenuOptionModalName_Field_RequiredIndicatorvalue).HasValue ? spnCreateMenuOptionModalName_Field_RequiredIndicatorvalue.Value : string.Empty));
						}
					_spnCreateMenuOptionModalName_Field_RequiredIndicator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(spnCreateMenuOptionModalName_Field_RequiredIndicatorLanguages);
                }
				// Colour and spacing go in through AddAttributes as an inline style instead of a
				// CSS class.
				_spnCreateMenuOptionModalName_Field_RequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
			}
		}
		
		/// <summary>
		/// Same structure as the name row: label, text box, required marker, built in that order so
		/// the URL box finds its label already assigned.
		/// </summary>
		public virtual void InitializeCreateMenuOptionModalUrl_ContainerElement()
		{
			if (_divCreateMenuOptionModalUrl_Container == null)
			{
				_divCreateMenuOptionModalUrl_Container = new MVCViewDiv(null) { Controller = this, Id = "divCreateMenuOptionModalUrl_Container", ParentElement = _fdsAssociationFieldset};
				_divCreateMenuOptionModalUrl_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreateMenuOptionModalUrl_LabelElement();
					_divCreateMenuOptionModalUrl_Container.ChildElements.Add(_lblCreateMenuOptionModalUrl_Label);
				InitializeCreateMenuOptionModalUrl_FieldElement();
					_divCreateMenuOptionModalUrl_Container.ChildElements.Add(_txtCreateMenuOptionModalUrl_Field);
				InitializeCreateMenuOptionModalUrl_Field_RequiredIndicatorElement();
					_divCreateMenuOptionModalUrl_Container.ChildElements.Add(_spnCreateMenuOptionModalUrl_Field_RequiredIndicator);
            }
		}
		
		public virtual void InitializeCreateMenuOptionModalUrl_LabelElement()
		{
			if (_lblCreateMenuOptionModalUrl_Label == null)
			{
				#region Global Expressions
				StringValueWrapper lblCreateMenuOptionModalUrl_Label_all_expression_1 = new StringValueWrapper("URL:");
				#endregion //Global Expressions
				
				_lblCreateMenuOptionModalUrl_Label = 
				new MVCViewLabel("Community.Administration.CreateMenuOptionModal.lblCreateMenuOptionModalUrl_Label") {  Controller = this, Id = "lblCreateMenuOptionModalUrl_Label", CssClass = "Bold Label Width30 AlignRight formLabelField PaddingRight3", ParentElement = _divCreateMenuOptionModalUrl_Container, HelpText = lblCreateMenuOptionModalUrl_Label_all_expression_1,  Title = lblCreateMenuOptionModalUrl_Label_all_expression_1,  Text = lblCreateMenuOptionModalUrl_Label_all_expression_1, AssociatedElementId = "txtCreateMenuOptionModalUrl_Field" };
				if (_lblCreateMenuOptionModalUrl_Label.Text is StringFormatValueWrapper)
                {
					List<object> lblCreateMenuOptionModalUrl_LabelLanguages = new List<object>();
					StringFormatValueWrapper lblCreateMenuOptionModalUrl_Labelsentence = (_lblCreateMenuOptionModalUrl_Label.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> lblCreateMenuOptionModalUrl_Labelvalue in lblCreateMenuOptionModalUrl_Labelsentence.Values)
						{
							lblCreateMenuOptionModalUrl_LabelLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)lblCreateMenuOptionModalUrl_Labelvalue).HasValue ? lblCreateMenuOptionModalUrl_Labelvalue.Value : string.Empty));
						}
					_lblCreateMenuOptionModalUrl_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lblCreateMenuOptionModalUrl_LabelLanguages);
                }
			}
		}
		
		public virtual void InitializeCreateMenuOptionModalUrl_FieldElement()
		{
			if (_txtCreateMenuOptionModalUrl_Field == null)
			{
				#region Global Expressions
				StringValueWrapper txtCreateMenuOptionModalUrl_Field_all_expression_1 = new StringValueWrapper("");
				#endregion //Global Expressions
				// URL counterpart of the name box, with a 200-character limit. Its value is
				// likewise captured at build time.
				_txtCreateMenuOptionModalUrl_Field = 
				new MVCViewTextBox("Community.Administration.CreateMenuOptionModal.txtCreateMenuOptionModalUrl_Field") { Controller = this, Id = "txtCreateMenuOptionModalUrl_Field", Name = "txtCreateMenuOptionModalUrl_Field", ValueNode = () => Model.CurrentSkinMenuItem.Value.URL, CssClass = "Field Width30", Alt = new StringValueWrapper("URL"), ParentElement = _divCreateMenuOptionModalUrl_Container, HelpText = txtCreateMenuOptionModalUrl_Field_all_expression_1,  Title = txtCreateMenuOptionModalUrl_Field_all_expression_1, Value = new StringValueWrapper(Model.CurrentSkinMenuItem.Value.URL.GetValueFromCulture(true)), MaxLength = 200};
				_txtCreateMenuOptionModalUrl_Field.AssociatedLabel = _lblCreateMenuOptionModalUrl_Label;
				MVCViewElementNodeIdentifier txtCreateMenuOptionModalUrl_FieldNodeIdentifier = null;
				// Same three conditions as the name field, applied to the URL node.
				if (Model.CurrentSkinMenuItem.HasValue
					&& Model.CurrentSkinMenuItem.Value.URL != null
					&& Model.CurrentSkinMenuItem.Value.URL.IsEnabled)
				{
					txtCreateMenuOptionModalUrl_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkinMenuItem.Value.URL);
					txtCreateMenuOptionModalUrl_FieldNodeIdentifier.Name = "txtCreateMenuOptionModalUrl_Field";
					txtCreateMenuOptionModalUrl_FieldNodeIdentifier.Label = new StringValueWrapper("URL:");
					txtCreateMenuOptionModalUrl_FieldNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.CreateMenuOptionModal.lblCreateMenuOptionModalUrl_Label");
					Model.CurrentSkinMenuItem.Value.URL.NodeId = txtCreateMenuOptionModalUrl_FieldNodeIdentifier;
				}				
			}
		}
		
		public virtual void InitializeCreateMenuOptionModalUrl_Field_RequiredIndicatorElement()
		{
			if (_spnCreateMenuOptionModalUrl_Field_RequiredIndicator == null)
			{
				_spnCreateMenuOptionModalUrl_Field_RequiredIndicator = 
				new MVCViewSpan(null) {  Controller = this, Id = "spnCreateMenuOptionModalUrl_Field_RequiredIndicator", ParentElement = _divCreateMenuOptionModalUrl_Container };
				_spnCreateMenuOptionModalUrl_Field_RequiredIndicator.Text = new StringValueWrapper("*");
				if (_spnCreateMenuOptionModalUrl_Field_RequiredIndicator.Text is StringFormatValueWrapper)
                {
					List<object> spnCreateMenuOptionModalUrl_Field_RequiredIndicatorLanguages = new List<object>();
					StringFormatValueWrapper spnCreateMenuOptionModalUrl_Field_RequiredIndicatorsentence = (_spnCreateMenuOptionModalUrl_Field_RequiredIndicator.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> spnCreateMenuOptionModalUrl_Field_RequiredIndicatorvalue in spnCreateMenuOptionModalUrl_Field_RequiredIndicatorsentence.Values)
						{
							spnCreateMenuOptionModalUrl_Field_RequiredIndicatorLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)spnCreateMenuOptionModalUrl_Field_RequiredIndicatorvalue).HasValue ? spnCreateMenuOptionModalUrl_Field_RequiredIndicatorvalue.Value : string.Empty));
						}
					_spnCreateMenuOptionModalUrl_Field_RequiredIndicator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(spnCreateMenuOptionModalUrl_Field_RequiredIndicatorLanguages);
                }
				_spnCreateMenuOptionModalUrl_Field_RequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
			}
		}
		
		/// <summary>
		/// Cancel is added before Save, so it renders first in the button line.
		/// </summary>
		public virtual void InitializeAssociationFieldsetButtonsElement()
		{
			if (_fdsAssociationFieldsetDivButtons == null)
			{
				_fdsAssociationFieldsetDivButtons = 
				new MVCViewDiv(null) {  Controller = this, Id = "fdsAssociationFieldset_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsAssociationFieldset };
				_fdsAssociationFieldsetDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelElement();
					_fdsAssociationFieldsetDivButtons.ChildElements.Add(_btnCancel);
				InitializeSaveElement();
					_fdsAssociationFieldsetDivButtons.ChildElements.Add(_btnSave);
            }
		}
		
		
		public virtual void InitializeCancelElement()
		{
			if (_btnCancel == null)
			{
				#region Global Expressions
				StringValueWrapper btnCancel_all_expression_1 = new StringValueWrapper("Cancel");
				#endregion //Global Expressions
				
				_btnCancel = 
				new MVCViewButton("Community.Administration.CreateMenuOptionModal.btnCancel") {  Controller = this, Id = "btnCancel", CssClass = "btn-link Underline PaddingRight10", ParentElement = _fdsAssociationFieldsetDivButtons, HelpText = btnCancel_all_expression_1,  Title = btnCancel_all_expression_1,  Text = btnCancel_all_expression_1 };
				if (_btnCancel.Text is StringFormatValueWrapper)
                {
					List<object> btnCancelLanguages = new List<object>();
					StringFormatValueWrapper btnCancelsentence = (_btnCancel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> btnCancelvalue in btnCancelsentence.Values)
						{
							btnCancelLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)btnCancelvalue).HasValue ? btnCancelvalue.Value : string.Empty));
						}
					_btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(btnCancelLanguages);
                }
				// Cancel calls its action by Ajax with GET and uses the AREA_NAME and
				// CONTROLLER_NAME constants. Save and the language select use the AreaName and
				// ControllerName properties instead, so a subclass that overrides those properties
				// redirects Save and the select but not Cancel.
				_btnCancel.OnClick.Add
					(
						new MVCViewElementCallActionTrigger() 
						{ 
							AreaName = AREA_NAME, 
							ControllerName = CONTROLLER_NAME, 
							ActionName = "Cancel", 
							UseAjax = true, 
							BlockForm = true, 
							Method = System.Web.Mvc.HttpVerbs.Get
						}
				  	);
				GetServiceActionConfiguration(new string[] { "CreateMenuOptionModalSupport.Cancel" }, _btnCancel as MVCViewElement);
			}
		}
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null)
			{
				#region Global Expressions
				StringValueWrapper btnSave_all_expression_1 = new StringValueWrapper("Confirm");
				#endregion //Global Expressions
				
				// The button shows "Confirm", but its trigger below targets the Save action.
				_btnSave = 
				new MVCViewButton("Community.Administration.CreateMenuOptionModal.btnSave") {  Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm btn-main", ParentElement = _fdsAssociationFieldsetDivButtons, HelpText = btnSave_all_expression_1,  Title = btnSave_all_expression_1,  Text = btnSave_all_expression_1 };
				if (_btnSave.Text is StringFormatValueWrapper)
                {
					List<object> btnSaveLanguages = new List<object>();
					StringFormatValueWrapper btnSavesentence = (_btnSave.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> btnSavevalue in btnSavesentence.Values)
						{
							btnSaveLanguages.Add(new KeyValuePair<string, string>(string.Empty, ((IValueWrapper)btnSavevalue).HasValue ? btnSavevalue.Value : string.Empty));
						}
					_btnSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(btnSaveLanguages);
                }
				
				// Save posts back by Ajax to the Save action on this controller.
				_btnSave.OnClick.Add(
					new MVCViewElementPostBackTrigger() 
					{ 
						AreaName = AreaName, 
						ControllerName = ControllerName, 
						BypassFormSubmit = false, 
						ActionName = "Save", 
						UseAjax = true, 
						BlockForm = true});
				GetServiceActionConfiguration(new string[] { "CreateMenuOptionModalSupport.Save" }, _btnSave as MVCViewElement);
			}
		}
		
		/// <summary>
		/// Base initialization runs first, then the whole tree from the form down, then the
		/// OnAfterInitializeElements hook, so the hook sees every field already built. Because each
		/// builder skips elements that exist, a second call changes nothing until CleanElements
		/// resets the fields.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

									
			InitializeMainFormElement();			OnAfterInitializeElements();
		}
		#endregion InitializeElements Methods
		
		/// <summary>
		/// Every perspective case breaks without setting ret, so this returns null for any key,
		/// element and perspective, including values outside the four cases. An override can supply
		/// per-perspective placeholder values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> ret = null;
			switch (Model.CurrentPerspective_CreateMenuOptionModal)
			{
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Default:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Create:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Update:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.View:
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Same shape as the placeholder-value method: it returns null for every key and
		/// perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> ret = null;
			switch (Model.CurrentPerspective_CreateMenuOptionModal)
			{
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Default:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Create:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Update:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.View:
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Same shape again: the tooltip placeholder is null in every perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> ret = null;
			switch (Model.CurrentPerspective_CreateMenuOptionModal)
			{
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Default:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Create:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.Update:
					break;
				case SkinEditionCreateMenuOptionModalPerspectiveEnum.View:
					break;
			}
			return ret;
		}
		
		#region CleanElements
		/// <summary>
		/// Resets every element field to null, so the next InitializeElements builds a fresh tree
		/// instead of reusing the cached one. It does not touch the form already stored in
		/// ViewData.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormDivMainDiv = null;
			_fdsAssociationFieldset = null;
			_divCreateMenuOptionModalLanguage_Container = null;
			_divMultiLanguageElementsContainer = null;
			_spnMultiLanguageChangeSpan = null;
			_selMultiLanguageSelect = null;
			_divCreateMenuOptionModalName_Container = null;
			_lblCreateMenuOptionModalName_Label = null;
			_txtCreateMenuOptionModalName_Field = null;
			_spnCreateMenuOptionModalName_Field_RequiredIndicator = null;
			_divCreateMenuOptionModalUrl_Container = null;
			_lblCreateMenuOptionModalUrl_Label = null;
			_txtCreateMenuOptionModalUrl_Field = null;
			_spnCreateMenuOptionModalUrl_Field_RequiredIndicator = null;
			_fdsAssociationFieldsetDivButtons = null;
			_btnCancel = null;
			_btnSave = null;
		}
		#endregion CleanElements
		
					/// <summary>
					/// Fills only the CurrentSkin attributes that have no value, so values already
					/// present are kept. The two boolean attributes default to true, and the four
					/// style attributes each get a fixed enum value cast from an integer.
					/// </summary>
					protected override void SetModelDefaultValues()
			{
								if (Model.CurrentSkin.Value.HeaderLabelsStyle.HasValue == false)
                {
					Model.CurrentSkin.Value.HeaderLabelsStyle.Value = (StyleDefinitionDataContract)0;
                }
								if (Model.CurrentSkin.Value.StandardFooter.HasValue == false)
                {
					Model.CurrentSkin.Value.StandardFooter.Value = true;
                }
								if (Model.CurrentSkin.Value.HeaderStyle.HasValue == false)
                {
					Model.CurrentSkin.Value.HeaderStyle.Value = (StyleDefinitionDataContract)2;
                }
								if (Model.CurrentSkin.Value.IWantToStyle.HasValue == false)
                {
					Model.CurrentSkin.Value.IWantToStyle.Value = (StyleDefinitionDataContract)0;
                }
								if (Model.CurrentSkin.Value.MenuStyle.HasValue == false)
                {
					Model.CurrentSkin.Value.MenuStyle.Value = (StyleDefinitionDataContract)2;
                }
								if (Model.CurrentSkin.Value.StandardMenu.HasValue == false)
                {
					Model.CurrentSkin.Value.StandardMenu.Value = true;
                }
			}


		
		/// <summary>
		/// On every call, CurrentSkin, Company, Market, Portal and CurrentContacts are replaced
		/// with new models. The four key-value collections get fresh NodeBase instances whose child
		/// nodes are initialized right away.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
						Model.CurrentSkin.Value = new SkinModel();
						Model.Company.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
						Model.SkinCompanies.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.SkinCompanies.Value.InitializeChildNodes();
						Model.Market.Value = new MarketModel();
						Model.SkinMarkets.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.SkinMarkets.Value.InitializeChildNodes();
						Model.Portal.Value = new PortalModel();
						Model.SkinPortals.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.SkinPortals.Value.InitializeChildNodes();
						Model.OriginalSkinPortals.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.OriginalSkinPortals.Value.InitializeChildNodes();
						Model.CurrentContacts.Value = new SkinContactsModel();
						// The selected data language starts as the name of MvcCultureHelper's
						// current language, overwriting any earlier selection.
						Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
						// The language list is built only when it has no value, with one
						// StringValueNode per allowed code in the order the codes are enumerated.
						// A list that already exists is left unchanged, so codes allowed later are
						// not added to it.
						if (Model.MultiLanguages.HasValue == false)
                {
											Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
            		foreach (string language in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
            		{
					Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
            		}
                }
            		
		}

		
		#region Actions
		/// <summary>
		/// A model is created here only when model storage is off and none exists; with storage on,
		/// a missing Model is not created by this action. UpdateValueNodes runs before the credit
		/// and hook checks, so it also runs for a call that is rejected afterwards.
		/// </summary>
		public ActionResult Cancel(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null );
			}
			UpdateValueNodes(frmData);
						MainFormUpdateReferenceDataVersionNorm();			ActionResult ret = new EmptyResult();
			// The credit check key is the controller name plus the action, here
			// "CreateMenuOptionModalSupport.Cancel".
			if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Cancel"))
			{			
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					// The after hook runs whatever CancelInternal returned. The credited view is
					// recorded only when IsActionSuccesful reports success.
					ret = CancelInternal(frmData);
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateMenuOptionModalSupport.Cancel", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					// When the before hook rejects the call, an Ajax request gets the EmptyResult
					// set above, while a normal request gets the full view rebuilt with the
					// failure message added.
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (! Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, neither hook nor the Internal method runs. The same
				// Ajax and non-Ajax split then decides the result.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}	
			}
			return ret;
		}
		
		/// <summary>
		/// Cancelling here only redraws the view with the current model. An override decides what
		/// else cancelling does.
		/// </summary>
		protected virtual ActionResult CancelInternal(FormCollection frmData)
		{
									InitializeElements();
			return View(ViewName, Model);		
		}
		
		
		/// <summary>
		/// Same sequence as Cancel, with the key "CreateMenuOptionModalSupport.Save" for both the
		/// credit check and the credited view.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null );
			}
			UpdateValueNodes(frmData);
						MainFormUpdateReferenceDataVersionNorm();			ActionResult ret = new EmptyResult();
			if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Save"))
			{			
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					ret = SaveInternal(frmData);
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateMenuOptionModalSupport.Save", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Save");
					if (! Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}	
			}
			return ret;
		}
		
		/// <summary>
		/// Saving here only redraws the view with the current model; this method persists nothing
		/// itself.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
									InitializeElements();
			return View(ViewName, Model);		
		}

		/// <summary>
		/// Same sequence as Cancel and Save. The select's OnChange trigger calls this action.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null );
			}
			UpdateValueNodes(frmData);
						MainFormUpdateReferenceDataVersionNorm();			ActionResult ret = new EmptyResult();
			if (HasCreditsToPerformAction(CONTROLLER_NAME + ".MultiLanguageChange"))
			{			
				if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					ret = MultiLanguageChangeInternal(frmData);
					ExecuteAfterActionMetaAction("MultiLanguageChange");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateMenuOptionModalSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
					if (! Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}	
			}
			return ret;
		}
		
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
								// Builds the name and URL boxes if they are still null, then
								// writes only their markup, name first, to the writer from
								// CreateHtmlTextWriter. The EmptyResult returned adds no output of
								// its own. A box that already exists is rendered as it is and not
								// rebuilt.
								InitializeCreateMenuOptionModalName_FieldElement();			InitializeCreateMenuOptionModalUrl_FieldElement();			using(HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
			{
								_txtCreateMenuOptionModalName_Field.Render(htmlTextWriter);				_txtCreateMenuOptionModalUrl_Field.Render(htmlTextWriter);			}
			return new EmptyResult();
		}
		#endregion //Actions
		
		#region FormData methods
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}		
		#endregion
			
		private void MainFormUpdateReferenceDataVersionNorm()
		{
					}
		
		private void MainFormExtensibleAttributesUpdate()
		{
					}
		#region Create

		/// <summary>
		/// GET only. With no model, the modal is closed before any credit check. The Create
		/// perspective is set only when model storage is enabled; otherwise the model keeps its
		/// current perspective.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			if (Model == null)
			{
				return CloseModal();
			}
			if (ModelStorageEnabled)
			{
				Model.CurrentPerspective_CreateMenuOptionModal = SkinEditionCreateMenuOptionModalPerspectiveEnum.Create;
			}
		    ActionResult ret = new EmptyResult();
			// The credit and hook flow matches the posted actions, but no form data is applied
			// first.
			if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Create"))
			{			
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					ret = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateMenuOptionModalSupport.Create", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (! Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}	
			}
			return ret;
		}

		/// <summary>
		/// Besides building the element tree, InitializeViewActions runs here and in
		/// UpdateInternal, unlike in the Internal methods of the posted actions.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);		
		}
		#endregion //Create
		#region Update

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(int? position)
		{
		    // The position is stored before the model check, so UpdatePosition holds it even when
		    // CloseModal is returned.
		    _updatePosition = position;
			if (Model == null)
			{
				return CloseModal();
			}
            // With storage enabled, the perspective switches to Update, and then
            // ProcessUpdateBoundArguments and UpdateCurrentContextUrl run, in that order, before
            // the credit check. With storage disabled, none of these three steps runs.
            if (ModelStorageEnabled)
			{
				Model.CurrentPerspective_CreateMenuOptionModal = SkinEditionCreateMenuOptionModalPerspectiveEnum.Update;
			    ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
			}
			ActionResult ret = new EmptyResult();
			if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Update"))
			{			
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					ret = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateMenuOptionModalSupport.Update", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (! Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}	
			}
			return ret;
		}
		
		protected virtual ActionResult UpdateInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);		
		}
		
		/// <summary>
		/// Empty hook, called only from Update when model storage is enabled. An override can read
		/// UpdatePosition, which is already set when the hook runs.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		#endregion //Update


		#endregion //Methods
		
		#region Properties

		/// <summary>
		/// Always true for this controller and its subclasses unless a subclass overrides it again.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		}

		#endregion //Properties

	}
}

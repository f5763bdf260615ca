/*
 * Builds and serves a modal form for entering the name and URL of one skin footer item, with a
 * language selector and Cancel and Confirm buttons, on top of a support-controller base that holds
 * a SkinEditionModel. Each Initialize…Element method creates its element only while the backing
 * field is still null, gives it the already-built parent field as ParentElement, then builds and
 * attaches its children, so InitializeElements produces the whole tree at most once per controller
 * instance. The GET actions Create and Update and the posted actions Cancel, Save and
 * MultiLanguageChange all run the same gate: a credit check, a before-action hook, the virtual
 * …Internal step, an after-action hook, and a credit record only on success. MultiLanguageChange
 * renders just the two text boxes, so the client can replace them after the editing language
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.IO;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    #region CreateFooterOptionModalSupport
	/// <summary>
	/// Abstract, so requests are served by a derived controller; the virtual Initialize…Element and
	/// …Internal methods are the points where that class can change the tree or the action results.
	/// The base type is closed over SkinEditionModel, which is the type of every Model access
	/// below.
	/// </summary>
	public abstract class CreateFooterOptionModalSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        #region StaticStrings

        /// <summary>
        /// Returned through AreaName and used directly by the Cancel button trigger, so the two
        /// paths agree only while the AreaName override returns this constant.
        /// </summary>
        private const string AREA_NAME = "Administration";
        /// <summary>
        /// The literal action keys such as "CreateFooterOptionModalSupport.Save", passed to the
        /// credit checks and to GetServiceActionConfiguration, begin with this same text; renaming
        /// the controller means changing those strings too.
        /// </summary>
        private const string CONTROLLER_NAME = "CreateFooterOptionModalSupport";
        /// <summary>
        /// Every View(...) call in this class goes through ViewName to this path, which lies under
        /// the SkinEdition views folder rather than under a folder named for this controller.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Administration/Views/SkinEdition/CreateFooterOptionModalSupportView.aspx";

        #endregion

        #region Elements

        /// <value> Element that stores the FormMainForm object.</value>
        protected MVCViewForm _frmMainForm;
        /// <value> Element that stores the FormMainFormDivMainDiv object.</value>
        protected MVCViewDiv _frmMainFormDivMainDiv;
        /// <remark>
		/// Description: Association Form
		/// </remark>
        /// <value> Element that stores the FdsAssociationFieldset object.</value>
        protected MVCViewFieldSet _fdsAssociationFieldset;
        /// <remark>
		/// Description: The container element of the language selector
		/// </remark>
        /// <value> Element that stores the DivCreateFooterOptionModalLanguage_Container object.</value>
        protected MVCViewDiv _divCreateFooterOptionModalLanguage_Container;
        /// <value> Element that stores the DivMultiLanguageElementsContainer object.</value>
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        /// <remark>
		/// Description: The label of the editing language selector
		/// </remark>
        /// <value> Element that stores the SpnMultiLanguageChangeSpan object.</value>
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        /// <remark>
		/// Description: Select for multilanguage edition
		/// </remark>
        /// <value> Element that stores the SelMultiLanguageSelect object.</value>
        protected MVCViewSelect _selMultiLanguageSelect;
        /// <remark>
		/// Description: The container element for the "Name" input field.
		/// </remark>
        /// <value> Element that stores the DivCreateFooterOptionModalName_Container object.</value>
        protected MVCViewDiv _divCreateFooterOptionModalName_Container;
        /// <value> Element that stores the LblCreateFooterOptionModalName_Label object.</value>
        protected MVCViewLabel _lblCreateFooterOptionModalName_Label;
        /// <value> Element that stores the TxtCreateFooterOptionModalName_Field object.</value>
        protected MVCViewTextBox _txtCreateFooterOptionModalName_Field;
        /// <value> Element that stores the SpnCreateFooterOptionModalName_Field_RequiredIndicator object.</value>
        protected MVCViewSpan _spnCreateFooterOptionModalName_Field_RequiredIndicator;
        /// <remark>
		/// Description: The container element for the "URL" input field.
		/// </remark>
        /// <value> Element that stores the DivCreateFooterOptionModalUrl_Container object.</value>
        protected MVCViewDiv _divCreateFooterOptionModalUrl_Container;
        /// <value> Element that stores the LblCreateFooterOptionModalUrl_Label object.</value>
        protected MVCViewLabel _lblCreateFooterOptionModalUrl_Label;
        /// <value> Element that stores the TxtCreateFooterOptionModalUrl_Field object.</value>
        protected MVCViewTextBox _txtCreateFooterOptionModalUrl_Field;
        /// <value> Element that stores the SpnCreateFooterOptionModalUrl_Field_RequiredIndicator object.</value>
        protected MVCViewSpan _spnCreateFooterOptionModalUrl_Field_RequiredIndicator;
        /// <value> Element that stores the FdsAssociationFieldsetDivButtons object.</value>
        protected MVCViewDiv _fdsAssociationFieldsetDivButtons;
        /// <value> Element that stores the BtnCancel object.</value>
        protected MVCViewButton _btnCancel;
        /// <value> Element that stores the BtnSave object.</value>
        protected MVCViewButton _btnSave;

        #endregion

        #region AreaConstants

        /// <remark>
        /// Description: Get the name of the release that will be used by the MenuManagement and UserCreditManagement.
        /// </remark>
        public override string ReleaseName { get { return "Community"; } }

        /// <remark>
        /// Description: Get the name of the area that will be used by the MenuManagement, SupportManagement, and UserCreditManagement.
        /// </remark>
        public override string AreaName { get { return AREA_NAME; } }

        /// <remark>
        /// Description: Get the name of the controller that will be used by the MenuManagement and UserCreditManagement.
        /// </remark>
        public override string ControllerName { get { return CONTROLLER_NAME; } }

        /// <remark>
        /// Description: Get the path of the view that will be used to populate the ViewElements.
        /// </remark>
        public override string ViewName { get { return VIEW_NAME; } }

        /// <remark>
        /// Description: Get the Base Path of the Controller that will be used by SupportManagement and UserCreditManagement.
        /// </remark>
        public override string ScreenCode { get { return "Community.Administration.CreateFooterOptionModal"; } }

        #endregion

        #region Members

        /// <summary>
        /// Holds the position argument of the last Update call on this instance; it stays null for
        /// Create and when the request carries no position.
        /// </summary>
        private int? _updatePosition;
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it is null until that method first runs.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        /// <summary>
        /// Exposes _updatePosition. The getter gives the value Update stored, and the setter lets
        /// other code replace it before the Internal steps read it.
        /// </summary>
        public int? UpdatePosition
        {
            get { return _updatePosition; }
            set { _updatePosition = value; }
        }

        /// <summary>
        /// Builds the three screen codes (skin management, admin dashboard, skin edition) on the
        /// first call and returns the same list object afterwards, so a change a caller makes to
        /// the returned list persists for this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Administration.SkinManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Administration.SkinEdition");
            }
            return availableScreenCodes;
        }

        #region MainFormInitialization

        /// <remark>
        /// Description: Initializes (if needed) the element identified by "frmMainForm" and all its child elements.
        /// </remark>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls do nothing: the existing tree is kept and the
            // ViewData entry is not rewritten until CleanElements clears the field.
            if (_frmMainForm == null)
            {
                // The root form has no parent and gets a null code, as do the other plain
                // containers; elements that show text receive a code built from ScreenCode and
                // their id.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                // The child collection must exist before the main div is added below. The form
                // field is assigned before the div initializer runs because that initializer reads
                // _frmMainForm as its parent.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                InitializeMainFormMainDivElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMainDiv);

                // Only the root element is placed in ViewData; the view reaches every other
                // element through the ChildElements chain that starts here.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <remark>
        /// Description: Initializes (if needed) the element identified by "frmMainFormDivMainDiv" and all its child elements.
        /// </remark>
        public virtual void InitializeMainFormMainDivElement()
        {
            if (_frmMainFormDivMainDiv == null)
            {
                // ParentElement takes whatever _frmMainForm holds at this moment. If this method
                // runs before InitializeMainFormElement, the parent stays null, because the guard
                // prevents the div from being rebuilt later.
                _frmMainFormDivMainDiv = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMainDiv", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _frmMainFormDivMainDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                // The fieldset is built before it is added, so the Add receives a non-null
                // element.
                InitializeAssociationFieldsetElement();
                _frmMainFormDivMainDiv.ChildElements.Add(_fdsAssociationFieldset);
            }
        }
        #endregion

        #region CreateFooterOptionModalInitialization

        /// <remark>
        /// Description: Association Form
        /// </remark>
        public virtual void InitializeAssociationFieldsetElement()
        {
            if (_fdsAssociationFieldset == null)
            {
                // A single wrapper is shared by HelpText, Title and Legend, so all three show
                // "Footer Option".
                StringValueWrapper _fdsAssociationFieldsetHelpTextAndTitleAndLegend = new StringValueWrapper("Footer Option");

                // The constructor code and SentenceCode differ only by the
                // ".ScreenElementHelpText" suffix on SentenceCode. ChildElements is created inline
                // here, which the four Add calls below depend on.
                _fdsAssociationFieldset = new MVCViewFieldSet("Community.Administration.CreateFooterOptionModal.fdsAssociationFieldset") { Controller = this, Id = "fdsAssociationFieldset", ChildElements = new MVCViewElementCollection<MVCViewElement>(), ParentElement = _frmMainFormDivMainDiv, HelpText = _fdsAssociationFieldsetHelpTextAndTitleAndLegend, Title = _fdsAssociationFieldsetHelpTextAndTitleAndLegend, Legend = _fdsAssociationFieldsetHelpTextAndTitleAndLegend, SentenceCode = "Community.Administration.CreateFooterOptionModal.fdsAssociationFieldset.ScreenElementHelpText" };
                // The four initialize-then-add pairs fix the rendered order: language selector,
                // Name row, URL row, buttons. Each child initializer reads _fdsAssociationFieldset
                // as its parent, so the fieldset field has to be assigned first, as it is.
                InitializeCreateFooterOptionModalLanguage_ContainerElement();
                _fdsAssociationFieldset.ChildElements.Add(_divCreateFooterOptionModalLanguage_Container);
                InitializeCreateFooterOptionModalName_ContainerElement();
                _fdsAssociationFieldset.ChildElements.Add(_divCreateFooterOptionModalName_Container);
                InitializeCreateFooterOptionModalUrl_ContainerElement();
                _fdsAssociationFieldset.ChildElements.Add(_divCreateFooterOptionModalUrl_Container);
                InitializeAssociationFieldsetButtonsElement();
                _fdsAssociationFieldset.ChildElements.Add(_fdsAssociationFieldsetDivButtons);
            }
        }

        /// <remark>
        /// Description: The container element of the language selector
        /// </remark>
        public virtual void InitializeCreateFooterOptionModalLanguage_ContainerElement()
        {
            if (_divCreateFooterOptionModalLanguage_Container == null)
            {
                // The only row container with a spacing class (PaddingBottom20); the Name and URL
                // containers carry no CssClass.
                _divCreateFooterOptionModalLanguage_Container = new MVCViewDiv(null) { Controller = this, Id = "divCreateFooterOptionModalLanguage_Container", CssClass = "PaddingBottom20", ChildElements = new MVCViewElementCollection<MVCViewElement>(), ParentElement = _fdsAssociationFieldset };
                InitializeMultiLanguageElementsContainerElement();
                _divCreateFooterOptionModalLanguage_Container.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }

        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (_divMultiLanguageElementsContainer == null)
            {
                // The selector container holds the caption span first and then the select, in that
                // order.
                _divMultiLanguageElementsContainer = new MVCViewDiv(null) { Controller = this, Id = "divMultiLanguageElementsContainer", CssClass = "MultiLanguageSelector", ChildElements = new MVCViewElementCollection<MVCViewElement>(), ParentElement = _divCreateFooterOptionModalLanguage_Container };
                InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        /// <remark>
        /// Description: The label of the editing language selector
        /// </remark>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (_spnMultiLanguageChangeSpan == null)
            {
                // The fixed caption text also serves as the span's help text and title through the
                // one shared wrapper.
                StringValueWrapper _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute = new StringValueWrapper("Select editing language: ");

                _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Administration.CreateFooterOptionModal.spnMultiLanguageChangeSpan") { Controller = this, Id = "spnMultiLanguageChangeSpan", ParentElement = _divMultiLanguageElementsContainer, HelpText = _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute, Title = _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute, Text = _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute };                
                // This block runs only when the text wrapper is a StringFormatValueWrapper. In
                // that case it copies the wrapper's format arguments into a data attribute, which
                // lets the client rebuild the sentence.
                if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    List<object> _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttributeData = new List<object>();
                    StringFormatValueWrapper _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute_SFW = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute_SFW_Item in _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute_SFW.Values)
                    {
                        // Each format argument becomes an object with an empty key and the
                        // argument's value, and an argument without a value becomes an empty
                        // string. With two arguments where only the first is set to v, the list is
                        // [{key:"",value:v},{key:"",value:""}].
                        _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttributeData.Add(new { key = string.Empty, value = _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.HasValue ? _spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.Value : string.Empty });
                    }
                    // The list is serialized as JSON into data-sentencevalues through the helper's
                    // HTML-attribute serializer.
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_spnMultiLanguageChangeSpanHelpTextAndTitleAndTextAndTextAttributeData);
                }
            }
        }

        /// <remark>
        /// Description: Select for multilanguage edition
        /// </remark>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {
                // The select gets empty help text and title; its visible caption comes from the
                // associated label built below.
                StringValueWrapper _selMultiLanguageSelectHelpTextAndTitleAttribute = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so the bound node is read when the framework evaluates
                // it, whereas Model.MultiLanguages is read now, so InitializeModelAttributes must
                // have filled it before this runs. ItemCreator makes one option per language node,
                // and an option is Selected only when MultiLanguageSelected has a value equal to
                // that node's value. For example, with nodes A and B and B selected, only B is
                // marked. AddDefaultOption is false, so there is no blank entry, and Width is 100
                // pixels.
                _selMultiLanguageSelect = new MVCViewSelect("Community.Administration.CreateFooterOptionModal.selMultiLanguageSelect") { Controller = this, Id = "selMultiLanguageSelect", Name = "selMultiLanguageSelect", ValueNode = () => { return Model.MultiLanguageSelected; }, Width = new System.Web.UI.WebControls.Unit(100), ParentElement = _divMultiLanguageElementsContainer, HelpText = _selMultiLanguageSelectHelpTextAndTitleAttribute, Title = _selMultiLanguageSelectHelpTextAndTitleAttribute, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, AddDefaultOption = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, (StringValueNode itemMultiLanguageSelect) => { return new MVCViewOption(null) { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = Model.MultiLanguageSelected.HasValue ? (Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) ? true : false) : false }; }) };                
                // A change posts the form through Ajax to the MultiLanguageChange action of this
                // area and controller. BypassFormSubmit is false, so the chosen language arrives
                // in that action's FormCollection, and BlockForm is set while the request runs.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "MultiLanguageChange", UseAjax = true, BlockForm = true }); ;                
                // The node identifier carries the same name as the select's Name attribute and is
                // attached to the MultiLanguageSelected node.
                MVCViewElementNodeIdentifier _selMultiLanguageSelectNodeId = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected) { Name = "selMultiLanguageSelect" };
                Model.MultiLanguageSelected.NodeId = _selMultiLanguageSelectNodeId;
                // The label wrapper is created on the node identifier first, so the associated
                // label below shows the same "Data Language" text object.
                _selMultiLanguageSelectNodeId.Label = new StringValueWrapper("Data Language");
                MVCViewLabel _selMultiLanguageSelect_AssociatedLabel = new MVCViewLabel("Community.Administration.CreateFooterOptionModal.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = _selMultiLanguageSelectNodeId.Label };
                _selMultiLanguageSelect.AssociatedLabel = _selMultiLanguageSelect_AssociatedLabel;

                // The key passed here is the same one MultiLanguageChange gives to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { "CreateFooterOptionModalSupport.MultiLanguageChange" }, _selMultiLanguageSelect);
            }
        }

        /// <remark>
        /// Description: The container element for the "Name" input field.
        /// </remark>
        public virtual void InitializeCreateFooterOptionModalName_ContainerElement()
        {
            if (_divCreateFooterOptionModalName_Container == null)
            {
                // The Name row holds the label, the text box and the required marker. The label is
                // built first so that the text box initializer finds it when setting
                // AssociatedLabel.
                _divCreateFooterOptionModalName_Container = new MVCViewDiv(null) { Controller = this, Id = "divCreateFooterOptionModalName_Container", ChildElements = new MVCViewElementCollection<MVCViewElement>(), ParentElement = _fdsAssociationFieldset };
                InitializeCreateFooterOptionModalName_LabelElement();
                _divCreateFooterOptionModalName_Container.ChildElements.Add(_lblCreateFooterOptionModalName_Label);
                InitializeCreateFooterOptionModalName_FieldElement();
                _divCreateFooterOptionModalName_Container.ChildElements.Add(_txtCreateFooterOptionModalName_Field);
                InitializeCreateFooterOptionModalName_Field_RequiredIndicatorElement();
                _divCreateFooterOptionModalName_Container.ChildElements.Add(_spnCreateFooterOptionModalName_Field_RequiredIndicator);
            }
        }

        public virtual void InitializeCreateFooterOptionModalName_LabelElement()
        {
            if (_lblCreateFooterOptionModalName_Label == null)
            {
                StringValueWrapper _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute = new StringValueWrapper("Name:");

                // AssociatedElementId equals the text box Id, which ties this label to the Name
                // field.
                _lblCreateFooterOptionModalName_Label = new MVCViewLabel("Community.Administration.CreateFooterOptionModal.lblCreateFooterOptionModalName_Label") { Controller = this, Id = "lblCreateFooterOptionModalName_Label", CssClass = "Bold Label Width30 AlignRight formLabelField PaddingRight3", ParentElement = _divCreateFooterOptionModalName_Container, HelpText = _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute, Title = _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute, Text = _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute, AssociatedElementId = "txtCreateFooterOptionModalName_Field" };                
                // The same format-argument export as the caption span: it runs only for a
                // StringFormatValueWrapper and writes the arguments to data-sentencevalues.
                if (_lblCreateFooterOptionModalName_Label.Text is StringFormatValueWrapper)
                {
                    List<object> _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttributeData = new List<object>();
                    StringFormatValueWrapper _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW = _lblCreateFooterOptionModalName_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item in _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW.Values)
                    {
                        // An unset argument is written as an empty string, so the JSON array keeps
                        // one entry per argument.
                        _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttributeData.Add(new { key = string.Empty, value = _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.HasValue ? _lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.Value : string.Empty });
                    }
                    _lblCreateFooterOptionModalName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblCreateFooterOptionModalName_LabelHelpTextAndTitleAndTextAndTextAttributeData);
                }
            }
        }

        public virtual void InitializeCreateFooterOptionModalName_FieldElement()
        {
            if (_txtCreateFooterOptionModalName_Field == null)
            {
                // One empty wrapper serves as both help text and title; the Alt text is set
                // separately to "Name".
                StringValueWrapper _txtCreateFooterOptionModalName_FieldHelpTextAndTitleAndAltAttribute = new StringValueWrapper(string.Empty);

                // The field has two value sources. ValueNode reads the footer item's Name node
                // whenever it is evaluated, while Value is a snapshot taken now by
                // GetValueFromCulture(true). The snapshot therefore reflects the model as it
                // stands when the element is built, which in a MultiLanguageChange request is
                // after UpdateValueNodes has applied the posted language. Input is capped at 15
                // characters.
                _txtCreateFooterOptionModalName_Field = new MVCViewTextBox("Community.Administration.CreateFooterOptionModal.txtCreateFooterOptionModalName_Field") { Controller = this, Id = "txtCreateFooterOptionModalName_Field", Name = "txtCreateFooterOptionModalName_Field", ValueNode = () => { return Model.CurrentSkinFooterItem.Value.Name; }, CssClass = "Field Width30", Alt = new StringValueWrapper("Name"), ParentElement = _divCreateFooterOptionModalName_Container, HelpText = _txtCreateFooterOptionModalName_FieldHelpTextAndTitleAndAltAttribute, Title = _txtCreateFooterOptionModalName_FieldHelpTextAndTitleAndAltAttribute, Value = new StringValueWrapper(Model.CurrentSkinFooterItem.Value.Name.GetValueFromCulture(true)), MaxLength = 15 };
                // Takes the label field, which the Name container builds just before this method.
                _txtCreateFooterOptionModalName_Field.AssociatedLabel = _lblCreateFooterOptionModalName_Label;                
                // The node identifier is attached only when the footer item has a value, its Name
                // node is non-null and that node is enabled; otherwise Name.NodeId is not assigned
                // here.
                if ((Model.CurrentSkinFooterItem.HasValue) && (Model.CurrentSkinFooterItem.Value.Name!= null) && (Model.CurrentSkinFooterItem.Value.Name.IsEnabled))
                {
                    // The identifier repeats the label element's text and code, and its name
                    // equals the text box Name.
                    MVCViewElementNodeIdentifier _txtCreateFooterOptionModalName_FieldNodeId = new MVCViewElementNodeIdentifier(Model.CurrentSkinFooterItem.Value.Name) { Name = "txtCreateFooterOptionModalName_Field", Label = new StringValueWrapper("Name:"), SentenceCode = new StringValueWrapper("Community.Administration.CreateFooterOptionModal.lblCreateFooterOptionModalName_Label") };
                    Model.CurrentSkinFooterItem.Value.Name.NodeId = _txtCreateFooterOptionModalName_FieldNodeId;
                }
            }
        }

        public virtual void InitializeCreateFooterOptionModalName_Field_RequiredIndicatorElement()
        {
            if (_spnCreateFooterOptionModalName_Field_RequiredIndicator == null)
            {

                // The marker span has a null code and no help text or title; its text is set on
                // the next line.
                _spnCreateFooterOptionModalName_Field_RequiredIndicator = new MVCViewSpan(null) { Controller = this, Id = "spnCreateFooterOptionModalName_Field_RequiredIndicator", ParentElement = _divCreateFooterOptionModalName_Container };
                _spnCreateFooterOptionModalName_Field_RequiredIndicator.Text = new StringValueWrapper(@"*");
                // The format-argument export repeats here, keyed on the marker's text wrapper.
                if (_spnCreateFooterOptionModalName_Field_RequiredIndicator.Text is StringFormatValueWrapper)
                {
                    List<object> _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttributeData = new List<object>();
                    StringFormatValueWrapper _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttribute_SFW = _spnCreateFooterOptionModalName_Field_RequiredIndicator.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttribute_SFW_Item in _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttribute_SFW.Values)
                    {
                        _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttributeData.Add(new { key = string.Empty, value = _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttribute_SFW_Item.HasValue ? _spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttribute_SFW_Item.Value : string.Empty });
                    }
                    _spnCreateFooterOptionModalName_Field_RequiredIndicator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_spnCreateFooterOptionModalName_Field_RequiredIndicatorDataAttributeData);
                }
                // Adds an inline style that colours the asterisk red with 3px of left padding; the
                // entry is keyed by a wrapper in AddAttributes rather than set in Attributes.
                _spnCreateFooterOptionModalName_Field_RequiredIndicator.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"color: red; padding-left: 3px;");
            }
        }

        /// <remark>
        /// Description: The container element for the "URL" input field.
        /// </remark>
        public virtual void InitializeCreateFooterOptionModalUrl_ContainerElement()
        {
            if (_divCreateFooterOptionModalUrl_Container == null)
            {
                // The URL row mirrors the Name row: label, text box, then marker. It is attached
                // to the fieldset after the Name row.
                _divCreateFooterOptionModalUrl_Container = new MVCViewDiv(null) { Controller = this, Id = "divCreateFooterOptionModalUrl_Container", ChildElements = new MVCViewElementCollection<MVCViewElement>(), ParentElement = _fdsAssociationFieldset };
                InitializeCreateFooterOptionModalUrl_LabelElement();
                _divCreateFooterOptionModalUrl_Container.ChildElements.Add(_lblCreateFooterOptionModalUrl_Label);
                InitializeCreateFooterOptionModalUrl_FieldElement();
                _divCreateFooterOptionModalUrl_Container.ChildElements.Add(_txtCreateFooterOptionModalUrl_Field);
                InitializeCreateFooterOptionModalUrl_Field_RequiredIndicatorElement();
                _divCreateFooterOptionModalUrl_Container.ChildElements.Add(_spnCreateFooterOptionModalUrl_Field_RequiredIndicator);
            }
        }

        public virtual void InitializeCreateFooterOptionModalUrl_LabelElement()
        {
            if (_lblCreateFooterOptionModalUrl_Label == null)
            {
                StringValueWrapper _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute = new StringValueWrapper("URL:");

                // AssociatedElementId links this label to txtCreateFooterOptionModalUrl_Field.
                _lblCreateFooterOptionModalUrl_Label = new MVCViewLabel("Community.Administration.CreateFooterOptionModal.lblCreateFooterOptionModalUrl_Label") { Controller = this, Id = "lblCreateFooterOptionModalUrl_Label", CssClass = "Bold Label Width30 AlignRight formLabelField PaddingRight3", ParentElement = _divCreateFooterOptionModalUrl_Container, HelpText = _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute, Title = _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute, Text = _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute, AssociatedElementId = "txtCreateFooterOptionModalUrl_Field" };                
                // The same export of format arguments into data-sentencevalues, used only when the
                // label text is a format wrapper.
                if (_lblCreateFooterOptionModalUrl_Label.Text is StringFormatValueWrapper)
                {
                    List<object> _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttributeData = new List<object>();
                    StringFormatValueWrapper _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW = _lblCreateFooterOptionModalUrl_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item in _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW.Values)
                    {
                        _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttributeData.Add(new { key = string.Empty, value = _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.HasValue ? _lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.Value : string.Empty });
                    }
                    _lblCreateFooterOptionModalUrl_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblCreateFooterOptionModalUrl_LabelHelpTextAndTitleAndTextAndTextAttributeData);
                }
            }
        }

        public virtual void InitializeCreateFooterOptionModalUrl_FieldElement()
        {
            if (_txtCreateFooterOptionModalUrl_Field == null)
            {
                // This shared empty wrapper fills help text and title, and Alt is set to "URL".
                StringValueWrapper _txtCreateFooterOptionModalUrl_FieldHelpTextAndTitleAndAltAttribute = new StringValueWrapper(string.Empty);

                // As with Name, ValueNode reads the URL node lazily while Value holds a snapshot
                // from GetValueFromCulture(true) taken when the element is built. The URL field
                // accepts up to 200 characters.
                _txtCreateFooterOptionModalUrl_Field = new MVCViewTextBox("Community.Administration.CreateFooterOptionModal.txtCreateFooterOptionModalUrl_Field") { Controller = this, Id = "txtCreateFooterOptionModalUrl_Field", Name = "txtCreateFooterOptionModalUrl_Field", ValueNode = () => { return Model.CurrentSkinFooterItem.Value.URL; }, CssClass = "Field Width30", Alt = new StringValueWrapper("URL"), ParentElement = _divCreateFooterOptionModalUrl_Container, HelpText = _txtCreateFooterOptionModalUrl_FieldHelpTextAndTitleAndAltAttribute, Title = _txtCreateFooterOptionModalUrl_FieldHelpTextAndTitleAndAltAttribute, Value = new StringValueWrapper(Model.CurrentSkinFooterItem.Value.URL.GetValueFromCulture(true)), MaxLength = 200 };
                _txtCreateFooterOptionModalUrl_Field.AssociatedLabel = _lblCreateFooterOptionModalUrl_Label;                
                // The URL node gets an identifier only when the item exists, URL is non-null and
                // URL is enabled.
                if ((Model.CurrentSkinFooterItem.HasValue) && (Model.CurrentSkinFooterItem.Value.URL!= null) && (Model.CurrentSkinFooterItem.Value.URL.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _txtCreateFooterOptionModalUrl_FieldNodeId = new MVCViewElementNodeIdentifier(Model.CurrentSkinFooterItem.Value.URL) { Name = "txtCreateFooterOptionModalUrl_Field", Label = new StringValueWrapper("URL:"), SentenceCode = new StringValueWrapper("Community.Administration.CreateFooterOptionModal.lblCreateFooterOptionModalUrl_Label") };
                    Model.CurrentSkinFooterItem.Value.URL.NodeId = _txtCreateFooterOptionModalUrl_FieldNodeId;
                }
            }
        }

        public virtual void InitializeCreateFooterOptionModalUrl_Field_RequiredIndicatorElement()
        {
            if (_spnCreateFooterOptionModalUrl_Field_RequiredIndicator == null)
            {

                // The URL required marker is built exactly like the Name marker, with the same
                // asterisk and inline style.
                _spnCreateFooterOptionModalUrl_Field_RequiredIndicator = new MVCViewSpan(null) { Controller = this, Id = "spnCreateFooterOptionModalUrl_Field_RequiredIndicator", ParentElement = _divCreateFooterOptionModalUrl_Container };
                _spnCreateFooterOptionModalUrl_Field_RequiredIndicator.Text = new StringValueWrapper(@"*");
                // The format-argument check is kept for symmetry with the other text elements.
                if (_spnCreateFooterOptionModalUrl_Field_RequiredIndicator.Text is StringFormatValueWrapper)
                {
                    List<object> _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttributeData = new List<object>();
                    StringFormatValueWrapper _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttribute_SFW = _spnCreateFooterOptionModalUrl_Field_RequiredIndicator.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttribute_SFW_Item in _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttribute_SFW.Values)
                    {
                        _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttributeData.Add(new { key = string.Empty, value = _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttribute_SFW_Item.HasValue ? _spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttribute_SFW_Item.Value : string.Empty });
                    }
                    _spnCreateFooterOptionModalUrl_Field_RequiredIndicator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_spnCreateFooterOptionModalUrl_Field_RequiredIndicatorDataAttributeData);
                }
                // Same red style with 3px left padding as the Name marker.
                _spnCreateFooterOptionModalUrl_Field_RequiredIndicator.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"color: red; padding-left: 3px;");
            }
        }

        public virtual void InitializeAssociationFieldsetButtonsElement()
        {
            if (_fdsAssociationFieldsetDivButtons == null)
            {
                // The buttons row uses FenlalioButtonLine. Cancel is added before Save, which
                // fixes their left-to-right order.
                _fdsAssociationFieldsetDivButtons = new MVCViewDiv(null) { Controller = this, Id = "fdsAssociationFieldset_divButtons", CssClass = "FenlalioButtonLine", ChildElements = new MVCViewElementCollection<MVCViewElement>(), ParentElement = _fdsAssociationFieldset };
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
                // One "Cancel" wrapper supplies the text, title and help text.
                StringValueWrapper _btnCancelHelpTextAndTitleAndTextAndTextAttribute = new StringValueWrapper("Cancel");

                // Styled as a link (btn-link Underline) rather than as the main button.
                _btnCancel = new MVCViewButton("Community.Administration.CreateFooterOptionModal.btnCancel") { Controller = this, Id = "btnCancel", CssClass = "btn-link Underline PaddingRight10", ParentElement = _fdsAssociationFieldsetDivButtons, HelpText = _btnCancelHelpTextAndTitleAndTextAndTextAttribute, Title = _btnCancelHelpTextAndTitleAndTextAndTextAttribute, Text = _btnCancelHelpTextAndTitleAndTextAndTextAttribute };                
                // Exports format arguments only if the button text is a format wrapper.
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    List<object> _btnCancelHelpTextAndTitleAndTextAndTextAttributeData = new List<object>();
                    StringFormatValueWrapper _btnCancelHelpTextAndTitleAndTextAndTextAttribute_SFW = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _btnCancelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item in _btnCancelHelpTextAndTitleAndTextAndTextAttribute_SFW.Values)
                    {
                        _btnCancelHelpTextAndTitleAndTextAndTextAttributeData.Add(new { key = string.Empty, value = _btnCancelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.HasValue ? _btnCancelHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_btnCancelHelpTextAndTitleAndTextAndTextAttributeData);
                }
                // Unlike Save, Cancel calls its action with GET and does not post the form. It
                // also uses the constants rather than the AreaName and ControllerName properties,
                // so a subclass overriding those properties changes the Save and select targets
                // but not this one.
                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });;                
                // The key matches the one Cancel checks credits with.
                GetServiceActionConfiguration(new string[] { "CreateFooterOptionModalSupport.Cancel" }, _btnCancel);

            }
        }

        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                // The button shows "Confirm" although its element id and action are Save.
                StringValueWrapper _btnSaveHelpTextAndTitleAndTextAndTextAttribute = new StringValueWrapper("Confirm");

                _btnSave = new MVCViewButton("Community.Administration.CreateFooterOptionModal.btnSave") { Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm btn-main", ParentElement = _fdsAssociationFieldsetDivButtons, HelpText = _btnSaveHelpTextAndTitleAndTextAndTextAttribute, Title = _btnSaveHelpTextAndTitleAndTextAndTextAttribute, Text = _btnSaveHelpTextAndTitleAndTextAndTextAttribute };                
                if (_btnSave.Text is StringFormatValueWrapper)
                {
                    List<object> _btnSaveHelpTextAndTitleAndTextAndTextAttributeData = new List<object>();
                    StringFormatValueWrapper _btnSaveHelpTextAndTitleAndTextAndTextAttribute_SFW = _btnSave.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _btnSaveHelpTextAndTitleAndTextAndTextAttribute_SFW_Item in _btnSaveHelpTextAndTitleAndTextAndTextAttribute_SFW.Values)
                    {
                        _btnSaveHelpTextAndTitleAndTextAndTextAttributeData.Add(new { key = string.Empty, value = _btnSaveHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.HasValue ? _btnSaveHelpTextAndTitleAndTextAndTextAttribute_SFW_Item.Value : string.Empty });
                    }
                    _btnSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_btnSaveHelpTextAndTitleAndTextAndTextAttributeData);
                }
                // A postback trigger with BypassFormSubmit false, so Save receives the current
                // Name, URL and language values in its FormCollection and applies them through
                // UpdateValueNodes.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true }); ;                
                // The key matches the one Save checks credits with.
                GetServiceActionConfiguration(new string[] { "CreateFooterOptionModalSupport.Save" }, _btnSave);
            }
        }
        #endregion

        #region InitializeElements

        /// <remark>
        /// Description: Initializes all the ViewElements on the view.
        /// </remark>
        public override void InitializeElements()
        {
            // Base elements are initialized first, then this view's tree from the root form, and
            // the OnAfterInitializeElements hook runs last, when every field below is already
            // built.
            base.InitializeElements();
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
        #endregion

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;

            switch (Model.CurrentPerspective_CreateFooterOptionModal)
            {
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Default:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Create:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Update:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.View:
                    break;
            }

            return placeholderValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderValue = null;

            switch (Model.CurrentPerspective_CreateFooterOptionModal)
            {
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Default:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Create:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Update:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.View:
                    break;
            }

            return placeholderValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderValue = null;

            switch (Model.CurrentPerspective_CreateFooterOptionModal)
            {
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Default:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Create:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.Update:
                    break;
                case SkinEditionCreateFooterOptionModalPerspectiveEnum.View:
                    break;
            }

            return placeholderValue;
        }

        #region Clean Elements

        /// <remark>
        /// Description: Cleans the current View elements.
        /// </remark>
        protected virtual void CleanElements()
        {
            // Clearing every field matters because each initializer skips elements whose field is
            // non-null; after this call the next InitializeElements rebuilds the whole tree.
            // ViewData keeps the old form until InitializeMainFormElement stores the new one.
            _frmMainForm = null;
            _frmMainFormDivMainDiv = null;
            _fdsAssociationFieldset = null;
            _divCreateFooterOptionModalLanguage_Container = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _divCreateFooterOptionModalName_Container = null;
            _lblCreateFooterOptionModalName_Label = null;
            _txtCreateFooterOptionModalName_Field = null;
            _spnCreateFooterOptionModalName_Field_RequiredIndicator = null;
            _divCreateFooterOptionModalUrl_Container = null;
            _lblCreateFooterOptionModalUrl_Label = null;
            _txtCreateFooterOptionModalUrl_Field = null;
            _spnCreateFooterOptionModalUrl_Field_RequiredIndicator = null;
            _fdsAssociationFieldsetDivButtons = null;
            _btnCancel = null;
            _btnSave = null;
        }
        #endregion	

        #region SetModelDefaultValues

        /// <remark>
        /// Description: Sets the default values to the Controller Model Instance.
        /// </remark>
        protected override void SetModelDefaultValues()
        {
            // Each style or flag is filled in only when it has no value yet, so values already in
            // the model are kept. Two header-related styles and the I-want-to style default to the
            // light style, the header and menu styles to DW220Style, and both standard flags to
            // true.
            if (!Model.CurrentSkin.Value.HeaderLabelsStyle.HasValue)
            {
                Model.CurrentSkin.Value.HeaderLabelsStyle.Value = StyleDefinitionDataContract.LightStyle;
            }
            if (!Model.CurrentSkin.Value.StandardFooter.HasValue)
            {
                Model.CurrentSkin.Value.StandardFooter.Value = true;
            }
            if (!Model.CurrentSkin.Value.HeaderStyle.HasValue)
            {
                Model.CurrentSkin.Value.HeaderStyle.Value = StyleDefinitionDataContract.DW220Style;
            }
            if (!Model.CurrentSkin.Value.IWantToStyle.HasValue)
            {
                Model.CurrentSkin.Value.IWantToStyle.Value = StyleDefinitionDataContract.LightStyle;
            }
            if (!Model.CurrentSkin.Value.MenuStyle.HasValue)
            {
                Model.CurrentSkin.Value.MenuStyle.Value = StyleDefinitionDataContract.DW220Style;
            }
            if (!Model.CurrentSkin.Value.StandardMenu.HasValue)
            {
                Model.CurrentSkin.Value.StandardMenu.Value = true;
            }
        }
        #endregion

        #region InitializeModelAttributes

        /// <remark>
        /// Description: Initializes the Model attributes of the controlller. 
        /// </remark>
        protected override void InitializeModelAttributes()
        {
            // Every child model and list node is replaced by a new instance, which discards
            // anything the model held before.
            Model.CurrentSkin.Value = new AlneDex.Mvc.Community.Administration.Models.SkinModel();
            Model.Company.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
            Model.SkinCompanies.Value = new NodeBase<KeyValuePairModelValueNode>();
            // InitializeChildNodes runs right after each list node is assigned, so the node has a
            // usable child collection before anything adds to it.
            Model.SkinCompanies.Value.InitializeChildNodes();
            Model.Market.Value = new AlneDex.Mvc.Community.Administration.Models.MarketModel();
            Model.SkinMarkets.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.SkinMarkets.Value.InitializeChildNodes();
            Model.Portal.Value = new AlneDex.Mvc.Community.Administration.Models.PortalModel();
            Model.SkinPortals.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.SkinPortals.Value.InitializeChildNodes();
            Model.OriginalSkinPortals.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.OriginalSkinPortals.Value.InitializeChildNodes();
            Model.CurrentContacts.Value = new AlneDex.Mvc.Community.Administration.Models.SkinContactsModel();
            // The selected editing language is reset to the current UI language every time this
            // runs, even when MultiLanguages is kept.
            Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            // The language list is built only when absent, with one StringValueNode per allowed
            // language code in the helper's order. With three allowed codes, the select later
            // shows three options.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (String item in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(item));
                }
            }
        }
        #endregion

		#region ActionCancel

		/// <remark>
		/// Description: Performs the controller action with an FormCollection param.
		/// </remark>
		public ActionResult Cancel(FormCollection frmData)
        {
            // The model is initialized only when model storage is off and no model exists, so that
            // UpdateValueNodes has something to write the posted form values into.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            UpdateValueNodes(frmData);

            // Runs after the form values are applied and before the credit check.
            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is the default, so an Ajax request that fails the credit check or the
            // before-action hook gets an empty response carrying only the queued message.
            ActionResult result = new EmptyResult();
			// The credit check comes first, and neither the hooks nor CancelInternal run without
			// credits.
			if (HasCreditsToPerformAction("CreateFooterOptionModalSupport.Cancel"))
            {
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal(frmData);

					ExecuteAfterActionMetaAction("Cancel");
                    // Credits are recorded only when the action reports success. The key is
                    // ScreenCode plus the action key, giving
                    // "Community.Administration.CreateFooterOptionModal.CreateFooterOptionModalSupport.Cancel".
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CreateFooterOptionModalSupport.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
				else
				{
                    // The failure message is queued for both request kinds, but only a full-page
                    // request re-renders the view to show it.
                    AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
                // Same pattern for missing credits: a message is always queued, and the full view
                // is rebuilt only outside Ajax.
                AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
        }

        /// <remark>
        /// Description: Performs the "CancelInternal" <paramref name="frmData">data</paramref>.
        /// </remark>
        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
            // By default Cancel rebuilds the tree and returns the full view; a subclass can
            // override this to close the modal or redirect.
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion

		#region ActionSave

		/// <remark>
		/// Description: Performs the controller action with an FormCollection param.
		/// </remark>
		public ActionResult Save(FormCollection frmData)
        {
            // Save applies the posted Name, URL and language through UpdateValueNodes before any
            // check, so the model holds the user's input even when the checks later fail.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
			// Save is gated by its own credit key, separate from the keys for Cancel and the
			// language change.
			if (HasCreditsToPerformAction("CreateFooterOptionModalSupport.Save"))
            {
				// SaveInternal and the after-action hook run only when the before-action hook
				// returns true.
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					result = SaveInternal(frmData);

					ExecuteAfterActionMetaAction("Save");
                    if(IsActionSuccesful())
                    {
                        // The recorded key ends in ".CreateFooterOptionModalSupport.Save",
                        // appended to ScreenCode.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CreateFooterOptionModalSupport.Save", CONTROLLER_NAME, "Community");
                    }
                }
				else
				{
                    // The view is re-rendered only when the request is not Ajax, as in Cancel.
                    AddExecuteBeforeActionFailedMessage("Save");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
                // With no credits the same non-Ajax re-render applies, and Ajax callers get an
                // empty body.
                AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
        }

        /// <remark>
        /// Description: Performs the "SaveInternal" <paramref name="frmData">data</paramref>.
        /// </remark>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // By default Save only rebuilds the elements and returns the full view; any saving of
            // the footer item happens in an override.
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion

		#region ActionMultiLanguageChange

		/// <remark>
		/// Description: Performs the controller action with an FormCollection param.
		/// </remark>
		public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // The language select posts here, and UpdateValueNodes writes the chosen language into
            // MultiLanguageSelected before the fields are rebuilt.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
			// The select's key passes through the same credit gate as the buttons.
			if (HasCreditsToPerformAction("CreateFooterOptionModalSupport.MultiLanguageChange"))
            {
				if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					// The Internal result is returned as is, which by default is an empty result
					// after the fields have been rendered.
					result = MultiLanguageChangeInternal(frmData);

					ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if(IsActionSuccesful())
                    {
                        // The recorded key ends in
                        // ".CreateFooterOptionModalSupport.MultiLanguageChange".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CreateFooterOptionModalSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
                    }
                }
				else
				{
                    // A non-Ajax failure re-renders the whole view, although the select trigger
                    // itself always uses Ajax.
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
                AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
        }

        /// <remark>
        /// Description: Performs the "MultiLanguageChangeInternal" <paramref name="frmData">data</paramref>.
        /// </remark>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Only the two text boxes are built, not the whole tree. When InitializeElements has
            // not run in this request, they are created now and take their snapshot values from
            // the model after the posted language has been applied.
            InitializeCreateFooterOptionModalName_FieldElement();
            InitializeCreateFooterOptionModalUrl_FieldElement();
			// The using block disposes the writer after both fields are written; the response
			// markup is whatever the two Render calls write through CreateHtmlTextWriter.
			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				// Name is rendered before URL, so the output holds the two fields in that order.
				_txtCreateFooterOptionModalName_Field.Render(htw);
				_txtCreateFooterOptionModalUrl_Field.Render(htw);
			}
            // The returned EmptyResult adds nothing after the markup written above.
            return new EmptyResult();
        }
        #endregion

        #region FormUpdates

		/// <remark>
		/// Description: Fills the model with the FormCollection.
		/// </remark>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region ActionCreate
        /// <remark>
        ///  Description: Called when the CreateFooterOptionModalSupport controller is initialized with the Create action.
        /// </remark>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // When there is no model, the modal closes before any credit check, hook or
            // perspective change.
            if (Model == null) { return CloseModal(); }

            // Create also sets its perspective only when model storage is on.
            if (ModelStorageEnabled)
            {
                Model.CurrentPerspective_CreateFooterOptionModal = SkinEditionCreateFooterOptionModalPerspectiveEnum.Create;
            }

            ActionResult result = new EmptyResult();
            // Create has no form to apply, so it skips UpdateValueNodes and goes straight to the
            // credit gate.
            if (HasCreditsToPerformAction("CreateFooterOptionModalSupport.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal runs only after both the credit check and the before-action
                    // hook pass.
                    result = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        // The recorded key ends in ".CreateFooterOptionModalSupport.Create".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CreateFooterOptionModalSupport.Create", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // A failed before-action hook queues a message, and only a non-Ajax request
                    // re-renders the full view.
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the view is rebuilt only for full-page requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <remark>
        /// Description: Initializes the internal creation data.
        /// </remark>
        protected virtual ActionResult CreateInternal()
        {
            // Unlike the Cancel and Save steps, Create and Update also call InitializeViewActions
            // after the elements are built.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion

        #region ActionUpdate
        /// <remark>
        ///  Description: Called when the CreateFooterOptionModalSupport controller is initialized with the Update action.
        /// </remark>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(int? position)
        {
            // The position is stored before the model check, so UpdatePosition holds it even when
            // the modal is closed.
            _updatePosition = position;
            // When there is no model, the modal closes before the perspective is set or any credit
            // check runs.
            if (Model == null) { return CloseModal(); }

            // The Update perspective, ProcessUpdateBoundArguments and UpdateCurrentContextUrl run
            // only with model storage on; without it the perspective is left as it was.
            if (ModelStorageEnabled)
            {
                Model.CurrentPerspective_CreateFooterOptionModal = SkinEditionCreateFooterOptionModalPerspectiveEnum.Update;
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Update has its own credit key, separate from Create's.
            if (HasCreditsToPerformAction("CreateFooterOptionModalSupport.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        // The recorded key ends in ".CreateFooterOptionModalSupport.Update".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CreateFooterOptionModalSupport.Update", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // Failure handling is the same as in Create: a message is queued, plus a full
                    // re-render for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <remark>
        /// Description: Initializes the internal Update data.
        /// </remark>
        protected virtual ActionResult UpdateInternal()
        {
            // Same steps as CreateInternal, so both perspectives render the same element tree.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default and called only from Update when model storage is on, before the credit
        /// check; an override can use UpdatePosition here.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        #endregion

        /// <summary>
        /// Always true for this controller, marking it as a support controller to the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

    }
	#endregion
}

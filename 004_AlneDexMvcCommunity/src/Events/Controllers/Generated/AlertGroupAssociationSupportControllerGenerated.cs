using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Serialization;
#region CodeGenerationDummyDependency Fenlalio.CommonLibrary.MvcLib.Models
using Fenlalio.CommonLibrary.MvcLib.Models;
#endregion CodeGenerationDummyDependency Fenlalio.CommonLibrary.MvcLib.Models

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// This controller defines a synchronous (non-API) Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller of the program 'Future events management'.</summary>
    public abstract class AlertGroupAssociationSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Events.Models.AlertManagementModel>
    {
        /// <summary>
        /// The area name of the controller.</summary>
        private const string AREA_NAME = "Events";

        /// <summary>
        /// The name of the controller.</summary>
        private const string CONTROLLER_NAME = "AlertGroupAssociationSupport";
        /// <summary>
        /// The view path of the controller.</summary>
        private const string VIEW_NAME = "~/Areas/Events/Views/AlertManagement/AlertGroupAssociationSupportView.aspx";

        /// <summary>
        /// Contains data for the automatically generated UI element '_frmMainForm'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Contains data for the automatically generated UI element '_frmMainFormDivMainDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivMainDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldset'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAssociationFieldset;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivAssociationDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivAssociationDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_lblAssocationNameLabel'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAssocationNameLabel;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_txtAssocationNameValue'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAssocationNameValue;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivEventTypeDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivEventTypeDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_lblEventTypeLabel'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEventTypeLabel;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_selEventTypeSelect'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selEventTypeSelect;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivAlertGroupDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivAlertGroupDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_lblAlertGroupLabel'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAlertGroupLabel;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue;

        /// <summary>
        /// Contains data for the automatically generated UI element '_selAlertGroupSelect'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selAlertGroupSelect;

        /// <summary>
        /// Contains data for the automatically generated UI element '_fdsAssociationFieldsetDivActionsDiv'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsAssociationFieldsetDivActionsDiv;

        /// <summary>
        /// Contains data for the automatically generated UI element '_btnSaveButton'.</summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveButton;

        #region Overrides of Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase

        public override string ReleaseName => "Community";

        /// <summary>
        /// Gets the area name for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public override string AreaName => AREA_NAME;

        /// <summary>
        /// Gets the controller name for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public override string ControllerName => CONTROLLER_NAME;

        /// <summary>
        /// Gets the view name for the Aspx-based flavor of the operation Create.</summary>
        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// Gets the root screen code for the view's metadata.</summary>
        public override string ScreenCode => "Community.Events.AlertGroupAssociation";

        /// <summary>
        /// Contains the saved argument of the Update operation for later use.</summary>
        private long? _updateId;

        /// <summary>
        /// Contains the collection of available screen codes to use when calculating the breadcrumb session data.</summary>
        private List<string> availableScreenCodes;

        #endregion Overrides of Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase

        #region Rule AlneDex.Administration.CreationWizardRule

        /// <summary>
        /// Gets or sets the argument of the Update operation of the controller AlertGroupAssociation.</summary>
        public long? UpdateId
        {
            get { return _updateId; }
            set { _updateId = value; }
        }

        #endregion Rule AlneDex.Administration.CreationWizardRule

        #region Overrides of MVCControllerBase

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();

                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                this.availableScreenCodes.Add("Community.Events.AlertManagement");

            }
            return this.availableScreenCodes;
        }

        #endregion Overrides of MVCControllerBase


        #region CodeGenerationDummyDependency AlneDex.Mvc.Community
        /// <summary>
        /// Returns a bool that indicates if it skips validation.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion CodeGenerationDummyDependency AlneDex.Mvc.Community

        /// <summary>
        /// Initializes the 'MainForm' form element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainDivElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormDivMainDiv);
                this.ViewData[_frmMainForm.Id] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the 'frmMainForm_divMainDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeMainFormMainDivElement()
        {
            if (_frmMainFormDivMainDiv == null)
            {
                _frmMainFormDivMainDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_divMainDiv",
					CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                this._frmMainFormDivMainDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssociationFieldsetElement();
                this._frmMainFormDivMainDiv.ChildElements.Add(this._fdsAssociationFieldset);
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset' fieldset element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetElement()
        {
            if (_fdsAssociationFieldset == null)
            {
                _fdsAssociationFieldset = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset",
                    ParentElement = this._frmMainFormDivMainDiv,
                    // Begin non-overriden Instance Configuration -- Do not remove or modify the following line
                    HelpText = InitializePerspectivePlaceholderHelpText("FieldsetTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("FieldsetTitle")
                    // End non-overriden Instance Configuration -- Do not remove or modify the previous line
                };
                _fdsAssociationFieldset.Legend = InitializePerspectivePlaceholderValue("FieldsetTitle", _fdsAssociationFieldset);

                this._fdsAssociationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssociationFieldsetAssociationDivElement();
                this._fdsAssociationFieldset.ChildElements.Add(this._fdsAssociationFieldsetDivAssociationDiv);
                InitializeAssociationFieldsetEventTypeDivElement();
                this._fdsAssociationFieldset.ChildElements.Add(this._fdsAssociationFieldsetDivEventTypeDiv);
                InitializeAssociationFieldsetAlertGroupDivElement();
                this._fdsAssociationFieldset.ChildElements.Add(this._fdsAssociationFieldsetDivAlertGroupDiv);
                InitializeAssociationFieldsetActionsDivElement();
                this._fdsAssociationFieldset.ChildElements.Add(this._fdsAssociationFieldsetDivActionsDiv);
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divAssociationDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetAssociationDivElement()
        {
            if (_fdsAssociationFieldsetDivAssociationDiv == null)
            {
                _fdsAssociationFieldsetDivAssociationDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divAssociationDiv",
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsAssociationFieldset
                };
                this._fdsAssociationFieldsetDivAssociationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssociationFieldsetAssociationDivAssocationNameLabelDivElement();
                this._fdsAssociationFieldsetDivAssociationDiv.ChildElements.Add(this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv);
                InitializeAssociationFieldsetAssociationDivAssocationNameValueDivElement();
                this._fdsAssociationFieldsetDivAssociationDiv.ChildElements.Add(this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv);
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divAssociationDiv_divAssocationNameLabelDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetAssociationDivAssocationNameLabelDivElement()
        {
            if (_fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv == null)
            {
                _fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divAssociationDiv_divAssocationNameLabelDiv",
					CssClass = "Width20 pull-left",
                    ParentElement = this._fdsAssociationFieldsetDivAssociationDiv
                };
                this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssocationNameLabelElement();
                this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv.ChildElements.Add(this._lblAssocationNameLabel);
            }
        }

        /// <summary>
        /// Initializes the 'lblAssocationNameLabel' field element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssocationNameLabelElement()
        {
            if (_lblAssocationNameLabel == null)
            {
                StringValueWrapper labelValue = new StringValueWrapper("Assocation Name ");
                _lblAssocationNameLabel = new MVCViewLabel("Community.Events.AlertGroupAssociation.lblAssocationNameLabel")
                {
                    Controller = this,
                    Id = "lblAssocationNameLabel",
					CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue,
                };
                if (this._lblAssocationNameLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValues = this._lblAssocationNameLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValues.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._lblAssocationNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divAssociationDiv_divAssocationNameValueDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetAssociationDivAssocationNameValueDivElement()
        {
            if (_fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv == null)
            {
                _fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divAssociationDiv_divAssocationNameValueDiv",
					CssClass = "Width80 pull-right",
                    ParentElement = this._fdsAssociationFieldsetDivAssociationDiv
                };
                this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssocationNameValueElement();
                this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv.ChildElements.Add(this._txtAssocationNameValue);
            }
        }

        /// <summary>
        /// Initializes the 'txtAssocationNameValue' field element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssocationNameValueElement()
        {
                StringValueWrapper labelValue = new StringValueWrapper("");
            if (_txtAssocationNameValue == null)
            {
                _txtAssocationNameValue = new MVCViewTextBox("Community.Events.AlertGroupAssociation.txtAssocationNameValue")
                {
                    Controller = this,
                    Id = "txtAssocationNameValue",
                    Name = "txtAssocationNameValue",
                    ValueNode = () => { return Model.AssociationInEdition.Value.Name; },
                    ParentElement = this._fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    Value = Model.AssociationInEdition.Value.Name
                    ,MaxLength= 100
                };
                if (Model.AssociationInEdition.HasValue && Model.AssociationInEdition.Value.Name != null &&
                    Model.AssociationInEdition.Value.Name.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.AssociationInEdition.Value.Name);
                    identifier.Name = "txtAssocationNameValue";
                    Model.AssociationInEdition.Value.Name.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divEventTypeDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetEventTypeDivElement()
        {
            if (_fdsAssociationFieldsetDivEventTypeDiv == null)
            {
                _fdsAssociationFieldsetDivEventTypeDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divEventTypeDiv",
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsAssociationFieldset
                };
                this._fdsAssociationFieldsetDivEventTypeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssociationFieldsetEventTypeDivEventTypeLabelDivElement();
                this._fdsAssociationFieldsetDivEventTypeDiv.ChildElements.Add(this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv);
                InitializeAssociationFieldsetEventTypeDivEventTypeValueDivElement();
                this._fdsAssociationFieldsetDivEventTypeDiv.ChildElements.Add(this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv);
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divEventTypeDiv_divEventTypeLabelDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetEventTypeDivEventTypeLabelDivElement()
        {
            if (_fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv == null)
            {
                _fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divEventTypeDiv_divEventTypeLabelDiv",
					CssClass = "Width20 pull-left",
                    ParentElement = this._fdsAssociationFieldsetDivEventTypeDiv
                };
                this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEventTypeLabelElement();
                this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv.ChildElements.Add(this._lblEventTypeLabel);
            }
        }

        /// <summary>
        /// Initializes the 'lblEventTypeLabel' field element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeEventTypeLabelElement()
        {
            if (_lblEventTypeLabel == null)
            {
                StringValueWrapper labelValue = new StringValueWrapper("Event Type");
                _lblEventTypeLabel = new MVCViewLabel("Community.Events.AlertGroupAssociation.lblEventTypeLabel")
                {
                    Controller = this,
                    Id = "lblEventTypeLabel",
					CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue,
                };
                if (this._lblEventTypeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValues = this._lblEventTypeLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValues.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._lblEventTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divEventTypeDiv_divEventTypeValueDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetEventTypeDivEventTypeValueDivElement()
        {
            if (_fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv == null)
            {
                _fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divEventTypeDiv_divEventTypeValueDiv",
					CssClass = "Width80 pull-right",
                    ParentElement = this._fdsAssociationFieldsetDivEventTypeDiv
                };
                this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEventTypeSelectElement();
                this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv.ChildElements.Add(this._selEventTypeSelect);
            }
        }

        /// <summary>
        /// Initializes the 'selEventTypeSelect' select element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeEventTypeSelectElement()
        {
                StringValueWrapper labelValue = new StringValueWrapper("");
            if (_selEventTypeSelect == null)
            {
                _selEventTypeSelect = new MVCViewSelect("Community.Events.AlertGroupAssociation.selEventTypeSelect")
                {
                    Controller = this,
                    Id = "selEventTypeSelect",
                    Name = "selEventTypeSelect",
                    ValueNode = () => { return Model.AssociationInEdition.Value.EmailEventType; },
                    ParentElement = this._fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNode,AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract?>(Model.AllEventTypes, (itemEventTypeSelect) => new MVCViewOption("CommonBusiness.Events.EmailEventType." + itemEventTypeSelect.Value)
                    {
                        Text = new StringValueWrapper(itemEventTypeSelect.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemEventTypeSelect.Value.Value).ToString()),
                        Selected = Model.AssociationInEdition.Value.EmailEventType.HasValue && Model.AssociationInEdition.Value.EmailEventType.Value.Equals(itemEventTypeSelect.Value)
                    }),
                };
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EmailEventType");
                if (Model.AssociationInEdition.HasValue && Model.AssociationInEdition.Value.EmailEventType != null &&
                    Model.AssociationInEdition.Value.EmailEventType.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.AssociationInEdition.Value.EmailEventType);
                    identifier.Name = "selEventTypeSelect";
                    Model.AssociationInEdition.Value.EmailEventType.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divAlertGroupDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetAlertGroupDivElement()
        {
            if (_fdsAssociationFieldsetDivAlertGroupDiv == null)
            {
                _fdsAssociationFieldsetDivAlertGroupDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divAlertGroupDiv",
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsAssociationFieldset
                };
                this._fdsAssociationFieldsetDivAlertGroupDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssociationFieldsetAlertGroupDivAlertGroupLabelDivElement();
                this._fdsAssociationFieldsetDivAlertGroupDiv.ChildElements.Add(this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv);
                InitializeAssociationFieldsetAlertGroupDivAlertGroupValueElement();
                this._fdsAssociationFieldsetDivAlertGroupDiv.ChildElements.Add(this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue);
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divAlertGroupDiv_divAlertGroupLabelDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetAlertGroupDivAlertGroupLabelDivElement()
        {
            if (_fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv == null)
            {
                _fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divAlertGroupDiv_divAlertGroupLabelDiv",
					CssClass = "Width20 pull-left",
                    ParentElement = this._fdsAssociationFieldsetDivAlertGroupDiv
                };
                this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAlertGroupLabelElement();
                this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv.ChildElements.Add(this._lblAlertGroupLabel);
            }
        }

        /// <summary>
        /// Initializes the 'lblAlertGroupLabel' field element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAlertGroupLabelElement()
        {
            if (_lblAlertGroupLabel == null)
            {
                StringValueWrapper labelValue = new StringValueWrapper("Alert Group");
                _lblAlertGroupLabel = new MVCViewLabel("Community.Events.AlertGroupAssociation.lblAlertGroupLabel")
                {
                    Controller = this,
                    Id = "lblAlertGroupLabel",
					CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue,
                };
                if (this._lblAlertGroupLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValues = this._lblAlertGroupLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValues.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._lblAlertGroupLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divAlertGroupDiv_divAlertGroupValue' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetAlertGroupDivAlertGroupValueElement()
        {
            if (_fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue == null)
            {
                _fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divAlertGroupDiv_divAlertGroupValue",
					CssClass = "Width80 pull-right",
                    ParentElement = this._fdsAssociationFieldsetDivAlertGroupDiv
                };
                this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAlertGroupSelectElement();
                this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue.ChildElements.Add(this._selAlertGroupSelect);
            }
        }

        /// <summary>
        /// Initializes the 'selAlertGroupSelect' select element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAlertGroupSelectElement()
        {
                StringValueWrapper labelValue = new StringValueWrapper("");
            if (_selAlertGroupSelect == null)
            {
                _selAlertGroupSelect = new MVCViewSelect("Community.Events.AlertGroupAssociation.selAlertGroupSelect")
                {
                    Controller = this,
                    Id = "selAlertGroupSelect",
                    Name = "selAlertGroupSelect",
                    ValueNode = () => { return Model.AssociationInEdition.Value.AlertGroupId; },
                    ParentElement = this._fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue,
                    HelpText = labelValue,
                    Title = labelValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModelValueNode, AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModel>(Model.AllAlertGroups, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModelValueNode, AlneDex.Mvc.Community.Events.Models.EmailAlertGroupModel>((item) =>
                    {
                        return new MVCViewOption(null)
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = Model.AssociationInEdition.Value.AlertGroupId.HasValue && Model.AssociationInEdition.Value.AlertGroupId.Value.Equals(item.Value.Id.Value)
                        };
                    }
                    )
                    ),
                };
                if (Model.AssociationInEdition.HasValue && Model.AssociationInEdition.Value.AlertGroupId != null &&
                    Model.AssociationInEdition.Value.AlertGroupId.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.AssociationInEdition.Value.AlertGroupId);
                    identifier.Name = "selAlertGroupSelect";
                    Model.AssociationInEdition.Value.AlertGroupId.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Initializes the 'AssociationFieldset_divActionsDiv' <div> view element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeAssociationFieldsetActionsDivElement()
        {
            if (_fdsAssociationFieldsetDivActionsDiv == null)
            {
                _fdsAssociationFieldsetDivActionsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsAssociationFieldset_divActionsDiv",
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsAssociationFieldset
                };
                this._fdsAssociationFieldsetDivActionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSaveButtonElement();
                this._fdsAssociationFieldsetDivActionsDiv.ChildElements.Add(this._btnSaveButton);
            }
        }

        /// <summary>
        /// Initializes the 'btnSaveButton' button element for the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public virtual void InitializeSaveButtonElement()
        {
            if (_btnSaveButton == null)
            {
                StringValueWrapper labelValue = new StringValueWrapper("Save");
                _btnSaveButton = new MVCViewButton("Community.Events.AlertGroupAssociation.btnSaveButton")
                {
                    Controller = this,
                    Id = "btnSaveButton",
					CssClass = "btn btn-main pull-right",
                    ParentElement = this._fdsAssociationFieldsetDivActionsDiv,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue,
                };
                if (this._btnSaveButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValues = this._btnSaveButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValues.Values)
                    {
                        sentenceValues.Add(new { SentenceCode = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._btnSaveButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._btnSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new[] { "AlertGroupAssociationSupport.Save" }, this._btnSaveButton);
            }
        }

        #region Overrides of BaseMVCSupportController

        /// <summary>
        /// Initializes the element tree of the view of the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();

        }

        #endregion Overrides of BaseMVCSupportController

        #region Perspective Management

        /// <summary>
        /// Contains the implementation for determining the placeholder value of a UI element, in respect of the current perspective state.
        /// Please consider that this method is intended for internal use, and the actual UI element placeholder is set indirectly, via the placeholder's setter method.</summary>
        /// <param name="key">
        /// Key to indicate which window object to manage.</param>
        /// <param name="element">
        /// Element of the view to which set the sentence code.</param>
        /// <returns>
        /// The calculated placeholder value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            IValueWrapper<string> resultValue = null;
            switch (Model.CurrentPerspective_AlertGroupAssociation)
            {
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("Create New Association");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.AlertGroupAssociation.Create_Title");
                        }
                    }
                    else if (key == "FieldsetTitle")
                    {
                        resultValue = new StringValueWrapper("Create New Event/Alert Association");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.AlertGroupAssociation.Create_FieldsetTitle");
                        }
                    }
                    break;
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("Edit Association");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.AlertGroupAssociation.Update_Title");
                        }
                    }
                    else if (key == "FieldsetTitle")
                    {
                        resultValue = new StringValueWrapper("Edit Event/Alert Association");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.AlertGroupAssociation.Update_FieldsetTitle");
                        }
                    }
                    break;
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Default:
                default:
                    break;
            }
            return resultValue;
        }

        /// <summary>
        /// Contains the implementation for determining the help text in a UI element, in respect of the current perspective state.
        /// Please consider that this method is intended for internal use, and the actual UI element help text is set indirectly, via the help text's setter method.</summary>
        /// <param name="key">
        /// Key to indicate which help text to manage.</param>
        /// <returns>
        /// The calculated help text value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> resultValue = null;
            switch (Model.CurrentPerspective_AlertGroupAssociation)
            {
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    else if (key == "FieldsetTitle")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    break;
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    else if (key == "FieldsetTitle")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    break;
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Default:
                default:
                    break;
            }
            return resultValue;
        }
        /// <summary>
        /// Contains the implementation for determining the tooltip text of a UI element in respect of the current perspective state.
        /// Please consider that this method is intended for internal use, and the actual UI element tooltip text is set indirectly, via the tooltip text's setter method.</summary>
        /// <param name="key">
        /// Key to indicate which tooltip text to manage.</param>
        /// <returns>
        /// The calculated tooltip text value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> resultValue = null;
            switch (Model.CurrentPerspective_AlertGroupAssociation)
            {
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    else if (key == "FieldsetTitle")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    break;
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    else if (key == "FieldsetTitle")
                    {
                        resultValue = new StringValueWrapper("");
                    }
                    break;
                case AlertManagementAlertGroupAssociationPerspectiveEnum.Default:
                default:
                    break;
            }
            return resultValue;
        }

        #endregion Perspective Management

        /// <summary>
        /// Cleans out the form elements of the view after the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.
        /// This is required to avoid generating the form elements multiple times within the context of the same request.</summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormDivMainDiv = null;
            _fdsAssociationFieldset = null;
            _fdsAssociationFieldsetDivAssociationDiv = null;
            _fdsAssociationFieldsetDivAssociationDivDivAssocationNameLabelDiv = null;
            _lblAssocationNameLabel = null;
            _fdsAssociationFieldsetDivAssociationDivDivAssocationNameValueDiv = null;
            _txtAssocationNameValue = null;
            _fdsAssociationFieldsetDivEventTypeDiv = null;
            _fdsAssociationFieldsetDivEventTypeDivDivEventTypeLabelDiv = null;
            _lblEventTypeLabel = null;
            _fdsAssociationFieldsetDivEventTypeDivDivEventTypeValueDiv = null;
            _selEventTypeSelect = null;
            _fdsAssociationFieldsetDivAlertGroupDiv = null;
            _fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupLabelDiv = null;
            _lblAlertGroupLabel = null;
            _fdsAssociationFieldsetDivAlertGroupDivDivAlertGroupValue = null;
            _selAlertGroupSelect = null;
            _fdsAssociationFieldsetDivActionsDiv = null;
            _btnSaveButton = null;
        }

        #region Implementation of Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase

        /// <summary>
        /// Method to set the default values for the fields of the model.</summary>
        protected override void SetModelDefaultValues()
        {
        }                

        /// <summary>
        /// Method to initialize the Attributes of the model.</summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion Implementation of Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase

        #region Save Operation

        /// <summary>
        /// Implementation of the Aspx-based flavor of the Save operation for the 'AlertGroupAssociation' controller.</summary>
        /// <param name="frmData">
        /// Form collection of the web request to help in the model update.</param>
        /// <returns>
        /// An action method result.</returns>
        public ActionResult Save(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (var context = new NodeValidationContext())
                {
                    context.AddNode(this.Model.AssociationInEdition.Value.Name);
                    context.AddNode(this.Model.AssociationInEdition.Value.AlertGroupId);
                    context.AddNode(this.Model.AssociationInEdition.Value.EmailEventType);

                    AddValidationNodesForSave();

                    bool validationResult = !this.Model.Validate();

                    if (!validationResult)
                    {
                        foreach (var node in context.Nodes)
                        {
                            bool result = node.Validate();
                            if (!result && node.ValidationMessages != null)
                            {
                                validationResult = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        this.Model.IsValid = !(validationResult);
                    }
                }

            }
            if (this.Model.IsValid)
            {
                ActionResult actionResult = new EmptyResult();
                if (this.HasCreditsToPerformAction("AlertGroupAssociationSupport.Save"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        actionResult = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");

                        if (this.IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AlertGroupAssociationSupport.Save", CONTROLLER_NAME, "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            actionResult = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
                return actionResult;
            }
            else
            {
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(this.ViewName, Model);
            }                        
        }

        /// <summary>
        /// Implementation of the Aspx-based flavor of the Save operation for the 'AlertGroupAssociation' controller.</summary>
        /// <param name="frmData">
        /// Form collection of the web request to help in the model update.</param>
        /// <returns>
        /// An action method result.</returns>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// A method to add validation nodes for the Aspx-based Save operation of the 'AlertGroupAssociation' controller.
        /// The contents of this method are intended to be overriden by modification of the source DOM file &lt;CustomFormRules&gt; element, with Type = 'DefineValidationNodes'.</summary>
        protected virtual void AddValidationNodesForSave()
        {            
        }

        /// <summary>
        /// Populates the form tree based on this form's source data and the active form perspective.
        /// Intended for internal use.
        /// </summary>
        /// <param name="frmData">
        /// Represents the form data from the user interface.
        /// </param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion
        #region ReferenceVersion and ExtensibleAttribute management


        /// <summary>
        /// Update the reference version of the MainForm form model
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Update extensible attributes of the MainForm form model
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }                        
        #endregion ReferenceVersion and ExtensibleAttribute management
        
        #region Create Operation

        /// <summary>
        /// Implementation of the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        /// <returns>
        /// An action method result.</returns>
        [HttpGet]
        public ActionResult Create()
        {
            if (this.ModelStorageEnabled && this.Model != null)
            {
                Model.CurrentPerspective_AlertGroupAssociation = AlertManagementAlertGroupAssociationPerspectiveEnum.Create;
            }
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AlertGroupAssociationSupport.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    actionResult = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AlertGroupAssociationSupport.Create", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Implementation of the Aspx-based flavor of the Create operation for the 'AlertGroupAssociation' controller.</summary>
        /// <returns>
        /// An action method result.</returns>
        protected virtual ActionResult CreateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
            
        }

        #endregion

        #region Update Operation

        /// <summary>
        /// Implementation of the Aspx-based flavor of the Update operation for the 'AlertGroupAssociation' controller.</summary>
        /// <param name='id'>
        /// Identifier of the entity to retrieve.</param>
        /// <returns>
        /// An action method result.</returns>
        [HttpGet]
        public ActionResult Update(long? id)
        {
            this._updateId = id;
            if (this.ModelStorageEnabled && this.Model != null)
            {
                Model.CurrentPerspective_AlertGroupAssociation = AlertManagementAlertGroupAssociationPerspectiveEnum.Update;
                this.ProcessUpdateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AlertGroupAssociationSupport.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    actionResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AlertGroupAssociationSupport.Update", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Implementation of the Aspx-based flavor of the Update operation for the 'AlertGroupAssociation' controller.</summary>
        /// <returns>
        /// An action method result.</returns>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
            
        }

        /// <summary>
        /// Processes the bound arguments of the Update operation for the 'AlertGroupAssociation' controller.</summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        #endregion

        #region Is Support Controller

        /// <summary>
        /// Indicates whether this control is a BaseMVCSupportController.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

        #endregion Is Support Controller
    }
}

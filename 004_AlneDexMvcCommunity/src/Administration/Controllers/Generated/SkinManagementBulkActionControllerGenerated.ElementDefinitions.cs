using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Skin management bulk action controller generated class
    /// </summary>
	public abstract partial class SkinManagementBulkActionControllerGenerated  : CommunityManagementControllerBase<SkinManagementBulkActionModel>
	{
        #region Element definitions


         /// <summary>
         /// Builds the free-text "all these words" box once per controller instance; later calls
         /// leave the existing element, label and ViewData entry untouched, so changes to Model
         /// made after the first call are not picked up here.
         /// </summary>
         public virtual void InitializeAllWords2SearchAdvancedElement()

         {
            // Specify the initialization one time only

            if(_txtAllWords2SearchAdvanced == null) 
            {


                // One shared empty wrapper serves as both HelpText and Title, so the box shows
                // neither a tooltip nor help until something replaces them.
                var defaultValueWrapper = new StringValueWrapper("");

                // The string passed to the constructor is the screen code for this element; the
                // label below reuses the same code, so the two should be renamed together.
                var txtAllWords2SearchAdvancedElement = new MVCViewTextBox("Community.Administration.SkinManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    // Specifies which controller 'owns' this element
                    // In fact contoroller from which view can use this element
                    // is calling of the Initialise method.
                    Controller          = (MVCControllerBase)this,
                    Id                  = "txtAllWords2SearchAdvanced",
                    Name                = "txtAllWords2SearchAdvanced",
                    ValueNode           = ()=> Model.SearchCriteria.Value.AllWords2Search,
                    HelpText            = defaultValueWrapper,
                    Title               = defaultValueWrapper,
                    Value               = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength           = 80,
                };

                // The field must be assigned before the label is attached below, because the label
                // is set through the field, not the local.
                this._txtAllWords2SearchAdvanced = txtAllWords2SearchAdvancedElement;


                // Associate label if exists
                var assocLabel_txtAllWords2SearchAdvanced = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                // The identifier's Name matches the element's Name and ViewData key, which ties
                // the model node, the label and the rendered input to one name.
                assocLabel_txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // The model node keeps this identifier as its NodeId, so anything reading the
                // node's label or name later sees the values set here.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = assocLabel_txtAllWords2SearchAdvanced;

                // The label text lives on the node identifier and the MVCViewLabel reads the same
                // wrapper, so both show the same text.
                assocLabel_txtAllWords2SearchAdvanced.Label = new StringValueWrapper("...all these words");
                var _txtAllWords2SearchAdvanced_AssociatedLabel1 = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id                 = "AllWords2SearchAdvancedLabel",
                    Controller        = this,
                    Text        = assocLabel_txtAllWords2SearchAdvanced.Label,
                };
   // Without this the view would render the box with no visible caption.
   _txtAllWords2SearchAdvanced.AssociatedLabel          = _txtAllWords2SearchAdvanced_AssociatedLabel1;
                

                // Stores the element into ViewData instance.
                // NOTE: _txtAllWords2SearchAdvancedElement instance has to have defined Name property, because this is the key for the ViewData.Item(Name) - which is used from the View.
               this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
                
                
            }
        }


         /// <summary>
         /// Same one-time pattern as the words box, for the skin code field, limited to 100
         /// characters against 80 for the words box.
         /// </summary>
         public virtual void InitializeCodeElement()

         {
            // Specify the initialization one time only

            if(_txtCode == null) 
            {


                var defaultValueWrapper = new StringValueWrapper("");

                var txtCodeElement = new MVCViewTextBox("Community.Administration.SkinManagementBulkAction.txtCode")
                {
                    // Specifies which controller 'owns' this element
                    // In fact contoroller from which view can use this element
                    // is calling of the Initialise method.
                    Controller          = (MVCControllerBase)this,
                    Id                  = "txtCode",
                    Name                = "txtCode",
                    ValueNode           = ()=> Model.SearchCriteria.Value.Code,
                    HelpText            = defaultValueWrapper,
                    Title               = defaultValueWrapper,
                    Value               = Model.SearchCriteria.Value.Code,
                    MaxLength           = 100,
                };

                // Assigned before the label step, which reaches the element through this field.
                this._txtCode = txtCodeElement;


                // Associate label if exists
                var assocLabel_txtCode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Code);
                assocLabel_txtCode.Name = "txtCode";
                // Keep this Name in step with the element's Name; the view finds the element by
                // that key in ViewData.
                Model.SearchCriteria.Value.Code.NodeId = assocLabel_txtCode;

                assocLabel_txtCode.Label = new StringValueWrapper("Code");
                var _txtCode_AssociatedLabel1 = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtCode")
                {
                    Id                 = "CodeLabel",
                    Controller        = this,
                    Text        = assocLabel_txtCode.Label,
                };
   _txtCode.AssociatedLabel          = _txtCode_AssociatedLabel1;
                

                // Stores the element into ViewData instance.
                // NOTE: _txtCodeElement instance has to have defined Name property, because this is the key for the ViewData.Item(Name) - which is used from the View.
               this.ViewData["txtCode"] = this._txtCode;
                
                
            }
        }


         /// <summary>
         /// One-time setup of the skin name box, 100 characters at most.
         /// </summary>
         public virtual void InitializeNameElement()

         {
            // Specify the initialization one time only

            if(_txtName == null) 
            {


                var defaultValueWrapper = new StringValueWrapper("");

                var txtNameElement = new MVCViewTextBox("Community.Administration.SkinManagementBulkAction.txtName")
                {
                    // Specifies which controller 'owns' this element
                    // In fact contoroller from which view can use this element
                    // is calling of the Initialise method.
                    Controller          = (MVCControllerBase)this,
                    Id                  = "txtName",
                    Name                = "txtName",
                    ValueNode           = ()=> Model.SearchCriteria.Value.Name,
                    HelpText            = defaultValueWrapper,
                    Title               = defaultValueWrapper,
                    Value               = Model.SearchCriteria.Value.Name,
                    MaxLength           = 100,
                };

                this._txtName = txtNameElement;


                // Associate label if exists
                var assocLabel_txtName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                assocLabel_txtName.Name = "txtName";
                // The node identifier is stored on the model so the name field's label can be
                // found from the model side as well.
                Model.SearchCriteria.Value.Name.NodeId = assocLabel_txtName;

                assocLabel_txtName.Label = new StringValueWrapper("Name");
                var _txtName_AssociatedLabel1 = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtName")
                {
                    Id                 = "NameLabel",
                    Controller        = this,
                    Text        = assocLabel_txtName.Label,
                };
   _txtName.AssociatedLabel          = _txtName_AssociatedLabel1;
                

                // Stores the element into ViewData instance.
                // NOTE: _txtNameElement instance has to have defined Name property, because this is the key for the ViewData.Item(Name) - which is used from the View.
               this.ViewData["txtName"] = this._txtName;
                
                
            }
        }


         /// <summary>
         /// One-time setup of the description box, 100 characters at most.
         /// </summary>
         public virtual void InitializeDescriptionElement()

         {
            // Specify the initialization one time only

            if(_txtDescription == null) 
            {


                var defaultValueWrapper = new StringValueWrapper("");

                var txtDescriptionElement = new MVCViewTextBox("Community.Administration.SkinManagementBulkAction.txtDescription")
                {
                    // Specifies which controller 'owns' this element
                    // In fact contoroller from which view can use this element
                    // is calling of the Initialise method.
                    Controller          = (MVCControllerBase)this,
                    Id                  = "txtDescription",
                    Name                = "txtDescription",
                    ValueNode           = ()=> Model.SearchCriteria.Value.Description,
                    HelpText            = defaultValueWrapper,
                    Title               = defaultValueWrapper,
                    Value               = Model.SearchCriteria.Value.Description,
                    MaxLength           = 100,
                };

                this._txtDescription = txtDescriptionElement;


                // Associate label if exists
                var assocLabel_txtDescription = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                assocLabel_txtDescription.Name = "txtDescription";
                // Same wiring as the other fields: model node, identifier, label and ViewData key
                // all use "txtDescription".
                Model.SearchCriteria.Value.Description.NodeId = assocLabel_txtDescription;

                assocLabel_txtDescription.Label = new StringValueWrapper("Description");
                var _txtDescription_AssociatedLabel1 = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtDescription")
                {
                    Id                 = "DescriptionLabel",
                    Controller        = this,
                    Text        = assocLabel_txtDescription.Label,
                };
   _txtDescription.AssociatedLabel          = _txtDescription_AssociatedLabel1;
                

                // Stores the element into ViewData instance.
                // NOTE: _txtDescriptionElement instance has to have defined Name property, because this is the key for the ViewData.Item(Name) - which is used from the View.
               this.ViewData["txtDescription"] = this._txtDescription;
                
                
            }
        }


         /// <summary>
         /// Builds the state drop-down once; its options come from Model.BaseStates, and the
         /// current criterion picks which one starts selected.
         /// </summary>
         public virtual void InitializeStateElement()

         {
            // Specify the initialization one time only

            if(_selState == null) 
            {


                var defaultValueWrapper = new StringValueWrapper("");

                // Unlike the text boxes, no Value is set here; the selection is carried by each
                // option's Selected flag instead.
                var selStateElement = new MVCViewSelect("Community.Administration.SkinManagementBulkAction.selState")
                {
                    // Specifies which controller 'owns' this element
                    // In fact contoroller from which view can use this element
                    // is calling of the Initialise method.
                    Controller          = (MVCControllerBase)this,
                    Id                  = "selState",
                    Name                = "selState",
                    ValueNode           = ()=> Model.SearchCriteria.Value.State,
                    HelpText            = defaultValueWrapper,
                    Title               = defaultValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.None,
                    ItemCreator         = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(this.Model.BaseStates, (BaseStateValueNode itemState) => 
                        new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()), 
                            Value = new StringValueWrapper(((int)itemState.Value).ToString()), 
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value) 
                        }),
                };

                this._selState = selStateElement;

                // The option codes are built as "CommonLibrary.Common.BaseState." plus the state
                // name, so that screen code is registered once (AddIfNew ignores a repeat) to make
                // those options resolvable on the page.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");


                // Associate label if exists
                var assocLabel_selState = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                assocLabel_selState.Name = "selState";
                // State is nullable in the criteria; when it has no value, no option is marked
                // selected, but the node still receives its identifier here.
                Model.SearchCriteria.Value.State.NodeId = assocLabel_selState;

                // The label text is fixed in English here, while the option texts are the enum
                // names of each state.
                assocLabel_selState.Label = new StringValueWrapper("State");
                var _selState_AssociatedLabel1 = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.selState")
                {
                    Id                 = "StateLabel",
                    Controller        = this,
                    Text        = assocLabel_selState.Label,
                };
   // The label is attached after the element is stored in the field, in the same order as the text
   // boxes.
   _selState.AssociatedLabel          = _selState_AssociatedLabel1;
                

                // Stores the element into ViewData instance.
                // NOTE: _selStateElement instance has to have defined Name property, because this is the key for the ViewData.Item(Name) - which is used from the View.
               this.ViewData["selState"] = this._selState;
                
                
            }
        }

        #endregion

    }
}

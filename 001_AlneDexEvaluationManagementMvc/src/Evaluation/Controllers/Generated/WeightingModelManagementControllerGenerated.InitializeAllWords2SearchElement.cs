/*
 * Builds four search-criteria input controls for the weighting model management view, each once
 * per controller instance. The controls are two text boxes that both bind to the AllWords2Search
 * criterion, a Name text box, and a Yes/No radio group for IsMainModel. Each Initialize method
 * follows the same path: create the control and bind it to a criterion, create a node identifier,
 * store it on that criterion and use it as the label source, attach a label, and publish the
 * control in ViewData under its name. Every method dereferences Model.SearchCriteria.Value, so the
 * model and its search criteria must exist before any of them runs.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using Fenlalio.ReferenceData.Mvc.Controls.MvcEnums;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Mvc.Models.Table;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Findables;
using Fenlalio.CommonLibrary.MvcLib.Findables.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models.Sorting;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Results.Json;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Intefraces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Xml;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.BI.MvcLib.Components.Counters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Services.Contracts.Operation;
using Fenlalio.CommonLibrary.Mvc.Responses;
using Fenlalio.CommonLibrary.MvcLib.Components.Counters;
using Fenlalio.CommonLibrary.MvcLib.Components.Paginators;
using Fenlalio.CommonLibrary.MvcLib.RulesEngine.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.RulesEngine.ViewActions.ResponseViewActions;
using Fenlalio.CommonLibrary.MvcLib.RulesEngine.ViewActions.ResponseViewActions.MakeViewReadonly;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Session.Objects;
using Fenlalio.CommonLibrary.MvcLib.SystemMessages;
using Fenlalio.CommonLibrary.MvcLib.ViewCollections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalPopup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalPopup.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation;
using Fenlalio.ReferenceData.Mvc.Controllers.ReferenceData;
using Fenlalio.ReferenceData.Mvc.Controllers.ReferenceData.MvcEnums;
using Fenlalio.ReferenceData.Mvc.Controllers.ReferenceData.MvcRecords;
using System.Web.UI;
using Fenlalio.ReferenceData.Mvc.Controls;
using Fenlalio.ReferenceData.Mvc.Controls.MvcRecords;
using Fenlalio.CommonLibrary.Common.Services.ServiceModels.Security;
using Fenlalio.CommonLibrary.MvcLib.Security.Membership;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DataModels;
using Fenlalio.CommonLibrary.Common.Services.ServiceModels.Operations;



namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        // Input Elements
        #region txtAllWords2SearchElement
        /// <summary>
        /// Initializes the AllWords2Search element.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes repeated calls do nothing: the first call builds the text box
            // and later calls keep that instance. Value is read from the model only at that first
            // call, while the ValueNode lambda reads Model again each time it is invoked.
            if (_txtAllWords2Search == null)
            {
                // HelpText and Title both get this empty-string wrapper, so the box has no help
                // text or tooltip of its own.
                StringValueWrapper txtAllWords2Search_defaultValue = new StringValueWrapper("");
                
				// The dotted key follows the pattern area, controller, then element name, and the
				// label created below uses the same key. MaxLength caps the entered text at 80
				// characters.
				_txtAllWords2Search = new MVCViewTextBox("EvaluationManagement.Evaluation.WeightingModelManagement.txtAllWords2Search")
				{
				
						Controller = this,
						Id = @"txtAllWords2Search",
					Name = "txtAllWords2Search",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    
                    HelpText = txtAllWords2Search_defaultValue,
                    Title = txtAllWords2Search_defaultValue,
				
                    Value = Model.SearchCriteria.Value.AllWords2Search,

                    MaxLength = 80
                };

                // There is no caption specificed for the element - this is default caption object creation
                MVCViewElementNodeIdentifier txtAllWords2Search_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search"
                };
                // The identifier is stored on the criterion so the criterion points back to this
                // element under the name txtAllWords2Search. The next line gives the identifier
                // its label text.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2Search_nodeIdentifier;
                // The label text is set on the identifier rather than directly on the label, so
                // the label below reads it through txtAllWords2Search_nodeIdentifier.Label.
                txtAllWords2Search_nodeIdentifier.Label = new StringValueWrapper("...all these words");

                // The label Id is the element name without its "txt" prefix plus "Label", here
                // AllWords2SearchLabel.
                _txtAllWords2Search.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = txtAllWords2Search_nodeIdentifier.Label
                };

                // Storing the control under its Name lets the view look it up by the same string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires the btnGoButton element, resolved through
                // GetId, so the search runs without a click. The advanced variant below adds no
                // such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        #endregion

        #region txtAllWords2SearchAdvancedElement
        /// <summary>
        /// Initializes the AllWords2SearchAdvanced element.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // This second text box binds to the same AllWords2Search criterion as
            // txtAllWords2Search, through both ValueNode and Value. Whichever box is rendered
            // edits that one criterion.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // As in the basic box, HelpText and Title both get an empty wrapper.
                StringValueWrapper txtAllWords2SearchAdvanced_defaultValue = new StringValueWrapper("");
                
				// Apart from its Id, Name and key, this box is set up like txtAllWords2Search,
				// including the 80-character limit.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("EvaluationManagement.Evaluation.WeightingModelManagement.txtAllWords2SearchAdvanced")
				{
				
						Controller = this,
						Id = @"txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    
                    HelpText = txtAllWords2SearchAdvanced_defaultValue,
                    Title = txtAllWords2SearchAdvanced_defaultValue,
				
                    Value = Model.SearchCriteria.Value.AllWords2Search,

                    MaxLength = 80
                };

                // There is no caption specificed for the element - this is default caption object creation
                MVCViewElementNodeIdentifier txtAllWords2SearchAdvanced_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2SearchAdvanced"
                };
                // This assignment replaces any NodeId that InitializeAllWords2SearchElement stored
                // on the same criterion, and the reverse happens if that method runs second. The
                // criterion keeps whichever identifier was assigned last.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvanced_nodeIdentifier;
                // The label text is the same "...all these words" used by the basic box.
                txtAllWords2SearchAdvanced_nodeIdentifier.Label = new StringValueWrapper("...all these words");

                // The label Id follows the same rule, giving AllWords2SearchAdvancedLabel.
                _txtAllWords2SearchAdvanced.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = txtAllWords2SearchAdvanced_nodeIdentifier.Label
                };

                // Unlike the basic box, no Enter-key trigger is added, so Enter here does not fire
                // btnGoButton.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        #endregion

        #region txtNameElement
        /// <summary>
        /// Initializes the Name element.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Same create-once guard as the other elements; later calls leave the existing
            // _txtName untouched.
            if (_txtName == null)
            {
                // The empty wrapper again serves as both HelpText and Title.
                StringValueWrapper txtName_defaultValue = new StringValueWrapper("");
                
				// This box binds to the Name criterion and allows up to 100 characters, not the 80
				// of the keyword boxes.
				_txtName = new MVCViewTextBox("EvaluationManagement.Evaluation.WeightingModelManagement.txtName")
				{
				
						Controller = this,
						Id = @"txtName",
					Name = "txtName",
                    ValueNode = () => { return Model.SearchCriteria.Value.Name; },
                    
                    HelpText = txtName_defaultValue,
                    Title = txtName_defaultValue,
				
                    Value = Model.SearchCriteria.Value.Name,

                    MaxLength = 100
                };

                // There is no caption specificed for the element - this is default caption object creation
                MVCViewElementNodeIdentifier txtName_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
                {
                    Name = "txtName"
                };
                // The Name criterion gets its own identifier, so it does not conflict with the
                // AllWords2Search criterion's NodeId.
                Model.SearchCriteria.Value.Name.NodeId = txtName_nodeIdentifier;
                // "Name" is the literal label text that the label below shows.
                txtName_nodeIdentifier.Label = new StringValueWrapper("Name");

                // The label Id drops the "txt" prefix, giving NameLabel.
                _txtName.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = txtName_nodeIdentifier.Label
                };

                // Published under "txtName", matching the control's Name.
                ViewData["txtName"] = _txtName;
            }
        }
        #endregion

        #region rdbgIsMainModelElement
        /// <summary>
        /// Initializes the IsMainModel element.
        /// </summary>
        public virtual void InitializeIsMainModelElement()
        {
            // The radio group is also created only once and reused on later calls.
            if (_rdbgIsMainModel == null)
            {
                // The empty wrapper serves as HelpText and Title for the group.
                StringValueWrapper rdbgIsMainModel_defaultValue = new StringValueWrapper("");
                
				// The group is built with the ...FalseText key, not the plain rdbgIsMainModel key
				// that the label uses. Unlike the text boxes, no Value is assigned here; the item
				// creator below receives the IsMainModel criterion instead.
				_rdbgIsMainModel = new MVCViewRadioButtonGroup("EvaluationManagement.Evaluation.WeightingModelManagement.rdbgIsMainModelFalseText")
				{
				
						Controller = this,
						Id = @"rdbgIsMainModel",
					Name = "rdbgIsMainModel",
                    ValueNode = () => { return Model.SearchCriteria.Value.IsMainModel; },
                    
                    HelpText = rdbgIsMainModel_defaultValue,
                    Title = rdbgIsMainModel_defaultValue
                };

				// The creator receives the group, the IsMainModel criterion, the captions "Yes"
				// and "No", and then the true and false keys in that same order. "Yes" therefore
				// goes with the ...TrueText key and "No" with the ...FalseText key.
				_rdbgIsMainModel.ItemCreator  = new MVCViewRadioButtonBooleanCreator(
					_rdbgIsMainModel,
					Model.SearchCriteria.Value.IsMainModel,
					new StringValueWrapper("Yes"),
					new StringValueWrapper("No"),
					"EvaluationManagement.Evaluation.WeightingModelManagement.rdbgIsMainModelTrueText",
					"EvaluationManagement.Evaluation.WeightingModelManagement.rdbgIsMainModelFalseText");

                // There is no caption specificed for the element - this is default caption object creation
                MVCViewElementNodeIdentifier rdbgIsMainModel_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IsMainModel)
                {
                    Name = "rdbgIsMainModel"
                };
                // The identifier is stored on the IsMainModel criterion under the name
                // rdbgIsMainModel.
                Model.SearchCriteria.Value.IsMainModel.NodeId = rdbgIsMainModel_nodeIdentifier;
                // "Is Main Model?" is the label text; the Yes and No options get their captions
                // from the item creator above.
                rdbgIsMainModel_nodeIdentifier.Label = new StringValueWrapper("Is Main Model?");

                // The label uses the plain rdbgIsMainModel key, and its Id drops the "rdbg"
                // prefix, giving IsMainModelLabel.
                _rdbgIsMainModel.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelManagement.rdbgIsMainModel")
                {
                    Id = "IsMainModelLabel",
                    Controller = this,
                    Text = rdbgIsMainModel_nodeIdentifier.Label
                };
					
                // Published under "rdbgIsMainModel", matching the group's Name.
                ViewData["rdbgIsMainModel"] = _rdbgIsMainModel;
            }
        }
        #endregion


    }
}

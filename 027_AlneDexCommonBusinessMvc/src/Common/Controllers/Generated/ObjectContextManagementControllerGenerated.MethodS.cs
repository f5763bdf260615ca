/*
 * Builds the search-form view elements of the object context management screen: four text boxes
 * bound to fields of the model's search criteria, and a Search button that runs the quick search
 * over Ajax. Each Initialize method creates its element only while the backing field is null, so
 * later calls keep the first instance, and then stores it in ViewData under its id for the view.
 * Each text box is tied back to the model: a node identifier wraps the criteria value, is stored
 * as that value's NodeId and holds the label text that the label element shows. Model and
 * Model.SearchCriteria.Value must be set before any of these methods runs, because every method
 * reads them right away.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common.RequestResponse;
using Fenlalio.CommonLibrary.Common.Clones;
using Fenlalio.CommonLibrary.Common.Comparers;
using Fenlalio.CommonLibrary.Services.Contracts.Shell.RequestResponse;
using Fenlalio.CommonLibrary.Services.Contracts.ProcessFlow.RequestResponse;
using Fenlalio.CommonLibrary.Common.ServiceActions;
using Fenlalio.CommonLibrary.Services.Contracts.Common.RequestResponse;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.KeyManagement;
using Fenlalio.CommonLibrary.Common.EntityCompositionManagement;
using Fenlalio.CommonLibrary.Configuration.ConfigurableSource;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Authorization;
using Fenlalio.CommonLibrary.Common.TransactionFilters;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Resolvers.Tree;
using Fenlalio.CommonLibrary.Common.TypeNameHandlings;
using Fenlalio.CommonLibrary.Common.Converters;
using Fenlalio.CommonLibrary.Common.Converters.Json;
using Fenlalio.CommonLibrary.Common.TransactionFilters.Factories;
using Fenlalio.CommonLibrary.Common.Serialization;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Models.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Dynamics;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Values;
using Fenlalio.ReferenceData.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewElements;
using AlneDex.CommonBusiness.Services.Contracts.Common.RequestResponse.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.RequestResponse.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Shell.RequestResponse.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ProcessFlow.RequestResponse.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.DynamicEntity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicEntity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Repeater;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections.DynamicEntity.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections.DynamicEntity;
using Fenlalio.Shopping.Services.Contracts.ArticleManagement.RequestResponse;
using Fenlalio.CommonLibrary.Services.Contracts.Common.benchMarkAnalyzeExcel;
using Fenlalio.CommonLibrary.Common.benchMarkAnalyzeExcel;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {

        #region Constructor(s)
        #endregion Constructor(s)

        #region Method(s)
        /// <summary>
        /// Builds the advanced "all these words" box on the first call only. Value gets the
        /// AllWords2Search node as it is at creation, while the ValueNode lambda reads the current
        /// Model each time it is invoked. The input is capped at 80 characters; the other text
        /// boxes allow 100.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            StringValueWrapper allWords2SearchAdvancedElementHelpText = new StringValueWrapper("");
            // The null check makes the method idempotent: a second call changes nothing, not even
            // the ViewData entry. To rebuild the element, the field must be cleared first.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // The same empty help wrapper instance is used for both HelpText and Title, so a
                // change to one shows in the other.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = allWords2SearchAdvancedElementHelpText,
                    Title = allWords2SearchAdvancedElementHelpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                StringValueWrapper allWords2SearchAdvancedLabel = new StringValueWrapper("...all these words");
                // The node identifier wraps the model value and takes the element's name.
                // Assigning it to the value's NodeId below links the model node to the view
                // element by that name.
                MVCViewElementNodeIdentifier allWords2SearchAdvancedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2SearchAdvanced"
                };
                // This writes into the model object itself, so it needs AllWords2Search to be
                // non-null; a null node throws here, after the text box field has already been
                // set.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchAdvancedNodeIdentifier;
                allWords2SearchAdvancedNodeIdentifier.Label = allWords2SearchAdvancedLabel;
                // The label's Text is the same wrapper stored on the node identifier. The visible
                // label and the node therefore share one "...all these words" value.
                MVCViewLabel allWords2SearchAdvancedElementLabel = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = allWords2SearchAdvancedNodeIdentifier.Label
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = allWords2SearchAdvancedElementLabel;
                // The ViewData key matches the element's Id and Name, so the view can find the
                // element by the same string the form posts.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        /// <summary>
        /// Builds the Name criteria text box, limited to 100 characters, in the same way as the
        /// advanced words box. Its label element is created with the
        /// "ObjectContextManagementBulkAction" key prefix, while the text box uses
        /// "ObjectContextManagement".
        /// </summary>
        public virtual void InitializeNameElement()
        {
            StringValueWrapper nameElementHelpText = new StringValueWrapper("");
            if (_txtName == null)
            {
                // ValueNode and Value both point at SearchCriteria.Value.Name. Value is taken once
                // here, and the lambda is evaluated again on each use.
                _txtName = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = nameElementHelpText,
                    Title = nameElementHelpText,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };
                StringValueWrapper nameLabel = new StringValueWrapper("Name");
                MVCViewElementNodeIdentifier nameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
                {
                    Name = "txtName"
                };
                // Storing the identifier on the model's Name node requires that node to exist.
                // Otherwise a NullReferenceException is thrown here, with _txtName already
                // assigned.
                Model.SearchCriteria.Value.Name.NodeId = nameNodeIdentifier;
                nameNodeIdentifier.Label = nameLabel;
                MVCViewLabel nameElementLabel = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = nameNodeIdentifier.Label
                };
                _txtName.AssociatedLabel = nameElementLabel;
                // Stored under "txtName", the same string as the element's Id and Name.
                ViewData["txtName"] = _txtName;
            }
        }
        /// <summary>
        /// Builds the FieldName criteria text box with a 100-character limit and the label
        /// "FieldName". It follows the same create-once, link-to-model and publish steps as the
        /// other boxes.
        /// </summary>
        public virtual void InitializeFieldNameElement()
        {
            StringValueWrapper fieldNameElementHelpText = new StringValueWrapper("");
            if (_txtFieldName == null)
            {
                _txtFieldName = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagement.txtFieldName")
                {
                    Controller = this,
                    Id = "txtFieldName",
                    Name = "txtFieldName",
                    ValueNode = () => Model.SearchCriteria.Value.FieldName,
                    HelpText = fieldNameElementHelpText,
                    Title = fieldNameElementHelpText,
                    Value = Model.SearchCriteria.Value.FieldName,
                    MaxLength = 100
                };
                // This plain wrapper becomes both the node identifier's Label and the label
                // element's Text.
                StringValueWrapper fieldNameLabel = new StringValueWrapper("FieldName");
                MVCViewElementNodeIdentifier fieldNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.FieldName)
                {
                    Name = "txtFieldName"
                };
                Model.SearchCriteria.Value.FieldName.NodeId = fieldNameNodeIdentifier;
                fieldNameNodeIdentifier.Label = fieldNameLabel;
                MVCViewLabel fieldNameElementLabel = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagementBulkAction.txtFieldName")
                {
                    Id = "FieldNameLabel",
                    Controller = this,
                    Text = fieldNameNodeIdentifier.Label
                };
                _txtFieldName.AssociatedLabel = fieldNameElementLabel;
                // Publishing happens only inside the null guard, so ViewData gets the element only
                // on the call that creates it.
                ViewData["txtFieldName"] = _txtFieldName;
            }
        }
        /// <summary>
        /// Builds the ObjectClassName criteria text box with a 100-character limit. It shares the
        /// same model-link pattern and the BulkAction label key prefix as the Name and FieldName
        /// boxes.
        /// </summary>
        public virtual void InitializeObjectClassNameElement()
        {
            StringValueWrapper objectClassNameElementHelpText = new StringValueWrapper("");
            if (_txtObjectClassName == null)
            {
                _txtObjectClassName = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagement.txtObjectClassName")
                {
                    Controller = this,
                    Id = "txtObjectClassName",
                    Name = "txtObjectClassName",
                    ValueNode = () => Model.SearchCriteria.Value.ObjectClassName,
                    HelpText = objectClassNameElementHelpText,
                    Title = objectClassNameElementHelpText,
                    Value = Model.SearchCriteria.Value.ObjectClassName,
                    MaxLength = 100
                };
                StringValueWrapper objectClassNameLabel = new StringValueWrapper("ObjectClassName");
                MVCViewElementNodeIdentifier objectClassNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ObjectClassName)
                {
                    Name = "txtObjectClassName"
                };
                // The model's ObjectClassName node keeps this identifier, and so the label
                // "ObjectClassName", for as long as the model instance lives.
                Model.SearchCriteria.Value.ObjectClassName.NodeId = objectClassNameNodeIdentifier;
                objectClassNameNodeIdentifier.Label = objectClassNameLabel;
                MVCViewLabel objectClassNameElementLabel = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagementBulkAction.txtObjectClassName")
                {
                    Id = "ObjectClassNameLabel",
                    Controller = this,
                    Text = objectClassNameNodeIdentifier.Label
                };
                _txtObjectClassName.AssociatedLabel = objectClassNameElementLabel;
                ViewData["txtObjectClassName"] = _txtObjectClassName;
            }
        }
        /// <summary>
        /// Builds the Search button on first use. Its click trigger sends a GET Ajax request to the
        /// QuickSearchAjax action of the ObjectContextManagement controller in this area, and the
        /// form is blocked while the request runs.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            StringValueWrapper goButtonElementHelpText = new StringValueWrapper("");
            if (_btnGoButton == null)
            {
                // The button caption is the fixed word "Search". This wrapper is also what the
                // type test below checks.
                StringValueWrapper goButtonText = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("CommonBusiness.Common.ObjectContextManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = goButtonElementHelpText,
                    Title = goButtonElementHelpText,
                    Text = goButtonText
                };
                // This runs only when the caption wrapper is a StringFormatValueWrapper. It turns
                // each format value into an entry with an empty ConstantValue and a PropertyValue
                // that is the wrapped text, or "" when that wrapper has no value. For example, two
                // values "a" and an empty wrapper give two entries, with PropertyValue "a" and "".
                if (_btnGoButton.Text is StringFormatValueWrapper formatText)
                {
                    List<object> values = new List<object>();
                    foreach (IValueWrapper<string> textVal in formatText.Values)
                    {
                        values.Add(new
                        {
                            ConstantValue = "",
                            PropertyValue = textVal.HasValue ? textVal.Value : ""
                        });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute, so the page reads the sentence parts from the button's markup.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The first two arguments take their strings from Model.CurrentPerspective and
                // Model.InitAction at this moment. A later change to either on the model does not
                // reach an existing button, because of the null guard.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ObjectContextManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The allWords2Search argument reads the quick-search box
                            // _txtAllWords2Search, not the advanced box, through a lambda, so the
                            // field is dereferenced only when the argument is evaluated. Its value
                            // is URI-encoded. The displayAdvancedParams argument is always the
                            // literal "false".
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    })
                });
                // The button goes into ViewData before the service action configuration call, and
                // under the same key as its Id.
                ViewData["btnGoButton"] = _btnGoButton;
                // The button and the action key "ObjectContextManagement.QuickSearchAjax" are
                // passed to the inherited GetServiceActionConfiguration. The key joins the
                // controller name and action name used in the click trigger above.
                GetServiceActionConfiguration(new List<string>() { "ObjectContextManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
        #endregion Method(s)
    }
}

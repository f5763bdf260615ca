/*
 * Builds three search-criteria view elements for an evaluation system management screen: a
 * description text box, a sharing-type select and an associated-market text box. Each method
 * follows the same pattern. It runs only while its backing field is null, creates the element
 * bound to a node of Model.SearchCriteria.Value, and gives that node an identifier carrying its
 * label text. It then attaches a label element and stores the element in ViewData under its Id.
 * Model.SearchCriteria.Value must be populated before any of these methods is called, because
 * every step dereferences it.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Screens;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcBase.Translation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ImpactZone;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Session;
using System.Runtime.CompilerServices;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Creates the description text box on the first call and does nothing on later calls, so
        /// the node identifier and label are bound once per controller instance.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // The null guard makes repeated calls harmless, but a field that is already set keeps
            // whatever Model node it was bound to when it was created.
            if(this._txtDescription == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so both start from
                // the same empty text.
                StringValueWrapper popupText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the criteria node each time it is evaluated.
                // Value takes the node as it is at construction. MaxLength caps the input at 100
                // characters.
                this._txtDescription = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => this.Model.SearchCriteria.Value.Description,
                    HelpText = popupText,
                    Title = popupText,
                    Value = this.Model.SearchCriteria.Value.Description,
                    MaxLength = 100
                }
                ;
                MVCViewElementNodeIdentifier _txtDescriptionAssociatedLabelNodeIdentifier = null;
                // The identifier wraps the same criteria node that the text box edits, and its
                // Name matches the element's Name.
                _txtDescriptionAssociatedLabelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description);
                _txtDescriptionAssociatedLabelNodeIdentifier.Name = "txtDescription";
                // Assigning the identifier back to the node links the data node to this form field
                // and to the label text set on the next line.
                this.Model.SearchCriteria.Value.Description.NodeId = _txtDescriptionAssociatedLabelNodeIdentifier;
                _txtDescriptionAssociatedLabelNodeIdentifier.Label = new StringValueWrapper("Description");
                // The label's Text is the identifier's Label wrapper itself, so the label shown
                // and the label stored on the node come from one wrapper.
                this._txtDescription.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtDescription")
                {
                    Id = "DescriptionLabel",
                    Controller = this,
                    Text = _txtDescriptionAssociatedLabelNodeIdentifier.Label
                }
                ;
                // The ViewData key equals the element's Id, which is the key a view uses to fetch
                // this element.
                base.ViewData["txtDescription"] = this._txtDescription;
            }
        }
        
        /// <summary>
        /// Creates the sharing-type dropdown on the first call, filling it with options from
        /// Model.TemplateSharingTypes and marking the one that matches the current search
        /// criterion.
        /// </summary>
        public virtual void InitializeTemplateSharingTypeElement()
        {
            if(this._selTemplateSharingType == null)
            {
                StringValueWrapper popupText = new StringValueWrapper("");
                // The ItemCreator turns each value node in Model.TemplateSharingTypes into one
                // option through the lambda below.
                this._selTemplateSharingType = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemManagement.selTemplateSharingType")
                {
                    Controller = this,
                    Id = "selTemplateSharingType",
                    Name = "selTemplateSharingType",
                    ValueNode = () => this.Model.SearchCriteria.Value.TemplateSharingType,
                    HelpText = popupText,
                    Title = popupText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TemplateSharingTypeValueNode, TemplateSharingTypeDataContract?>(this.Model.TemplateSharingTypes, 
                    (TemplateSharingTypeValueNode itemTemplateSharingType) => {
                        // The option code appends the value's name to the common prefix. Text
                        // shows that name, and Value holds its integer form. For example, a member
                        // whose underlying value is 2 posts "2". Selected is true only when the
                        // criterion has a value equal to this item, so a null criterion leaves
                        // every option unselected.
                        return new MVCViewOption("CommonLibrary.Common.TemplateSharingType." + itemTemplateSharingType.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemTemplateSharingType.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemTemplateSharingType.Value).ToString()),
                            Selected = this.Model.SearchCriteria.Value.TemplateSharingType.HasValue && this.Model.SearchCriteria.Value.TemplateSharingType.Value.Equals(itemTemplateSharingType.Value)
                        }
                        ;
                    })
                }
                ;
                // Registers the screen code prefix that the option codes above are built from.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");
                MVCViewElementNodeIdentifier _selTemplateSharingTypeAssociatedLabelNodeIdentifier = null;
                _selTemplateSharingTypeAssociatedLabelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.TemplateSharingType);
                _selTemplateSharingTypeAssociatedLabelNodeIdentifier.Name = "selTemplateSharingType";
                // Links the sharing-type criterion node to this select so that the "Sharing Type"
                // label set next is tied to it.
                this.Model.SearchCriteria.Value.TemplateSharingType.NodeId = _selTemplateSharingTypeAssociatedLabelNodeIdentifier;
                _selTemplateSharingTypeAssociatedLabelNodeIdentifier.Label = new StringValueWrapper("Sharing Type");
                // As with the description label, Text reuses the identifier's Label wrapper
                // instead of a copy.
                this._selTemplateSharingType.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.selTemplateSharingType")
                {
                    Id = "TemplateSharingTypeLabel",
                    Controller = this,
                    Text = _selTemplateSharingTypeAssociatedLabelNodeIdentifier.Label
                }
                ;
                // Stored under the same string as the element Id.
                base.ViewData["selTemplateSharingType"] = this._selTemplateSharingType;
            }
        }
        
        /// <summary>
        /// Creates the associated-market text box once, with the same lazy pattern and the same
        /// 100-character limit as the description box.
        /// </summary>
        public virtual void InitializeAssociatedMarketCodeElement()
        {
            if(this._txtAssociatedMarketCode == null)
            {
                StringValueWrapper popupText = new StringValueWrapper("");
                this._txtAssociatedMarketCode = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAssociatedMarketCode")
                {
                    Controller = this,
                    Id = "txtAssociatedMarketCode",
                    Name = "txtAssociatedMarketCode",
                    ValueNode = () => this.Model.SearchCriteria.Value.AssociatedMarketCode,
                    HelpText = popupText,
                    Title = popupText,
                    Value = this.Model.SearchCriteria.Value.AssociatedMarketCode,
                    MaxLength = 100
                }
                ;
                MVCViewElementNodeIdentifier _txtAssociatedMarketCodeAssociatedLabelNodeIdentifier = null;
                _txtAssociatedMarketCodeAssociatedLabelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AssociatedMarketCode);
                _txtAssociatedMarketCodeAssociatedLabelNodeIdentifier.Name = "txtAssociatedMarketCode";
                // Binds the market-code criterion node to this field's identifier, whose label
                // reads "Associated Markets".
                this.Model.SearchCriteria.Value.AssociatedMarketCode.NodeId = _txtAssociatedMarketCodeAssociatedLabelNodeIdentifier;
                _txtAssociatedMarketCodeAssociatedLabelNodeIdentifier.Label = new StringValueWrapper("Associated Markets");
                this._txtAssociatedMarketCode.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAssociatedMarketCode")
                {
                    Id = "AssociatedMarketCodeLabel",
                    Controller = this,
                    Text = _txtAssociatedMarketCodeAssociatedLabelNodeIdentifier.Label
                }
                ;
                // Publishes the text box to the view under its Id after its label is attached.
                base.ViewData["txtAssociatedMarketCode"] = this._txtAssociatedMarketCode;
            }
        }
    }
}

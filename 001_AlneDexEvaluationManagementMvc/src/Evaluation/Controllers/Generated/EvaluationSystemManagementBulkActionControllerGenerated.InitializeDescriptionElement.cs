/*
 * Builds the bulk-action screen's three search-criteria inputs (a description text box, a
 * sharing-type drop-down and an associated-market text box) and stores each in ViewData under its
 * element name. Each method follows the same steps. It creates the element bound to a node of
 * Model.SearchCriteria.Value, then attaches an identifier to that node carrying the element name
 * and label text, then creates a label that shares that text. Model and its SearchCriteria must be
 * set before any method runs, because every method reads them directly. Each element is cached in
 * a field, so only the first call per element does any work.
 */
#pragma warning disable
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
{
    public virtual void InitializeDescriptionElement()
    {
        // A non-null field means the element already exists, so a repeat call changes neither the
        // element nor its ViewData entry.
        if(_txtDescription == null)
        {
            // One empty wrapper object serves as both help text and title.
            StringValueWrapper txtDescriptionDefault = new StringValueWrapper("");
            EvaluationSystemManagementBulkActionControllerGenerated current = this;
            // ValueNode reads the model each time it is invoked, while Value holds the node
            // fetched now; input is capped at 100 characters.
            _txtDescription = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtDescription")
            {
            	Controller = this,
            	Id = "txtDescription",
            	Name = "txtDescription",
            	ValueNode = () => { return Model.SearchCriteria.Value.Description; },
            	HelpText = txtDescriptionDefault,
            	Title = txtDescriptionDefault,
            	Value = Model.SearchCriteria.Value.Description,
            	MaxLength = 100,
            }
            ;
            // The identifier is stored on the model node itself, so code that holds only the node
            // can reach the element name and its label.
            MVCViewElementNodeIdentifier descriptionMinidentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
            descriptionMinidentifier.Name = "txtDescription";
            Model.SearchCriteria.Value.Description.NodeId = descriptionMinidentifier;
            descriptionMinidentifier.Label = new StringValueWrapper("Description");
            // The label is keyed like the text box and takes the identifier's Label object itself,
            // so both show the same "Description" text.
            MVCViewLabel descriptionAssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtDescription")
            {
            	Id = "DescriptionLabel",
            	Controller = this,
            	Text = descriptionMinidentifier.Label,
            }
            ;
            _txtDescription.AssociatedLabel = descriptionAssociatedLabel;
            // The ViewData key equals the element's Id and Name.
            ViewData["txtDescription"] = _txtDescription;
        }
    }
    public virtual void InitializeTemplateSharingTypeElement()
    {
        if(_selTemplateSharingType == null)
        {
            StringValueWrapper selTemplateSharingTypeDefault = new StringValueWrapper("");
            EvaluationSystemManagementBulkActionControllerGenerated current = this;
            // Options come from Model.TemplateSharingTypes, one per item, and the multi-select
            // dropdown script is switched off for this element.
            _selTemplateSharingType = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.selTemplateSharingType")
            {
            	Controller = this,
            	Id = "selTemplateSharingType",
            	Name = "selTemplateSharingType",
            	ValueNode = () => { return Model.SearchCriteria.Value.TemplateSharingType; },
            	HelpText = selTemplateSharingTypeDefault,
            	Title = selTemplateSharingTypeDefault,
            	LoadMSDropdownScript = false,
            	DropDownOrientation = MVCViewEnumDropDownOrientation.Below,
            	ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract>>((Model.TemplateSharingTypes), (Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode itemTemplateSharingType) => { return new MVCViewOption("CommonLibrary.Common.TemplateSharingType." + (itemTemplateSharingType.Value.ToString()))
            	{
            		// Each option's key and text use the enum name, while the posted value is its
            		// integer. For example, a member whose underlying value is 2 posts "2". An
            		// option is selected only when the criterion has a value equal to that item,
            		// so a null criterion leaves every option unselected.
            		Text = new StringValueWrapper(itemTemplateSharingType.Value.ToString()),
            		Value = new StringValueWrapper(((int)itemTemplateSharingType.Value.Value).ToString()),
            		Selected = Model.SearchCriteria.Value.TemplateSharingType.HasValue && Model.SearchCriteria.Value.TemplateSharingType.Value.Equals(itemTemplateSharingType.Value),
            	}
            	; })
            	,
            }
            ;
            // This registers the screen code that prefixes every option key. AddIfNew keeps it
            // from being listed twice when several elements use it.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");
            MVCViewElementNodeIdentifier templateSharingTypeMinidentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TemplateSharingType);
            templateSharingTypeMinidentifier.Name = "selTemplateSharingType";
            // As with the description, the node gets the identifier that names the drop-down, and
            // "Sharing Type" becomes the shared label text.
            Model.SearchCriteria.Value.TemplateSharingType.NodeId = templateSharingTypeMinidentifier;
            templateSharingTypeMinidentifier.Label = new StringValueWrapper("Sharing Type");
            MVCViewLabel templateSharingTypeAssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.selTemplateSharingType")
            {
            	Id = "TemplateSharingTypeLabel",
            	Controller = this,
            	Text = templateSharingTypeMinidentifier.Label,
            }
            ;
            _selTemplateSharingType.AssociatedLabel = templateSharingTypeAssociatedLabel;
            ViewData["selTemplateSharingType"] = _selTemplateSharingType;
        }
    }
    public virtual void InitializeAssociatedMarketCodeElement()
    {
        if(_txtAssociatedMarketCode == null)
        {
            StringValueWrapper txtAssociatedMarketCodeDefault = new StringValueWrapper("");
            EvaluationSystemManagementBulkActionControllerGenerated current = this;
            // The setup matches the description box: ValueNode and Value point at
            // AssociatedMarketCode, and input is capped at 100 characters.
            _txtAssociatedMarketCode = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAssociatedMarketCode")
            {
            	Controller = this,
            	Id = "txtAssociatedMarketCode",
            	Name = "txtAssociatedMarketCode",
            	ValueNode = () => { return Model.SearchCriteria.Value.AssociatedMarketCode; },
            	HelpText = txtAssociatedMarketCodeDefault,
            	Title = txtAssociatedMarketCodeDefault,
            	Value = Model.SearchCriteria.Value.AssociatedMarketCode,
            	MaxLength = 100,
            }
            ;
            MVCViewElementNodeIdentifier associatedMarketCodeMinidentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AssociatedMarketCode);
            associatedMarketCodeMinidentifier.Name = "txtAssociatedMarketCode";
            Model.SearchCriteria.Value.AssociatedMarketCode.NodeId = associatedMarketCodeMinidentifier;
            // This wrapper becomes the text of the label created next, so changing it changes what
            // the label shows.
            associatedMarketCodeMinidentifier.Label = new StringValueWrapper("Associated Markets");
            MVCViewLabel associatedMarketCodeAssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAssociatedMarketCode")
            {
            	Id = "AssociatedMarketCodeLabel",
            	Controller = this,
            	Text = associatedMarketCodeMinidentifier.Label,
            }
            ;
            _txtAssociatedMarketCode.AssociatedLabel = associatedMarketCodeAssociatedLabel;
            // The market-code box is stored under its own Name, alongside the other two elements.
            ViewData["txtAssociatedMarketCode"] = _txtAssociatedMarketCode;
        }
    }
}
}
#pragma warning restore

/*
 * Builds four search-criteria controls for the procedure type validation catalog bulk action
 * screen: a state dropdown, a catalog version text box and two create-date boxes. Each Initialize
 * method creates its control only while its backing field is null, binds it through a ValueNode
 * lambda to a property of Model.SearchCriteria.Value, and stamps that model property with a node
 * identifier carrying the element name and label text. It then builds a label that shares that
 * text, attaches it and stores the control in ViewData under its id. Model, SearchCriteria.Value
 * and, for the dropdown, ProcedureProfileCatalogStates must be set before any of these methods
 * runs.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        public virtual void InitializeStateElement()
        {
            // The null check makes the method run once per controller instance: a later call
            // leaves the existing element, its ViewData entry and the model's NodeId untouched.
            if (this._selState == null)
            {
                // One empty wrapper object serves as both HelpText and Title.
                var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // The constructor key is the screen path followed by the element id, and the label
                // built below reuses the same key. ValueNode is a lambda, so the model property is
                // read each time it is evaluated rather than captured once here.
                var element = this._selState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.selState") {
                    Controller = this,
                    Id = @"selState",
                    Name = @"selState",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.State; },
                    HelpText = defaultHelpText,
                    Title = defaultHelpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogStateDataContractValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract>>(this.Model.ProcedureProfileCatalogStates, (itemState) => {
                        // Each option's key joins the catalog state prefix with the item's
                        // ToString() text, so its prefix matches the screen code registered just
                        // after this initializer.
                        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + itemState.Value.ToString())) {
                            // Text shows the ToString() text of the state, while Value posts its
                            // integer cast. For example, a member whose underlying value is 2 gets
                            // Value "2". Selected is true only when the criteria State has a value
                            // equal to this item, so a null State leaves every option unselected.
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = (((this.Model.SearchCriteria.Value.State.HasValue && this.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))))};
                    }),
                };
                // Registers the screen code that prefixes the option keys. AddIfNew keeps the list
                // free of duplicates.
                this.IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
                // The chained assignment makes the new identifier the model property's NodeId and
                // names it after the element id, so the model node and the control share the name
                // "selState".
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementIdentifier;
                (this.Model.SearchCriteria.Value.State.NodeId = elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State)).Name = "selState";
                // This wrapper is handed to the label's Text below, so the node identifier and the
                // visible label hold the same text object.
                elementIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                var associatedElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.selState") {
                    Id = @"StateLabel",
                    Controller = this,
                    Text = elementIdentifier.Label,
                } as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
                // Attaching the label here links the control to its caption element with id
                // "StateLabel".
                element.AssociatedLabel = associatedElement;
                // The ViewData key equals the element's Id and Name, which is how the view finds
                // this control.
                this.ViewData["selState"] = this._selState;
            }
        }
        public virtual void InitializeCatalogVersionElement()
        {
            // Same once-only guard as the state dropdown, keyed on the text box field.
            if (this._txtCatalogVersion == null)
            {
                var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // Unlike the dropdown, this control also receives the current CatalogVersion node
                // as Value, next to the ValueNode lambda. MaxLength sets a ten-character limit.
                var element = this._txtCatalogVersion = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtCatalogVersion") {
                    Controller = this,
                    Id = @"txtCatalogVersion",
                    Name = @"txtCatalogVersion",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.CatalogVersion; },
                    HelpText = defaultHelpText,
                    Title = defaultHelpText,
                    Value = this.Model.SearchCriteria.Value.CatalogVersion,
                    MaxLength = 10,
                };
                // Links the CatalogVersion model node to the control under the name
                // "txtCatalogVersion".
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementIdentifier;
                (this.Model.SearchCriteria.Value.CatalogVersion.NodeId = elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CatalogVersion)).Name = "txtCatalogVersion";
                // The label text "Catalog Version" is shared with the label element built next.
                elementIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Catalog Version");
                var associatedElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtCatalogVersion") {
                    Id = @"CatalogVersionLabel",
                    Controller = this,
                    Text = elementIdentifier.Label,
                } as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
                // The label id "CatalogVersionLabel" follows the same pattern of property name
                // plus "Label".
                element.AssociatedLabel = associatedElement;
                // Publishes the text box under its id for the view.
                this.ViewData["txtCatalogVersion"] = this._txtCatalogVersion;
            }
        }
        public virtual void InitializeCreateDateFromElement()
        {
            // Once-only guard for the lower bound of the create-date range.
            if (this._dtmbCreateDateFrom == null)
            {
                // Help text and Title here both repeat the label text "Create Date from", whereas
                // the first two controls use empty text.
                var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create Date from");
                // Both ValueNode and Value point at CreateDateFrom, as with the text box.
                var element = this._dtmbCreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.dtmbCreateDateFrom") {
                    Controller = this,
                    Id = @"dtmbCreateDateFrom",
                    Name = @"dtmbCreateDateFrom",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.CreateDateFrom; },
                    HelpText = defaultHelpText,
                    Title = defaultHelpText,
                    Value = this.Model.SearchCriteria.Value.CreateDateFrom,
                };
                // This step must follow the element's creation because ValidateWorkingHours takes
                // the element itself and a key made from the model path with underscores. Its
                // boolean result is wrapped and stored on the element.
                this._dtmbCreateDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                // Links the CreateDateFrom node to the control under the name
                // "dtmbCreateDateFrom".
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementIdentifier;
                (this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom)).Name = "dtmbCreateDateFrom";
                elementIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date from");
                var associatedElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.dtmbCreateDateFrom") {
                    Id = @"CreateDateFromLabel",
                    Controller = this,
                    Text = elementIdentifier.Label,
                } as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
                // Attaches the "CreateDateFromLabel" label, whose text is the identifier's label
                // wrapper.
                element.AssociatedLabel = associatedElement;
                // Publishes the date box under its id for the view.
                this.ViewData["dtmbCreateDateFrom"] = this._dtmbCreateDateFrom;
            }
        }
        public virtual void InitializeCreateDateToElement()
        {
            // Once-only guard for the upper bound of the range, mirroring the "from" control step
            // for step.
            if (this._dtmbCreateDateTo == null)
            {
                // Help text and Title both repeat the label text "Create Date to".
                var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create Date to");
                var element = this._dtmbCreateDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.dtmbCreateDateTo") {
                    Controller = this,
                    Id = @"dtmbCreateDateTo",
                    Name = @"dtmbCreateDateTo",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.CreateDateTo; },
                    HelpText = defaultHelpText,
                    Title = defaultHelpText,
                    Value = this.Model.SearchCriteria.Value.CreateDateTo,
                };
                // Runs the working-hours check with key "Model_SearchCriteria_CreateDateTo", after
                // the field is assigned so the element passed in exists.
                this._dtmbCreateDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementIdentifier;
                (this.Model.SearchCriteria.Value.CreateDateTo.NodeId = elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo)).Name = "dtmbCreateDateTo";
                elementIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date to");
                var associatedElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.dtmbCreateDateTo") {
                    Id = @"CreateDateToLabel",
                    Controller = this,
                    Text = elementIdentifier.Label,
                } as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
                // Attaches the "CreateDateToLabel" label, which shares the identifier's label
                // text.
                element.AssociatedLabel = associatedElement;
                // Stores the date box in ViewData under "dtmbCreateDateTo", matching its Id and
                // Name.
                this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
            }
        }
    }
}
#pragma warning restore 1591

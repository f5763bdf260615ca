/*
 * Lazily builds five search-form inputs for the bulk-action controller: three text boxes, one
 * select and one date-time box, each bound to a field of Model.SearchCriteria. Each Initialize
 * method creates its element only while its backing field is null, stores it there, and then
 * writes a node identifier back onto the matching model node so the node can point to its element.
 * It then attaches a label that shares the identifier's label wrapper and publishes the element in
 * ViewData under its id. Model and SearchCriteria must already be set, because every method reads
 * them right away. Warning 1591 (missing XML doc comment on a public member) is turned off for
 * this file.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel> {
        
        /// <summary>
        /// Builds the text box for the "all these words" criterion once per controller instance;
        /// later calls return without changes.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            // The backing field doubles as the "already built" flag, so this check stops repeat
            // calls from creating a second element or rewriting NodeId and ViewData.
            if ((this._txtAllWords2SearchAdvanced == null)) {
                // One empty wrapper instance is given to both HelpText and Title below, so the two
                // properties refer to the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper IMVCViewElement_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Just another reference to this; assigning through it is the same as assigning to
                // the field directly.
                HolidayManagementBulkActionControllerGenerated MVCController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.HolidayManagementBulkAction.txtAllWords2SearchAdvanced");
                Element.Controller = this;
                Element.Id = "txtAllWords2SearchAdvanced";
                Element.Name = "txtAllWords2SearchAdvanced";
                // The lambda re-reads Model each time it runs, while Value below captures the node
                // that exists now; if Model is swapped later, the two can point at different
                // nodes.
                Element.ValueNode = () => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.AllWords2Search;
                Element.HelpText = IMVCViewElement_HelpText;
                Element.Title = IMVCViewElement_HelpText;
                // An explicit cast, so it throws InvalidCastException at this point if the node
                // does not implement IValueWrapper<string>.
                Element.Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.SearchCriteria).Value.AllWords2Search;
                // A leading zero has no octal meaning in C#, so 0080 is simply 80.
                Element.MaxLength = 0080;
                // The field must be set before the label is attached below, because that step goes
                // through the field rather than the local variable.
                MVCController._txtAllWords2SearchAdvanced = Element;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdentifier = null;
                // Wraps the same model node the element is bound to; the next lines name it after
                // the element id and store it on the node, replacing any earlier identifier.
                NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.AllWords2Search);
                NodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                (this.Model.SearchCriteria).Value.AllWords2Search.NodeId = NodeIdentifier;
                // This wrapper is the single source of label text; the label below reuses this
                // instance instead of copying the string.
                NodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                // The label is keyed with the same qualified name as the text box it belongs to.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayManagementBulkAction.txtAllWords2SearchAdvanced");
                Label.Id = "AllWords2SearchAdvancedLabel";
                Label.Controller = this;
                Label.Text = NodeIdentifier.Label;
                _txtAllWords2SearchAdvanced.AssociatedLabel = Label;
                // The ViewData key equals the element Id; the indexer overwrites any value already
                // stored under that key.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Builds the Public Holiday ID text box using the same steps and order as the method
        /// above, bound to SearchCriteria.PublicHolidayId.
        /// </summary>
        public virtual void InitializePublicHolidayIdElement() {
            if ((this._txtPublicHolidayId == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper IMVCViewElement_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                HolidayManagementBulkActionControllerGenerated MVCController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.HolidayManagementBulkAction.txtPublicHolidayId");
                Element.Controller = this;
                Element.Id = "txtPublicHolidayId";
                Element.Name = "txtPublicHolidayId";
                Element.ValueNode = () => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.PublicHolidayId;
                Element.HelpText = IMVCViewElement_HelpText;
                Element.Title = IMVCViewElement_HelpText;
                // Same explicit cast as the first method; a node that is not an
                // IValueWrapper<string> throws here.
                Element.Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.SearchCriteria).Value.PublicHolidayId;
                // 0100 is decimal 100, not octal.
                Element.MaxLength = 0100;
                MVCController._txtPublicHolidayId = Element;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdentifier = null;
                NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.PublicHolidayId);
                NodeIdentifier.Name = "txtPublicHolidayId";
                (this.Model.SearchCriteria).Value.PublicHolidayId.NodeId = NodeIdentifier;
                NodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Public Holiday ID");
                // This label key uses the HolidayManagement prefix, while the element key above
                // uses HolidayManagementBulkAction.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayManagement.txtPublicHolidayId");
                Label.Id = "PublicHolidayIdLabel";
                Label.Controller = this;
                Label.Text = NodeIdentifier.Label;
                _txtPublicHolidayId.AssociatedLabel = Label;
                // Published under the element's id, "txtPublicHolidayId".
                this.ViewData["txtPublicHolidayId"] = _txtPublicHolidayId;
            }
        }
        
        /// <summary>
        /// Builds the Name text box bound to SearchCriteria.Name, guarded by the same null check on
        /// its field.
        /// </summary>
        public virtual void InitializeNameElement() {
            if ((this._txtName == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper IMVCViewElement_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                HolidayManagementBulkActionControllerGenerated MVCController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.HolidayManagementBulkAction.txtName");
                Element.Controller = this;
                Element.Id = "txtName";
                Element.Name = "txtName";
                Element.ValueNode = () => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.Name;
                Element.HelpText = IMVCViewElement_HelpText;
                Element.Title = IMVCViewElement_HelpText;
                Element.Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.SearchCriteria).Value.Name;
                // Read as 100 characters.
                Element.MaxLength = 0100;
                MVCController._txtName = Element;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdentifier = null;
                NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.Name);
                NodeIdentifier.Name = "txtName";
                (this.Model.SearchCriteria).Value.Name.NodeId = NodeIdentifier;
                NodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayManagement.txtName");
                Label.Id = "NameLabel";
                Label.Controller = this;
                Label.Text = NodeIdentifier.Label;
                _txtName.AssociatedLabel = Label;
                // Stored in ViewData under the same key as the element Id.
                this.ViewData["txtName"] = _txtName;
            }
        }
        
        /// <summary>
        /// Builds the Country select bound to SearchCriteria.CountryCode; its options come from
        /// location reference data.
        /// </summary>
        public virtual void InitializeCountryCodeElement() {
            if ((this._selCountryCode == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper IMVCViewElement_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                HolidayManagementBulkActionControllerGenerated MVCController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Tendering.HolidayManagementBulkAction.selCountryCode");
                Element.Controller = this;
                Element.Id = "selCountryCode";
                Element.Name = "selCountryCode";
                Element.ValueNode = () => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.CountryCode;
                Element.HelpText = IMVCViewElement_HelpText;
                Element.Title = IMVCViewElement_HelpText;
                // These two settings are applied only to the select; the text boxes do not set
                // them.
                Element.LoadMSDropdownScript = false;
                // Sets the drop-down orientation to Up.
                Element.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Up;
                // GetLocationRefDataList is called once, here. Each entry becomes an option whose
                // text is its Description value and whose value is its Code. An option is marked
                // selected only when CountryCode has a value equal to that entry's Code value.
                // With no criterion value, no option is selected; if two entries share the
                // matching code, both are marked.
                Element.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(this.Model.GetLocationRefDataList(), new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = (this.Model.SearchCriteria).Value.CountryCode.HasValue && (this.Model.SearchCriteria).Value.CountryCode.Value.Equals(item.Value.Code.Value)}));
                // Assigned before the label step for the same reason as in the text-box methods.
                MVCController._selCountryCode = Element;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdentifier = null;
                NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.CountryCode);
                NodeIdentifier.Name = "selCountryCode";
                (this.Model.SearchCriteria).Value.CountryCode.NodeId = NodeIdentifier;
                NodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayManagement.selCountryCode");
                Label.Id = "CountryCodeLabel";
                Label.Controller = this;
                Label.Text = NodeIdentifier.Label;
                _selCountryCode.AssociatedLabel = Label;
                // Published in ViewData under "selCountryCode".
                this.ViewData["selCountryCode"] = _selCountryCode;
            }
        }
        
        /// <summary>
        /// Builds the date-time box for the upper publishing-date bound,
        /// SearchCriteria.PublisDateTo.
        /// </summary>
        public virtual void InitializePublisDateToElement() {
            if ((this._dtmbPublisDateTo == null)) {
                // Unlike the other elements, help text and title here are non-empty and match the
                // label text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper IMVCViewElement_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publishing Date To");
                HolidayManagementBulkActionControllerGenerated MVCController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.HolidayManagementBulkAction.dtmbPublisDateTo");
                Element.Controller = this;
                Element.Id = "dtmbPublisDateTo";
                Element.Name = "dtmbPublisDateTo";
                Element.ValueNode = () => (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.PublisDateTo;
                Element.HelpText = IMVCViewElement_HelpText;
                Element.Title = IMVCViewElement_HelpText;
                // Assigned without a cast, unlike the text boxes.
                Element.Value = (this.Model.SearchCriteria).Value.PublisDateTo;
                MVCController._dtmbPublisDateTo = Element;
                // ValidateWorkingHours receives the element through the field, so the field must
                // be set on the line above first. The boolean it returns is wrapped once, here,
                // and is not recomputed later.
                _dtmbPublisDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublisDateTo, "Model_SearchCriteria_PublisDateTo"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdentifier = null;
                NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.SearchCriteria).Value.PublisDateTo);
                NodeIdentifier.Name = "dtmbPublisDateTo";
                (this.Model.SearchCriteria).Value.PublisDateTo.NodeId = NodeIdentifier;
                // Holds the same text as the help text but as a separate wrapper instance, so
                // changing one does not affect the other.
                NodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publishing Date To");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.HolidayManagement.dtmbPublisDateTo");
                Label.Id = "PublisDateToLabel";
                Label.Controller = this;
                Label.Text = NodeIdentifier.Label;
                _dtmbPublisDateTo.AssociatedLabel = Label;
                // Published in ViewData under "dtmbPublisDateTo", which completes the element's
                // setup.
                this.ViewData["dtmbPublisDateTo"] = _dtmbPublisDateTo;
            }
        }
    }
}
#pragma warning restore 1591

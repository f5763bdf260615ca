/*
 * Builds, once per controller instance, the view elements for four search-criteria fields of the
 * support-data management screen: three text boxes and one select list. Each initializer creates
 * the input element and binds it to its node on Model.SearchCriteria.Value. It attaches a node
 * identifier carrying the field's name and label back onto that model node, pairs the element with
 * a label element, and publishes the element in ViewData under its name. A null check on each
 * backing field makes repeated calls do nothing. Model, SearchCriteria and its Value must be set
 * before any initializer runs, or the property access throws.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Queries;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Lookups;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Validation;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Rendering;
using Fenlalio.CommonLibrary.MvcLib.External.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.External.Models;
using Fenlalio.CommonLibrary.MvcLib.External.KeyValueAssociations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using System.ServiceModel;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        #region AllWords2SearchAdvanced Element

        /// <summary>
        /// Runs only while the backing field is null, so the element built by the first call is the
        /// one every later call and the view see.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title, so the
                // element starts with no help text or tooltip.
                var elementEmpty = new StringValueWrapper("");

                // ValueNode is a lambda that re-reads this.Model each time it is invoked, while
                // Value holds the node as it is right now. MaxLength caps the text box at 80
                // characters.
                MVCViewTextBox element = new MVCViewTextBox("Community.SupportData.SupportDataManagement.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search, HelpText = elementEmpty, Title = elementEmpty, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
                // The field is assigned before the identifier and label are built, so later code
                // in this block works through the field.
                _txtAllWords2SearchAdvanced = element;

                MVCViewElementNodeIdentifier identifier = null;
                // The identifier wraps the same model node the text box is bound to and is then
                // set as that node's NodeId. This links the model value back to the element name
                // "txtAllWords2SearchAdvanced", which also matches the element's Id, Name and
                // ViewData key.
                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                identifier.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
                identifier.Label = new StringValueWrapper("...all these words");
                // The label reuses the identifier's Label wrapper instance as its Text and the
                // text box's own screen code string, and it gets a separate Id ending in "Label".
                var labelElement = new MVCViewLabel("Community.SupportData.SupportDataManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = identifier.Label };
                _txtAllWords2SearchAdvanced.AssociatedLabel = labelElement;

                // The view looks the element up by this key. Because the guard checks the field
                // and not ViewData, a ViewData that was cleared after the first call is not
                // refilled.
                base.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

            }
        }

        #endregion

        #region UniqueIdentifier Element

        /// <summary>
        /// Same pattern as the all-words box, bound to the UniqueIdentifier node.
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            if (_txtUniqueIdentifier == null)
            {
                var elementEmpty = new StringValueWrapper("");

                // MaxLength caps input at 100 characters.
                MVCViewTextBox element = new MVCViewTextBox("Community.SupportData.SupportDataManagement.txtUniqueIdentifier") { Controller = this, Id = "txtUniqueIdentifier", Name = "txtUniqueIdentifier", ValueNode = () => this.Model.SearchCriteria.Value.UniqueIdentifier, HelpText = elementEmpty, Title = elementEmpty, Value = this.Model.SearchCriteria.Value.UniqueIdentifier, MaxLength = 100 };
                _txtUniqueIdentifier = element;

                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
                identifier.Name = "txtUniqueIdentifier";
                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Unique Identifier");
                var labelElement = new MVCViewLabel("Community.SupportData.SupportDataManagement.txtUniqueIdentifier") { Id = "UniqueIdentifierLabel", Controller = this, Text = identifier.Label };
                _txtUniqueIdentifier.AssociatedLabel = labelElement;

                base.ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;

            }
        }

        #endregion

        #region Description Element

        /// <summary>
        /// Same pattern again, bound to the Description node.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txtDescription == null)
            {
                var elementEmpty = new StringValueWrapper("");

                // MaxLength caps input at 100 characters.
                MVCViewTextBox element = new MVCViewTextBox("Community.SupportData.SupportDataManagement.txtDescription") { Controller = this, Id = "txtDescription", Name = "txtDescription", ValueNode = () => this.Model.SearchCriteria.Value.Description, HelpText = elementEmpty, Title = elementEmpty, Value = this.Model.SearchCriteria.Value.Description, MaxLength = 100 };
                _txtDescription = element;

                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description);
                identifier.Name = "txtDescription";
                this.Model.SearchCriteria.Value.Description.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Description");
                var labelElement = new MVCViewLabel("Community.SupportData.SupportDataManagement.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = identifier.Label };
                _txtDescription.AssociatedLabel = labelElement;

                base.ViewData["txtDescription"] = _txtDescription;

            }
        }

        #endregion

        #region AccessType Element

        /// <summary>
        /// Builds a select list instead of a text box. Its options are produced from
        /// Model.SupportDataAccessTypes rather than typed in.
        /// </summary>
        public virtual void InitializeAccessTypeElement()
        {
            if (_selAccessType == null)
            {
                var elementEmpty = new StringValueWrapper("");

                // No Value is set here, and the current choice is shown only through each option's
                // Selected flag. LoadMSDropdownScript is false, so this element does not ask for
                // that dropdown script.
                MVCViewSelect element = new MVCViewSelect("Community.SupportData.SupportDataManagement.selAccessType") { Controller = this, Id = "selAccessType", Name = "selAccessType", ValueNode = () => this.Model.SearchCriteria.Value.AccessType, HelpText = elementEmpty, Title = elementEmpty, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.BottomRight };
                // For each access-type node, the option text is the enum name and the option value
                // is its integer. For example, a member whose underlying value is 3 yields Value
                // "3" and a screen code ending in its name. Selected is true only when the search
                // criteria hold an access type equal to that item's value.
                element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<SupportDataAccessTypeValueNode, SupportDataAccessTypeDataContract?>(this.Model.SupportDataAccessTypes, (itemAccessType) => { return new MVCViewOption("Community.SupportData.SupportDataAccessType." + itemAccessType.Value.ToString()) { Text = new StringValueWrapper(itemAccessType.Value.ToString()), Value = new StringValueWrapper(((int)itemAccessType.Value.Value).ToString()), Selected = this.Model.SearchCriteria.Value.AccessType.HasValue && this.Model.SearchCriteria.Value.AccessType.Value.Equals(itemAccessType.Value) }; });
                _selAccessType = element;
                // Registers the screen-code prefix shared by the options built above.
                base.IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataAccessType");

                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AccessType);
                identifier.Name = "selAccessType";
                this.Model.SearchCriteria.Value.AccessType.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Access Type");
                var labelElement = new MVCViewLabel("Community.SupportData.SupportDataManagement.selAccessType") { Id = "AccessTypeLabel", Controller = this, Text = identifier.Label };
                _selAccessType.AssociatedLabel = labelElement;

                base.ViewData["selAccessType"] = _selAccessType;

            }
        }

        #endregion
    }
}

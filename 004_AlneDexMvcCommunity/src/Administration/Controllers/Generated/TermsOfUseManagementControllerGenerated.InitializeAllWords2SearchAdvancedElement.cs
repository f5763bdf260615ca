/*
 * Builds, on first request, the view elements for the terms-of-use search form: three text boxes,
 * one select and one date box, each bound to a node under Model.SearchCriteria.Value. Each method
 * follows the same steps. If its backing field is null, it creates the element with a lambda
 * ValueNode and the node's current value. It then creates a node identifier, stores it back on the
 * model node as NodeId, attaches a label whose text comes from that identifier, and puts the
 * element in ViewData under its Id. Model.SearchCriteria must be populated before any of these
 * methods runs.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// MVCController generated for controller TermsOfUseManagement. This class is generated.
    /// </summary>
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
        /// <summary>
        /// This method initializes element  'AllWords2SearchAdvanced', if it's not already available.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes repeat calls do nothing, so the first element built is kept and
            // ViewData and NodeId are not reassigned.
            if ((_txtAllWords2SearchAdvanced == null))
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper __Wrapper = new StringValueWrapper(@"");
                // ValueNode is a lambda that re-reads Model.SearchCriteria each time it is
                // invoked, while Value holds the node reference current at this moment; the
                // field's MaxLength is set to 80.
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox(@"Community.Administration.TermsOfUseManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = __Wrapper,
                    Title = __Wrapper,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier is built from the same node the box binds to and written back as
                // that node's NodeId, so node and element are linked under the name
                // "txtAllWords2SearchAdvanced".
                MVCViewElementNodeIdentifier __NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                __NodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = __NodeIdentifier;
                // The label element below reuses this same wrapper object as its Text, so
                // identifier and label share one instance.
                __NodeIdentifier.Label = new StringValueWrapper(@"...all these words");
                // The label shares the text box's screen code string but gets its own Id,
                // "AllWords2SearchAdvancedLabel".
                MVCViewNamedElement __LabelElement = new MVCViewLabel(@"Community.Administration.TermsOfUseManagement.txtAllWords2SearchAdvanced")
                {
                    Id = @"AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = __NodeIdentifier.Label
                };
                // The cast matches the MVCViewLabel created just above; the local is only typed as
                // MVCViewNamedElement.
                _txtAllWords2SearchAdvanced.AssociatedLabel = ((MVCViewLabel)(__LabelElement));
                // The ViewData key equals the element's Id and Name, which is how the view looks
                // the element up.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        /// <summary>
        /// This method initializes element  'Name', if it's not already available.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Same pattern as the previous method, applied to the Name node, with a MaxLength of
            // 100 and the label text "Title".
            if ((_txtName == null))
            {
                StringValueWrapper __Wrapper = new StringValueWrapper(@"");
                this._txtName = new MVCViewTextBox(@"Community.Administration.TermsOfUseManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = __Wrapper,
                    Title = __Wrapper,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };
                MVCViewElementNodeIdentifier __NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                __NodeIdentifier.Name = "txtName";
                // Writing NodeId ties the Name node to the "txtName" identifier.
                Model.SearchCriteria.Value.Name.NodeId = __NodeIdentifier;
                __NodeIdentifier.Label = new StringValueWrapper(@"Title");
                MVCViewNamedElement __LabelElement = new MVCViewLabel(@"Community.Administration.TermsOfUseManagement.txtName")
                {
                    Id = @"NameLabel",
                    Controller = this,
                    Text = __NodeIdentifier.Label
                };
                _txtName.AssociatedLabel = ((MVCViewLabel)(__LabelElement));
                ViewData["txtName"] = _txtName;
            }
        }
        /// <summary>
        /// This method initializes element  'Target', if it's not already available.
        /// </summary>
        public virtual void InitializeTargetElement()
        {
            // Builds the Target dropdown once; later calls keep the existing select.
            if ((_selTarget == null))
            {
                StringValueWrapper __Wrapper = new StringValueWrapper(@"");
                // ItemCreator makes one option per entry in Model.TargetTypess. The option's
                // screen code is the TargetTypes prefix plus the item's ToString, Text is that
                // same string, and Value is the item converted to int. For example, an item
                // converting to 3 yields option value "3". An option is Selected only when Target
                // has a value equal to the item's, so an empty Target selects none.
                this._selTarget = new MVCViewSelect(@"Community.Administration.TermsOfUseManagement.selTarget")
                {
                    Controller = this,
                    Id = "selTarget",
                    Name = "selTarget",
                    ValueNode = () => Model.SearchCriteria.Value.Target,
                    HelpText = __Wrapper,
                    Title = __Wrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Ltr,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TargetTypesValueNode, TargetTypesDataContract?>(Model.TargetTypess, itemTarget => new MVCViewOption(@"Community.Administration.TargetTypes." + (itemTarget.Value).ToString())
                    {
                        Text = ((IValueWrapper<string>)(new StringValueWrapper((itemTarget.Value).ToString()))),
                        Value = ((IValueWrapper<string>)(new StringValueWrapper(((int)(itemTarget.Value.Value)).ToString()))),
                        Selected = ((Model.SearchCriteria.Value.Target.HasValue) && (Model.SearchCriteria.Value.Target.Value.Equals(itemTarget.Value)))
                    })
                };
                // Registers the TargetTypes screen code that prefixes every option code built
                // above.
                IncludedScreenCodes.AddIfNew("Community.Administration.TargetTypes");
                MVCViewElementNodeIdentifier __NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Target);
                __NodeIdentifier.Name = "selTarget";
                // Links the Target node to the "selTarget" identifier, as for the text boxes.
                Model.SearchCriteria.Value.Target.NodeId = __NodeIdentifier;
                __NodeIdentifier.Label = new StringValueWrapper(@"Target");
                MVCViewNamedElement __LabelElement = new MVCViewLabel(@"Community.Administration.TermsOfUseManagement.selTarget")
                {
                    Id = @"TargetLabel",
                    Controller = this,
                    Text = __NodeIdentifier.Label
                };
                // Stores the label on the select, which is then published to ViewData under
                // "selTarget".
                _selTarget.AssociatedLabel = ((MVCViewLabel)(__LabelElement));
                ViewData["selTarget"] = _selTarget;
            }
        }
        /// <summary>
        /// This method initializes element  'PublishedVersion', if it's not already available.
        /// </summary>
        public virtual void InitializePublishedVersionElement()
        {
            // Same pattern for PublishedVersion, with a MaxLength of 10 and the label "Published
            // Version".
            if ((_txtPublishedVersion == null))
            {
                StringValueWrapper __Wrapper = new StringValueWrapper(@"");
                this._txtPublishedVersion = new MVCViewTextBox(@"Community.Administration.TermsOfUseManagement.txtPublishedVersion")
                {
                    Controller = this,
                    Id = "txtPublishedVersion",
                    Name = "txtPublishedVersion",
                    ValueNode = () => Model.SearchCriteria.Value.PublishedVersion,
                    HelpText = __Wrapper,
                    Title = __Wrapper,
                    Value = Model.SearchCriteria.Value.PublishedVersion,
                    MaxLength = 10
                };
                MVCViewElementNodeIdentifier __NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishedVersion);
                __NodeIdentifier.Name = "txtPublishedVersion";
                // Links the PublishedVersion node to its identifier name "txtPublishedVersion".
                Model.SearchCriteria.Value.PublishedVersion.NodeId = __NodeIdentifier;
                __NodeIdentifier.Label = new StringValueWrapper(@"Published Version");
                MVCViewNamedElement __LabelElement = new MVCViewLabel(@"Community.Administration.TermsOfUseManagement.txtPublishedVersion")
                {
                    Id = @"PublishedVersionLabel",
                    Controller = this,
                    Text = __NodeIdentifier.Label
                };
                _txtPublishedVersion.AssociatedLabel = ((MVCViewLabel)(__LabelElement));
                ViewData["txtPublishedVersion"] = _txtPublishedVersion;
            }
        }
        /// <summary>
        /// This method initializes element  'PublicationDateFrom', if it's not already available.
        /// </summary>
        public virtual void InitializePublicationDateFromElement()
        {
            // Builds the lower bound date box for the publication date search.
            if ((_dtmbPublicationDateFrom == null))
            {
                // Unlike the text boxes, the shared wrapper here carries "Publication Date", so
                // HelpText and Title both show that text.
                StringValueWrapper __Wrapper = new StringValueWrapper(@"Publication Date");
                // No MaxLength is set on the date box; its value comes from the
                // PublicationDateFrom node.
                this._dtmbPublicationDateFrom = new MVCViewDateTimeBox(@"Community.Administration.TermsOfUseManagement.dtmbPublicationDateFrom")
                {
                    Controller = this,
                    Id = "dtmbPublicationDateFrom",
                    Name = "dtmbPublicationDateFrom",
                    ValueNode = () => Model.SearchCriteria.Value.PublicationDateFrom,
                    HelpText = __Wrapper,
                    Title = __Wrapper,
                    Value = Model.SearchCriteria.Value.PublicationDateFrom
                };
                // This runs after construction because ValidateWorkingHours receives the finished
                // element and the key "Model_SearchCriteria_PublicationDateFrom"; its bool result
                // is wrapped and assigned to the element.
                this._dtmbPublicationDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbPublicationDateFrom, "Model_SearchCriteria_PublicationDateFrom"));
                MVCViewElementNodeIdentifier __NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublicationDateFrom);
                __NodeIdentifier.Name = "dtmbPublicationDateFrom";
                Model.SearchCriteria.Value.PublicationDateFrom.NodeId = __NodeIdentifier;
                // The label repeats the help text but is a separate wrapper instance from
                // __Wrapper.
                __NodeIdentifier.Label = new StringValueWrapper(@"Publication Date");
                MVCViewNamedElement __LabelElement = new MVCViewLabel(@"Community.Administration.TermsOfUseManagement.dtmbPublicationDateFrom")
                {
                    Id = @"PublicationDateFromLabel",
                    Controller = this,
                    Text = __NodeIdentifier.Label
                };
                // Attaches the label before publishing, so the ViewData entry already carries its
                // label.
                _dtmbPublicationDateFrom.AssociatedLabel = ((MVCViewLabel)(__LabelElement));
                // Publishes the date box under "dtmbPublicationDateFrom", matching its Id.
                ViewData["dtmbPublicationDateFrom"] = _dtmbPublicationDateFrom;
            }
        }
    }
}

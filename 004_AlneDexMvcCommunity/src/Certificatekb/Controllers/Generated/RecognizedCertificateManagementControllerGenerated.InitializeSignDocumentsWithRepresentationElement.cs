/*
 * Lazily builds four search-form input controls and publishes each into ViewData for the view to
 * render. Two are drop-down selects whose options come from Model.BooleanTypes and whose selection
 * follows a nullable value in Model.SearchCriteria.Value. The other two are date-time boxes whose
 * working-hours flag is worked out once, at setup. Each initializer takes the same path: skip if
 * its backing field is set, build the element bound to a criteria value node, store it, tag that
 * node with an identifier holding the element name and label, attach a label element, then
 * register the element in ViewData under its Id.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Security.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;
using System;
using System.Linq;
using System.Resources;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
    {
        /// <summary>
        /// Builds the select for SignDocumentsWithRepresentation at most once per controller
        /// instance. Model.SearchCriteria.Value.SignDocumentsWithRepresentation must be non-null by
        /// the time this runs: its NodeId is written directly during setup, while the ValueNode
        /// lambda only reads it later.
        /// </summary>
        public virtual void InitializeSignDocumentsWithRepresentationElement()
        {
            // The null check makes repeated calls a no-op, so the element, its ViewData entry and
            // the node identifier are each created only once.
            if ((_selSignDocumentsWithRepresentation == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper l_hintBoxHelperText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateManagementControllerGenerated l_controller = this;
                // ValueNode is a lambda, so the select reads the current criteria node whenever it
                // is asked rather than a copy taken here. The ItemCreator turns each entry of
                // Model.BooleanTypes into an option. For an item whose value prints as N with
                // integer value k, the option gets the key "CommonLibrary.Common.BooleanType.N",
                // the text "N" and the posted value "k". An option is marked selected only when
                // the criteria value HasValue and equals that item's value, so a null criterion
                // leaves every option unselected. Every item must carry a value, because the cast
                // reads Nullable.Value.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect l_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selSignDocumentsWithRepresentation")
                {
                    Controller = this,
                    Id = "selSignDocumentsWithRepresentation",
                    Name = "selSignDocumentsWithRepresentation",
                    ValueNode = (() => { return this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation; }),
                    HelpText = l_hintBoxHelperText,
                    Title = l_hintBoxHelperText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.AutoDetectOrientation,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BooleanTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract>>(this.Model.BooleanTypes, itemSignDocumentsWithRepresentation => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BooleanType." + itemSignDocumentsWithRepresentation.Value.ToString()) { Text = (IValueWrapper<System.String>)new StringValueWrapper(itemSignDocumentsWithRepresentation.Value.ToString()), Value = (IValueWrapper<System.String>)new StringValueWrapper(((System.Int32)itemSignDocumentsWithRepresentation.Value.Value).ToString()), Selected = this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.HasValue && this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value.Equals(itemSignDocumentsWithRepresentation.Value) }; })
                };
                // The field is set before the rest of the setup runs. Any later call therefore
                // sees a non-null field and returns early.
                _selSignDocumentsWithRepresentation = l_element;
                // The option keys above are built from this same
                // "CommonLibrary.Common.BooleanType" prefix. InitializeDataEncryptionElement
                // registers the same code, which is why AddIfNew is used here rather than a plain
                // add.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier l_elementIdentifier = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier);
                // The identifier wraps the same criteria value node that ValueNode returns. Its
                // Name matches the element's Id and Name, which ties the model node to this
                // control.
                l_elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation);
                l_elementIdentifier.Name = "selSignDocumentsWithRepresentation";
                // Writing NodeId onto the criteria value links the model node back to its view
                // element, and it fails if SearchCriteria.Value or this property is null.
                this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.NodeId = l_elementIdentifier;
                // The label text is a fixed string rather than a screen-code lookup. The same
                // wrapper instance then becomes the text of the label element created next.
                l_elementIdentifier.Label = (IValueWrapper<System.String>)new StringValueWrapper("Sign Representative Documents");
                // The label shares the select's screen-code key but has its own Id,
                // "SignDocumentsWithRepresentationLabel". It is attached to the select as its
                // AssociatedLabel so the two can be rendered as a pair.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel LabSignDocumentsWithRepresentation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selSignDocumentsWithRepresentation")
                {
                    Id = "SignDocumentsWithRepresentationLabel",
                    Controller = this,
                    Text = l_elementIdentifier.Label
                }; _selSignDocumentsWithRepresentation.AssociatedLabel = LabSignDocumentsWithRepresentation;
                // The ViewData key equals the element's Id, and the view looks the control up by
                // this name.
                ViewData["selSignDocumentsWithRepresentation"] = _selSignDocumentsWithRepresentation;
            }
        }

        /// <summary>
        /// Same pattern as the previous select, bound to SearchCriteria.Value.DataEncryption, with
        /// options again drawn from Model.BooleanTypes.
        /// </summary>
        public virtual void InitializeDataEncryptionElement()
        {
            if ((_selDataEncryption == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper l_hintBoxHelperText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateManagementControllerGenerated l_controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect l_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selDataEncryption")
                {
                    Controller = this,
                    Id = "selDataEncryption",
                    Name = "selDataEncryption",
                    ValueNode = (() => { return this.Model.SearchCriteria.Value.DataEncryption; }),
                    HelpText = l_hintBoxHelperText,
                    Title = l_hintBoxHelperText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.AutoDetectOrientation,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.BooleanTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract>>(this.Model.BooleanTypes, itemDataEncryption => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.BooleanType." + itemDataEncryption.Value.ToString()) { Text = (IValueWrapper<System.String>)new StringValueWrapper(itemDataEncryption.Value.ToString()), Value = (IValueWrapper<System.String>)new StringValueWrapper(((System.Int32)itemDataEncryption.Value.Value).ToString()), Selected = this.Model.SearchCriteria.Value.DataEncryption.HasValue && this.Model.SearchCriteria.Value.DataEncryption.Value.Equals(itemDataEncryption.Value) }; })
                };
                _selDataEncryption = l_element;
                // Registers the same BooleanType screen code as the other select, so either
                // initializer can run first.
                base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier l_elementIdentifier = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier);
                l_elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DataEncryption);
                l_elementIdentifier.Name = "selDataEncryption";
                this.Model.SearchCriteria.Value.DataEncryption.NodeId = l_elementIdentifier;
                // The label comes from a fixed string, and the same wrapper is reused as the text
                // of the label element below.
                l_elementIdentifier.Label = (IValueWrapper<System.String>)new StringValueWrapper("Encrypt/Decrypt Data");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel LabDataEncryption = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selDataEncryption")
                {
                    Id = "DataEncryptionLabel",
                    Controller = this,
                    Text = l_elementIdentifier.Label
                }; _selDataEncryption.AssociatedLabel = LabDataEncryption;
                // Published under "selDataEncryption", matching the element's Id and Name.
                ViewData["selDataEncryption"] = _selDataEncryption;
            }
        }

        /// <summary>
        /// Builds the lower-bound date box for the last-change-date search range, bound to
        /// SearchCriteria.Value.LastChangeDateFrom. Unlike the selects, this box has a non-empty
        /// help text and title.
        /// </summary>
        public virtual void InitializeLastChangeDateFromElement()
        {
            if ((_dtmbLastChangeDateFrom == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper l_hintBoxHelperText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Change Date from");
                AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateManagementControllerGenerated l_controller = this;
                // Value is assigned the criteria node as it stands at construction. ValueNode, by
                // contrast, re-reads the model through its lambda each time it is called.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox l_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Certificatekb.RecognizedCertificateManagement.dtmbLastChangeDateFrom")
                {
                    Controller = this,
                    Id = "dtmbLastChangeDateFrom",
                    Name = "dtmbLastChangeDateFrom",
                    ValueNode = (() => { return this.Model.SearchCriteria.Value.LastChangeDateFrom; }),
                    HelpText = l_hintBoxHelperText,
                    Title = l_hintBoxHelperText,
                    Value = this.Model.SearchCriteria.Value.LastChangeDateFrom
                };
                _dtmbLastChangeDateFrom = l_element;
                // ValidateWorkingHours is called once, with the element and the key
                // "Model_SearchCriteria_LastChangeDateFrom". Its result is stored in a
                // BooleanValueWrapper, so the flag stays as computed here and does not change if
                // the model changes later.
                _dtmbLastChangeDateFrom.ValidateWorkingHours = (new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLastChangeDateFrom, "Model_SearchCriteria_LastChangeDateFrom")));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier l_elementIdentifier = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier);
                l_elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.LastChangeDateFrom);
                l_elementIdentifier.Name = "dtmbLastChangeDateFrom";
                this.Model.SearchCriteria.Value.LastChangeDateFrom.NodeId = l_elementIdentifier;
                // The label repeats the help text string and is shared by reference with the label
                // element below.
                l_elementIdentifier.Label = (IValueWrapper<System.String>)new StringValueWrapper("Last Change Date from");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel LabLastChangeDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.dtmbLastChangeDateFrom")
                {
                    Id = "LastChangeDateFromLabel",
                    Controller = this,
                    Text = l_elementIdentifier.Label
                }; _dtmbLastChangeDateFrom.AssociatedLabel = LabLastChangeDateFrom;
                ViewData["dtmbLastChangeDateFrom"] = _dtmbLastChangeDateFrom;
            }
        }

        /// <summary>
        /// Builds the upper-bound date box of the range, bound to
        /// SearchCriteria.Value.LastChangeDateTo. It is set up the same way as the lower bound.
        /// </summary>
        public virtual void InitializeLastChangeDateToElement()
        {
            if ((_dtmbLastChangeDateTo == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper l_hintBoxHelperText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Change Date to");
                AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateManagementControllerGenerated l_controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox l_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Certificatekb.RecognizedCertificateManagement.dtmbLastChangeDateTo")
                {
                    Controller = this,
                    Id = "dtmbLastChangeDateTo",
                    Name = "dtmbLastChangeDateTo",
                    ValueNode = (() => { return this.Model.SearchCriteria.Value.LastChangeDateTo; }),
                    HelpText = l_hintBoxHelperText,
                    Title = l_hintBoxHelperText,
                    Value = this.Model.SearchCriteria.Value.LastChangeDateTo
                };
                _dtmbLastChangeDateTo = l_element;
                // Working-hours validation is computed once, here, under the key
                // "Model_SearchCriteria_LastChangeDateTo", and it is fixed in a
                // BooleanValueWrapper.
                _dtmbLastChangeDateTo.ValidateWorkingHours = (new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLastChangeDateTo, "Model_SearchCriteria_LastChangeDateTo")));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier l_elementIdentifier = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier);
                l_elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.LastChangeDateTo);
                l_elementIdentifier.Name = "dtmbLastChangeDateTo";
                // NodeId is written directly onto LastChangeDateTo, so that criteria value must
                // already exist before this initializer is called.
                this.Model.SearchCriteria.Value.LastChangeDateTo.NodeId = l_elementIdentifier;
                l_elementIdentifier.Label = (IValueWrapper<System.String>)new StringValueWrapper("Last Change Date to");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel LabLastChangeDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.dtmbLastChangeDateTo")
                {
                    Id = "LastChangeDateToLabel",
                    Controller = this,
                    Text = l_elementIdentifier.Label
                }; _dtmbLastChangeDateTo.AssociatedLabel = LabLastChangeDateTo;
                // Registered under "dtmbLastChangeDateTo". Together with "dtmbLastChangeDateFrom",
                // this gives the view both ends of the date range.
                ViewData["dtmbLastChangeDateTo"] = _dtmbLastChangeDateTo;
            }
        }
    }
}

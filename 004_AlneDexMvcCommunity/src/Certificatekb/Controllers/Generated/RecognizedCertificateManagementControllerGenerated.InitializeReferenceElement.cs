/*
 * Builds the view elements for four search fields of a recognized-certificate management screen:
 * text boxes for reference and name, and drop-down selects for certificate type and a boolean
 * company-accreditation flag. Each method builds its element only while the backing field is still
 * null, so calling it again does nothing. Each one reads and binds to Model.SearchCriteria.Value,
 * gives the model value a node identifier under the element's name, attaches a label, and stores
 * the element in ViewData under that same name. The model and its search criteria must therefore
 * be set before any of these methods is first called.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {

        /// <summary>
        /// Initializes a Reference Element with common initialization for all Actions
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // The null check makes the method idempotent; on a repeat call the model is not read
            // at all, so later changes to SearchCriteria are not picked up by Value.
            if (this._txtReference == null)
            {
                // One empty wrapper serves as both help text and title, so the element has no
                // tooltip text of its own.
                var helpTextVal = new StringValueWrapper(String.Empty);
                var self = this;
                // ValueNode is a lambda that reads the model again each time it is invoked,
                // whereas Value takes the Reference node as it is at construction time.
                this._txtReference = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateManagement.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = () => this.Model.SearchCriteria.Value.Reference,
                    HelpText = helpTextVal,
                    Title = helpTextVal,
                    Value = this.Model.SearchCriteria.Value.Reference,
                    MaxLength = 100,
                };
                // The node identifier ties the model value to the element; its Name must match the
                // element's Id and Name so the value can be located by the same key.
                var selectNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Reference);
                selectNode.Name = "txtReference";
                // Assigning NodeId back onto the model value links the link in both directions.
                this.Model.SearchCriteria.Value.Reference.NodeId = selectNode;
                selectNode.Label = new StringValueWrapper("Reference");
                // The label takes its text from the node's label, so "Reference" is written only
                // once.
                var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.txtReference")
                {
                    Id = "ReferenceLabel", Controller = this, Text = selectNode.Label,
                };
                this._txtReference.AssociatedLabel = label;
                // The ViewData key is the same string as the element's Id and Name.
                this.ViewData["txtReference"] = this._txtReference;
            }
        }

        /// <summary>
        /// Initializes a Name Element with common initialization for all Actions
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Follows the same steps as the reference element, bound to the Name search value
            // instead.
            if (this._txtName == null)
            {
                var helpTextVal = new StringValueWrapper(String.Empty);
                var self = this;
                this._txtName = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => this.Model.SearchCriteria.Value.Name,
                    HelpText = helpTextVal,
                    Title = helpTextVal,
                    Value = this.Model.SearchCriteria.Value.Name,
                    MaxLength = 100,
                };
                var selectNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                selectNode.Name = "txtName";
                this.Model.SearchCriteria.Value.Name.NodeId = selectNode;
                selectNode.Label = new StringValueWrapper("Name");
                var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.txtName")
                {
                    Id = "NameLabel", Controller = this, Text = selectNode.Label,
                };
                this._txtName.AssociatedLabel = label;
                this.ViewData["txtName"] = this._txtName;
            }
        }

        /// <summary>
        /// Initializes a CertificateType Element with common initialization for all Actions
        /// </summary>
        public virtual void InitializeCertificateTypeElement()
        {
            // Same guard as the text boxes; the option list below is built from
            // Model.CertificateTypes, which must also be set.
            if (this._selCertificateType == null)
            {
                var helpTextVal = new StringValueWrapper(String.Empty);
                var self = this;
                // For each certificate type the option text is the enum value's ToString and the
                // option value is its integer form; for example, a member whose underlying value
                // is 3 yields the value "3". Each item must carry a value, because reading .Value
                // on an empty nullable throws. An option is marked selected only when the search
                // criterion has a value that equals the item's value, so an empty criterion leaves
                // every option unselected.
                this._selCertificateType = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selCertificateType")
                {
                    Controller = this,
                    Id = "selCertificateType",
                    Name = "selCertificateType",
                    ValueNode = () => this.Model.SearchCriteria.Value.CertificateType,
                    HelpText = helpTextVal,
                    Title = helpTextVal,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CertificateTypeValueNode, CertificateTypeDataContract?>(this.Model.CertificateTypes, itemCertificateType => new MVCViewOption("Community.Certificatekb.CertificateType." + itemCertificateType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemCertificateType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemCertificateType.Value.Value).ToString()),
                        Selected = this.Model.SearchCriteria.Value.CertificateType.HasValue == true && self.Model.SearchCriteria.Value.CertificateType.Value.Equals(itemCertificateType.Value),
                    }),
                };
                // Registers the prefix shared by every option's screen code built above, so the
                // certificate-type codes are part of the screen's included codes.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.CertificateType");
                var selectNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CertificateType);
                selectNode.Name = "selCertificateType";
                this.Model.SearchCriteria.Value.CertificateType.NodeId = selectNode;
                // The label text "Certificate Type" is set here in code rather than derived from
                // the element name.
                selectNode.Label = new StringValueWrapper("Certificate Type");
                var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selCertificateType")
                {
                    Id = "CertificateTypeLabel", Controller = this, Text = selectNode.Label,
                };
                this._selCertificateType.AssociatedLabel = label;
                this.ViewData["selCertificateType"] = this._selCertificateType;
            }
        }

        /// <summary>
        /// Initializes a RegisterCompany Element with common initialization for all Actions
        /// </summary>
        public virtual void InitializeRegisterCompanyElement()
        {
            // Guard as above; the options come from Model.BooleanTypes rather than a
            // certificate-specific list.
            if (this._selRegisterCompany == null)
            {
                var helpTextVal = new StringValueWrapper(String.Empty);
                var self = this;
                // Options use the common-library boolean type, so their screen codes start with
                // "CommonLibrary.Common.BooleanType." instead of this screen's prefix; text,
                // integer value and selection follow the same rules as the certificate-type
                // select.
                this._selRegisterCompany = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selRegisterCompany")
                {
                    Controller = this,
                    Id = "selRegisterCompany",
                    Name = "selRegisterCompany",
                    ValueNode = () => this.Model.SearchCriteria.Value.RegisterCompany,
                    HelpText = helpTextVal,
                    Title = helpTextVal,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?>(this.Model.BooleanTypes, itemRegisterCompany => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemRegisterCompany.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemRegisterCompany.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemRegisterCompany.Value.Value).ToString()),
                        Selected = this.Model.SearchCriteria.Value.RegisterCompany.HasValue == true && self.Model.SearchCriteria.Value.RegisterCompany.Value.Equals(itemRegisterCompany.Value),
                    }),
                };
                // Adds the boolean-type code prefix that the options above use, which differs from
                // this screen's own prefix.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
                var selectNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.RegisterCompany);
                selectNode.Name = "selRegisterCompany";
                this.Model.SearchCriteria.Value.RegisterCompany.NodeId = selectNode;
                // The visible label is "Company Accreditation" even though the element, field and
                // ViewData key are named RegisterCompany.
                selectNode.Label = new StringValueWrapper("Company Accreditation");
                var label = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selRegisterCompany")
                {
                    Id = "RegisterCompanyLabel", Controller = this, Text = selectNode.Label,
                };
                this._selRegisterCompany.AssociatedLabel = label;
                // Stored under "selRegisterCompany", matching the element's Id and the node
                // identifier's Name.
                this.ViewData["selRegisterCompany"] = this._selRegisterCompany;
            }
        }
    }
}

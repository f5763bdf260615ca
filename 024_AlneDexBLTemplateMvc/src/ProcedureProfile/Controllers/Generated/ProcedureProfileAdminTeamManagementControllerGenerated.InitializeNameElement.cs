/*
 * Builds, on first request only, four search-criteria input elements of the team management
 * controller: text boxes for Name, Description and Reference, and a select for
 * ProcedureUniqueName. Each method follows the same steps: it creates the element, binds it to its
 * node under this.Model.SearchCriteria.Value, caches it in its backing field, and writes a node
 * identifier back onto that model node. It then attaches a label and publishes the element in
 * ViewData under its id. The model and its SearchCriteria.Value must be set before any of these
 * methods runs, because every step dereferences them.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;


    /// <summary>
    /// BusinessLine.ProcedureProfile.Controllers.Generated._ProcedureProfileAdminTeamManagementControllerGenerated
    /// </summary>
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel>
    {

        /// <summary>
        /// This method initializes the view element Name (txtName).
        ///  txtName - AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryParametersModelGenerated :: this.Model.SearchCriteria.Value.Name
        /// 
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // The null check makes repeat calls no-ops, so the element, its node identifier and
            // its ViewData entry are created once per controller instance.
            if (this._txtName == null)
            {
                // initialize a new view element
                StringValueWrapper f_aValue = new StringValueWrapper("");
                // The sentence code passed here is reused unchanged for the label below, so the
                // element and its label share one key.
                var wViewElement = new MVCViewTextBox(sentenceCode: "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtName");
                wViewElement.Controller = this;
                wViewElement.Id = "txtName";
                wViewElement.Name = "txtName";
                // ValueNode re-reads the model path each time it is invoked, so it follows a later
                // replacement of SearchCriteria, while Value below is assigned only once, here.
                wViewElement.ValueNode = () => { return this.Model.SearchCriteria.Value.Name; };
                // The one empty wrapper f_aValue is given to both HelpText and Title.
                wViewElement.HelpText = f_aValue;
                wViewElement.Title = f_aValue;
                // This takes whatever the model holds at this moment; later changes reach the
                // element only through ValueNode.
                wViewElement.Value = this.Model.SearchCriteria.Value.Name;
                wViewElement.MaxLength = 100;
                MVCViewLabel f_rLabel0;
                // The field is assigned before the node identifier and label are built, and the
                // cast and ViewData steps below read the element back through this field.
                this._txtName = wViewElement;
                MVCViewElementNodeIdentifier f_rNodeIdentifier = null;
                // The identifier wraps the same model node the element is bound to, and its Name
                // repeats the element id "txtName".
                f_rNodeIdentifier = new MVCViewElementNodeIdentifier(node: this.Model.SearchCriteria.Value.Name);
                f_rNodeIdentifier.Name = "txtName";
                // Storing the identifier on the model node links the node back to this view
                // element by name.
                this.Model.SearchCriteria.Value.Name.NodeId = f_rNodeIdentifier;
                f_rNodeIdentifier.Label = new StringValueWrapper("Name");
                // The label gets its own id, "NameLabel", which differs from the element id
                // "txtName", so the two can coexist on one page.
                f_rLabel0 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtName");
                f_rLabel0.Id = "NameLabel";
                f_rLabel0.Controller = this;
                // The label's Text is the identifier's Label object "Name", not a separate copy of
                // the string.
                f_rLabel0.Text = f_rNodeIdentifier.Label;
                (this._txtName as MVCViewInputBase).AssociatedLabel = f_rLabel0;
                // The ViewData key is exactly the element id, so the view can look the element up
                // as "txtName".
                this.ViewData["txtName"] = this._txtName;
            }
        }


        /// <summary>
        /// This method initializes the view element Description (txtDescription).
        ///  txtDescription - AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryParametersModelGenerated :: this.Model.SearchCriteria.Value.Description
        /// 
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // The guard works like the Name guard, but on _txtDescription, so this method creates
            // its element independently of the other three.
            if (this._txtDescription == null)
            {
                // initialize a new view element
                StringValueWrapper f_aValue = new StringValueWrapper("");
                var wViewElement = new MVCViewTextBox(sentenceCode: "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtDescription");
                wViewElement.Controller = this;
                wViewElement.Id = "txtDescription";
                wViewElement.Name = "txtDescription";
                // The lambda reads SearchCriteria.Value.Description on each call, not a node
                // captured when the method ran.
                wViewElement.ValueNode = () => { return this.Model.SearchCriteria.Value.Description; };
                wViewElement.HelpText = f_aValue;
                wViewElement.Title = f_aValue;
                wViewElement.Value = this.Model.SearchCriteria.Value.Description;
                wViewElement.MaxLength = 100;
                MVCViewLabel f_rLabel0;
                this._txtDescription = wViewElement;
                MVCViewElementNodeIdentifier f_rNodeIdentifier = null;
                f_rNodeIdentifier = new MVCViewElementNodeIdentifier(node: this.Model.SearchCriteria.Value.Description);
                f_rNodeIdentifier.Name = "txtDescription";
                // The Description node now carries an identifier named "txtDescription" with the
                // label text "Description".
                this.Model.SearchCriteria.Value.Description.NodeId = f_rNodeIdentifier;
                f_rNodeIdentifier.Label = new StringValueWrapper("Description");
                f_rLabel0 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtDescription");
                f_rLabel0.Id = "DescriptionLabel";
                f_rLabel0.Controller = this;
                f_rLabel0.Text = f_rNodeIdentifier.Label;
                (this._txtDescription as MVCViewInputBase).AssociatedLabel = f_rLabel0;
                // The element is published as "txtDescription", with its label reachable through
                // AssociatedLabel as "DescriptionLabel".
                this.ViewData["txtDescription"] = this._txtDescription;
            }
        }


        /// <summary>
        /// This method initializes the view element Reference (txtReference).
        ///  txtReference - AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryParametersModelGenerated :: this.Model.SearchCriteria.Value.Reference
        /// 
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // The guard is on _txtReference; with it set, nothing below runs and the existing
            // ViewData entry is left as it is.
            if (this._txtReference == null)
            {
                // initialize a new view element
                StringValueWrapper f_aValue = new StringValueWrapper("");
                var wViewElement = new MVCViewTextBox(sentenceCode: "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtReference");
                wViewElement.Controller = this;
                wViewElement.Id = "txtReference";
                wViewElement.Name = "txtReference";
                wViewElement.ValueNode = () => { return this.Model.SearchCriteria.Value.Reference; };
                wViewElement.HelpText = f_aValue;
                wViewElement.Title = f_aValue;
                wViewElement.Value = this.Model.SearchCriteria.Value.Reference;
                // All three text boxes use the same limit of 100 characters.
                wViewElement.MaxLength = 100;
                MVCViewLabel f_rLabel0;
                this._txtReference = wViewElement;
                MVCViewElementNodeIdentifier f_rNodeIdentifier = null;
                f_rNodeIdentifier = new MVCViewElementNodeIdentifier(node: this.Model.SearchCriteria.Value.Reference);
                f_rNodeIdentifier.Name = "txtReference";
                this.Model.SearchCriteria.Value.Reference.NodeId = f_rNodeIdentifier;
                f_rNodeIdentifier.Label = new StringValueWrapper("Reference");
                f_rLabel0 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtReference");
                f_rLabel0.Id = "ReferenceLabel";
                f_rLabel0.Controller = this;
                f_rLabel0.Text = f_rNodeIdentifier.Label;
                (this._txtReference as MVCViewInputBase).AssociatedLabel = f_rLabel0;
                // The Reference element is published under "txtReference", matching its Id and
                // Name.
                this.ViewData["txtReference"] = this._txtReference;
            }
        }


        /// <summary>
        /// This method initializes the view element ProcedureUniqueName (selProcedureUniqueName).
        ///  selProcedureUniqueName - AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryParametersModelGenerated :: this.Model.SearchCriteria.Value.ProcedureUniqueName
        /// 
        /// </summary>
        public virtual void InitializeProcedureUniqueNameElement()
        {
            // The select follows the same steps as the text boxes, but it sets no Value or
            // MaxLength and instead supplies a source for its options.
            if (this._selProcedureUniqueName == null)
            {
                // initialize a new view element
                StringValueWrapper f_aValue = new StringValueWrapper("");
                // The select reuses the pattern of its sentence code for its label, as the text
                // boxes do.
                var wViewElement = new MVCViewSelect(sentenceCode: "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.selProcedureUniqueName");
                wViewElement.Controller = this;
                wViewElement.Id = "selProcedureUniqueName";
                wViewElement.Name = "selProcedureUniqueName";
                wViewElement.ValueNode = () => { return this.Model.SearchCriteria.Value.ProcedureUniqueName; };
                wViewElement.HelpText = f_aValue;
                wViewElement.Title = f_aValue;
                // The select turns off LoadMSDropdownScript and uses the default drop-down
                // orientation.
                wViewElement.LoadMSDropdownScript = false;
                wViewElement.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // Options come from this.Model.ProcedureProfileCatalogs. The lambda maps one
                // catalog value node to one option, with the option's Text from its Label and its
                // Value from its UniqueName.
                wViewElement.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>(
                                this.Model.ProcedureProfileCatalogs,
                                new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>((item) => 
                    {
                        // The (string) cast on null picks the string-parameter constructor
                        // overload. An option is Selected only when the criterion has a value
                        // equal to the item's UniqueName.Value; for example, with criterion "A"
                        // and catalogs "A" and "B", only the "A" option is selected, and with no
                        // criterion value none is.
                        return new MVCViewOption((string)null)
                        {
                            Text = item.Value.Label,
                            Value = item.Value.UniqueName,
                            Selected = this.Model.SearchCriteria.Value.ProcedureUniqueName.HasValue 
                                                   && this.Model.SearchCriteria.Value.ProcedureUniqueName.Value.Equals(item.Value.UniqueName.Value),
                        } ;                        
                    }));
                MVCViewLabel f_rLabel0;
                // The element is cached before the label is built, and the MVCViewInputBase cast
                // below then reads it back from this field.
                this._selProcedureUniqueName = wViewElement;
                MVCViewElementNodeIdentifier f_rNodeIdentifier = null;
                f_rNodeIdentifier = new MVCViewElementNodeIdentifier(node: this.Model.SearchCriteria.Value.ProcedureUniqueName);
                f_rNodeIdentifier.Name = "selProcedureUniqueName";
                // The ProcedureUniqueName node gets an identifier whose Name is the select id
                // "selProcedureUniqueName" and whose label text is "ProcedureUniqueName".
                this.Model.SearchCriteria.Value.ProcedureUniqueName.NodeId = f_rNodeIdentifier;
                f_rNodeIdentifier.Label = new StringValueWrapper("ProcedureUniqueName");
                f_rLabel0 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.selProcedureUniqueName");
                f_rLabel0.Id = "ProcedureUniqueNameLabel";
                f_rLabel0.Controller = this;
                f_rLabel0.Text = f_rNodeIdentifier.Label;
                (this._selProcedureUniqueName as MVCViewInputBase).AssociatedLabel = f_rLabel0;
                // The key "selProcedureUniqueName" matches the element id, as it does for the
                // three text boxes.
                this.ViewData["selProcedureUniqueName"] = this._selProcedureUniqueName;
            }
        }
    }
}

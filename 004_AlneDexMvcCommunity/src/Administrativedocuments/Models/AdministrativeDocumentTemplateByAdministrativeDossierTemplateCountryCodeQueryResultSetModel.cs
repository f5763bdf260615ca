/*
 * Extends the generated row model with three extra names for existing nodes: Id and
 * AdministrativeDocumentTemplateId read the DocumentTemplateId property, and
 * DocumentTemplateCountryCode reads the DocumentTemplateCode property. Each alias returns the node
 * object itself, not a copy, so a value set through one name is seen through the other names and
 * counted once by the base IsDirty check. The value node class wraps one such row and forwards a
 * subset of its members by reading Value on every access. The two collection classes add nothing
 * to their generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	/// <summary>
    /// AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel data object.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated
    {
        // The names part 024's request attestation documents give the template's id and code.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get { return DocumentTemplateId; } }
        /// <summary>
        /// Same node object as Id. Both go through the virtual DocumentTemplateId property, so an
        /// override of that getter changes what both aliases return.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AdministrativeDocumentTemplateId { get { return DocumentTemplateId; } }
        /// <summary>
        /// Returns the DocumentTemplateCode node itself, not a new string node. Editing it here
        /// edits the template code. The row's separate CountryCode member is not read by this
        /// property.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentTemplateCountryCode { get { return DocumentTemplateCode; } }
    }
    
    /// <summary>
    /// Value node for the	 AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated
    {
    	/// <summary>
    	/// Calls the base's parameterless constructor and passes no row, so the forwarding getters
    	/// below have no row to read until one is supplied.
    	/// </summary>
    	public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Hands the row to the base constructor. Every forwarding getter below later reaches this
        /// row through Value.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel value) : base(value)
        {
        }

        // The row's members as part 024's request attestation documents read them on the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentTemplateCode { get { return Value.DocumentTemplateCode; } }
        /// <summary>
        /// Each getter reads Value on every call and returns the row's own node, so it always
        /// reflects whichever row the node holds at that moment.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DocumentTemplateSelected { get { return Value.DocumentTemplateSelected; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RequestAttestationId { get { return Value.RequestAttestationId; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PeriodLabel { get { return Value.PeriodLabel; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DeliveredOnAward { get { return Value.DeliveredOnAward; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SubmissionAlsoInPaper { get { return Value.SubmissionAlsoInPaper; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdditionalInformation { get { return Value.AdditionalInformation; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelectable { get { return Value.IsSelectable; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AlreadyDefinedPeriodicity { get { return Value.AlreadyDefinedPeriodicity; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode OrderNumber { get { return Value.OrderNumber; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AddedOnAmendment { get { return Value.AddedOnAmendment; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RemovedOnAmendment { get { return Value.RemovedOnAmendment; } }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ChangedOnAmendment { get { return Value.ChangedOnAmendment; } }
    }
    
    /// <summary>
    /// Collection node for the	AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollection : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollectionGenerated 
    {
    }

    /// <summary>
    /// Collection / Value node for the	AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode	: AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated	 
    {
    }	
}

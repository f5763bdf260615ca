/*
 * Concrete, serializable forms of the generated bulk-action model types: the model, its value-node
 * wrapper, two collection types and a validator. Each class adds nothing beyond constructors that
 * forward to the matching abstract base in the Generated namespace. The generated model
 * constructor creates the validator declared here, so the bases depend on these concrete types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Models { 
	[Serializable]
	public class RecognizedCertificateManagementBulkActionModel : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementBulkActionModelGenerated
	{
        /// <summary>
        /// Either argument may be null; the base stores them as given, and its getters later fall
        /// back to Activate and Default.
        /// </summary>
        public RecognizedCertificateManagementBulkActionModel(RecognizedCertificateManagementBulkActionInitActionEnum? initAction, RecognizedCertificateManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective){}

	}

	[Serializable]
	public class RecognizedCertificateManagementBulkActionModelValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementBulkActionModelValueNodeGenerated
	{
	    public RecognizedCertificateManagementBulkActionModelValueNode() : base() {}
	    /// <summary>
	    /// Wraps an existing model instance through the generic value-node base.
	    /// </summary>
	    public RecognizedCertificateManagementBulkActionModelValueNode(RecognizedCertificateManagementBulkActionModel value) : base(value) {}

	}

	[Serializable]
	public class RecognizedCertificateManagementBulkActionModelCollection : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementBulkActionModelCollectionGenerated
	{
	    public RecognizedCertificateManagementBulkActionModelCollection() { }
	}

	[Serializable]
	public class RecognizedCertificateManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
	    public RecognizedCertificateManagementBulkActionModelValueNodeCollectionValueNode() { }
	}

	/// <summary>
	/// Declares no rules of its own, so every model it checks passes.
	/// </summary>
	[Serializable]
	public class RecognizedCertificateManagementBulkActionModelValidator : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateManagementBulkActionModelValidatorGenerated
	{
	}
}

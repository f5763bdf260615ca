using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

//WARNING: POTENTIALY unsecure - make sure that the members are properly typed
//WARNING: POTENTIALY unsecure - make sure that the access to the serializable members has proper back-end checks
using AlneDex.AlriTo.Mvc.Financial.Models.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Models
{
	/// <summary>
	/// This is the model class that represents the state of a particular view which is instantiated when calling an
	/// instance view action.
	///
	/// Can contain any number of tree childnodes - any childnode attached to this node will be processed by the framework
	/// when creating/resolving modelui tree, validating, loading/saving the tree and so on, so be sure to add any attributes
	/// that you need to be communicated throughout your application to childnodes attached on this model - that's what the tree structure
	/// is meant to be used for.
	/// </summary>
	[Serializable]
	public class SalesContractIntegrationModel : SalesContractIntegrationModelGenerated
	{
		//WARNING: POTENTIALY unsecure - make sure that the members are properly typed
		//WARNING: POTENTIALY unsecure - make sure that the access to the serializable members has proper back-end checks
		public SalesContractIntegrationModel(SalesContractIntegrationInitActionEnum? initAction, SalesContractIntegrationPerspectiveEnum? initPerspective): base(initAction, initPerspective)
		{}
	}

	/// <summary>
	/// Wraps a whole model as a value node so it can sit inside another tree or collection.
	/// </summary>
	[Serializable]
	public class SalesContractIntegrationModelValueNode: SalesContractIntegrationModelValueNodeGenerated
	{
		/// <summary>
		/// The parameterless constructor leaves the wrapped model unset.
		/// </summary>
		public SalesContractIntegrationModelValueNode() : base() {}

		public SalesContractIntegrationModelValueNode(SalesContractIntegrationModel value): base(value){}
	}

	[Serializable]
	public class SalesContractIntegrationModelCollection: SalesContractIntegrationModelCollectionGenerated
	{
	}

	/// <summary>
	/// Collection of wrapped models; it adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class  SalesContractIntegrationModelValueNodeCollectionValueNode: SalesContractIntegrationModelValueNodeCollectionValueNodeGenerated{}
}

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// This class is generated its task is to ensure the validity of class
	/// <see cref="VortalTrustByCompanyCodesQueryParametersModel"/>.
	/// </summary>
	[Serializable]
	public abstract class VortalTrustByCompanyCodesQueryParametersModelValidatorGenerated : NodeValidator<VortalTrustByCompanyCodesQueryParametersModel>
	{
		/// <summary>
		/// No rule is checked here yet, so every parameters model passes validation whatever it
		/// holds.
		/// </summary>
		protected override bool OnValidate(VortalTrustByCompanyCodesQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}

		/// <summary>
		/// Protected so that only the concrete validator in the Models namespace can be created.
		/// </summary>
		protected VortalTrustByCompanyCodesQueryParametersModelValidatorGenerated()
		{ }
	}
	/// <summary>
	/// This is the generated base class of :
	/// <see cref="VortalTrustByCompanyCodesQueryParametersModelValueNode"/> and <see cref="VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNode"/>.
	/// It handles the value nodes, its task is to declare all the children of VortalTrustByCompanyCodesQueryParametersModelValueNode,
	/// create their instances and add them to it.
	/// </summary>
	[Serializable]
	public abstract class VortalTrustByCompanyCodesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VortalTrustByCompanyCodesQueryParametersModel>
	{
		/// <summary>
		/// Starts the node without a model value, so one must be supplied before the node is read.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing parameters model as this node's value.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelValueNodeGenerated(VortalTrustByCompanyCodesQueryParametersModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// This the is the generated counterpart of the collection class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.VortalTrustByCompanyCodesQueryParametersModelCollection"/>
	/// </summary>
	[Serializable]
	public abstract class VortalTrustByCompanyCodesQueryParametersModelCollectionGenerated : NodeBase<VortalTrustByCompanyCodesQueryParametersModel>
	{
		/// <summary>
		/// Protected so that collections are only created through the concrete collection class.
		/// </summary>
		protected VortalTrustByCompanyCodesQueryParametersModelCollectionGenerated()
		{ }
	}

	/// <summary>
	/// This the is the generated counterpart of the collection value node class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNode"/>
	/// </summary>
	[Serializable]
	public abstract class VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VortalTrustByCompanyCodesQueryParametersModelValueNode, VortalTrustByCompanyCodesQueryParametersModel>
	{
		/// <summary>
		/// Protected so that only the concrete collection value node is created, holding parameters
		/// model value nodes.
		/// </summary>
		protected VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{ }
	}
}

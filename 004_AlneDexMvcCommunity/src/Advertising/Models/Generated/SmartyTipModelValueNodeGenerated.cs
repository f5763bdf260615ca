/*
 * Abstract bases for holding SmartyTipModel instances inside the node tree: a value node that
 * wraps one model, a plain node collection of models, and a collection value node whose items are
 * SmartyTipModelValueNode wrappers.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Collections;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	
	[Serializable]
	public abstract class SmartyTipModelValueNodeGenerated : MVCEntityModelValueNodeBase<SmartyTipModel>
	{
		public SmartyTipModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Wraps an existing model; the parameterless constructor leaves the base to decide the
		/// initial value.
		/// </summary>
		public SmartyTipModelValueNodeGenerated(SmartyTipModel value) : base(value)
		{}
	}

	[Serializable]
	public abstract class SmartyTipModelCollectionGenerated : NodeBase<SmartyTipModel>
	{
	}

	[Serializable]
	public abstract class SmartyTipModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SmartyTipModelValueNode, SmartyTipModel>
	{
	}
}

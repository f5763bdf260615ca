/*
 * Provides the abstract generated base classes that the concrete edit-model types derive from,
 * each binding a library base type to EAuctionRequestEditModel. The validator, value node,
 * collection and value-node collection are all marked serializable, and the concrete subclasses
 * supply the public constructors.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common.IDataTypes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.BOBInputParameters.COM;
using Fenlalio.ReferenceData.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc.Contracts.Entities;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
{
[Serializable]
public abstract class EAuctionRequestEditModelValidatorGenerated : NodeValidator<EAuctionRequestEditModel>
{
	/// <summary>
	/// Sets result to true and returns it without reading node, so every model passes validation, a
	/// null one included.
	/// </summary>
	protected override Boolean OnValidate(EAuctionRequestEditModel node)
	{
		var result = true;
		return result;
	}
}

[Serializable]
public abstract class EAuctionRequestEditModelValueNodeGenerated : MVCModelValueNodeBase<EAuctionRequestEditModel> 
{
	public EAuctionRequestEditModelValueNodeGenerated():base(){}
	public EAuctionRequestEditModelValueNodeGenerated(EAuctionRequestEditModel value):base(value){}
}

[Serializable]
public abstract class EAuctionRequestEditModelCollectionGenerated : NodeBase<EAuctionRequestEditModel>
{
	/// <summary>
	/// Creates a new empty instance of EAuctionRequestEditModelCollection
	/// </summary>
	protected EAuctionRequestEditModelCollectionGenerated()
	{
	}
}

/// <summary>
/// Typed by both the value node and the model, which ties the collection's items to
/// EAuctionRequestEditModelValueNode.
/// </summary>
[Serializable]
public abstract class EAuctionRequestEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EAuctionRequestEditModelValueNode, EAuctionRequestEditModel>
{}

}

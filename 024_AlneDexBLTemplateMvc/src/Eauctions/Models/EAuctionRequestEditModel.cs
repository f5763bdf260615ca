/*
 * Declares the concrete, serializable edit-model types for an auction request by deriving each one
 * from its generated base class and adding no state or logic of its own. Every constructor here
 * only forwards its arguments to the matching base constructor.
 */
using System;
using System.Collections.Concurrent;

using Fenlalio.CommonLibrary.Common.IDataTypes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;
using Fenlalio.CommonLibrary.StateMachine.Api;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
[Serializable]
public class EAuctionRequestEditModel : EAuctionRequestEditModelGenerated
{
	/// <summary>
	/// Both nullable arguments are passed unchanged to the base constructor.
	/// </summary>
	public EAuctionRequestEditModel(EAuctionRequestEditInitActionEnum? initAction, EAuctionRequestEditPerspectiveEnum? initPerspective)
		: base(initAction, initPerspective)
	{}
}

[Serializable]
public class EAuctionRequestEditModelValueNode : EAuctionRequestEditModelValueNodeGenerated
{
		public EAuctionRequestEditModelValueNode()
		: base()
	{}
		/// <summary>
		/// Unlike the parameterless overload, this one hands an existing model to the base so the
		/// node starts out wrapping it.
		/// </summary>
		public EAuctionRequestEditModelValueNode(EAuctionRequestEditModel value)
		: base(value)
	{}
}

[Serializable]
public class EAuctionRequestEditModelCollection : EAuctionRequestEditModelCollectionGenerated
{
	/// <summary>
	/// Creates a new empty instance of EAuctionRequestEditModelCollection
	/// </summary>
	public EAuctionRequestEditModelCollection() : base()
	{}
}

/// <summary>
/// Declares no members, so all of its behavior comes from the generated base.
/// </summary>
[Serializable]
public class EAuctionRequestEditModelValueNodeCollectionValueNode : EAuctionRequestEditModelValueNodeCollectionValueNodeGenerated
{
	}
}

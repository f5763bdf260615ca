namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System;
	using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	
	/// <summary>
	/// Unlike the rejection log model, this class defines no save, delete or load methods. It only
	/// takes the tracking, cloning and validation of its generated base.
	/// </summary>
	[Serializable]
    public class NegotiationRoundNoticeItemModel : NegotiationRoundNoticeItemModelGenerated
    {	
    }

    
    /// <summary>
    /// Instance of a NegotiationRoundNoticeItemModel node as a value
    /// </summary>
    [Serializable]
    public class NegotiationRoundNoticeItemModelValueNode : NegotiationRoundNoticeItemModelValueNodeGenerated
    {

        /// <summary>
        /// Initializes a new NegotiationRoundNoticeItemModelValueNode
        /// </summary>
        public NegotiationRoundNoticeItemModelValueNode() : base() { }
        
        /// <summary>
        /// Initializes a new NegotiationRoundNoticeItemModelValueNode that wraps the specified value
        /// </summary>
        public NegotiationRoundNoticeItemModelValueNode(NegotiationRoundNoticeItemModel value) : base(value) { }

    }
	

    /// <summary>
    /// Collection of NegotiationRoundNoticeItemModel
    /// </summary>
    [Serializable]
	public class NegotiationRoundNoticeItemModelCollection : NegotiationRoundNoticeItemModelCollectionGenerated
	{
    }

    /// <summary>
    /// NegotiationRoundNoticeItemModelValueNodeCollectionValueNode for a collection of NegotiationRoundNoticeItemModels
    /// </summary>
    [Serializable]
    public class NegotiationRoundNoticeItemModelValueNodeCollectionValueNode : NegotiationRoundNoticeItemModelValueNodeCollectionValueNodeGenerated
    {
    }

	/// <summary>
    /// Validator for the NegotiationRoundNoticeItem node
    /// </summary>
    [Serializable]
	public class NegotiationRoundNoticeItemModelValidator : NegotiationRoundNoticeItemModelValidatorGenerated
	{
	}
}

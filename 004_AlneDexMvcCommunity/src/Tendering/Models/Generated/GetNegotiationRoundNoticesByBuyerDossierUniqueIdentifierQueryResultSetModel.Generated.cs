/*
 * Generated bases for one row of a negotiation-round-notices query result: a model holding eight
 * typed value nodes, its validator, a single-value wrapper node and two collection bases. The
 * model constructor creates each node, registers it with AddChildNode and then attaches the
 * concrete validator. IsDirty later reads the same nodes through their backing fields. Each
 * abstract base is completed by a matching concrete class in the Models namespace, and the generic
 * arguments here name those concrete types directly.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using MvcModel = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;
	
	
	/// <summary>
	/// Abstract base for the row model; the concrete subclass adds only a constructor, so all state
	/// and behaviour of the row sit here.
	/// </summary>
	[Serializable()]
	public  abstract class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelGenerated : MvcModel
	{
		/// <summary>
		/// IsDirty reads these fields directly, so each must stay non-null after construction;
		/// replacing one through a setter changes which node IsDirty checks.
		/// </summary>
		private StringValueNode _uniqueIdentifier;		

        private StringValueNode _negotiationRequestUniqueIdentifier;		

        private Int32ValueNode _roundNumber;		

        private StringValueNode _reference;		

        private StringValueNode _notificationMessage;		

        private DateTimeValueNode _negotiationStartDate;		

        private DateTimeValueNode _negotiationEndDate;		

        private BooleanValueNode _limitRepliesToSmallCompanies;		
		
        /// <summary>
        /// The properties are virtual with protected setters, but IsDirty reads the fields, so an
        /// overriding getter does not change the dirty check.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
		{
			get
			{

			    return _uniqueIdentifier;			
			}
			protected set
			{
				_uniqueIdentifier = value;
			}
		}    

        public virtual StringValueNode NegotiationRequestUniqueIdentifier
		{
			get
			{

			    return _negotiationRequestUniqueIdentifier;			
			}
			protected set
			{
				_negotiationRequestUniqueIdentifier = value;
			}
		}    

        public virtual Int32ValueNode RoundNumber
		{
			get
			{

			    return _roundNumber;			
			}
			protected set
			{
				_roundNumber = value;
			}
		}    

        public virtual StringValueNode Reference
		{
			get
			{

			    return _reference;			
			}
			protected set
			{
				_reference = value;
			}
		}    

        public virtual StringValueNode NotificationMessage
		{
			get
			{

			    return _notificationMessage;			
			}
			protected set
			{
				_notificationMessage = value;
			}
		}    

        public virtual DateTimeValueNode NegotiationStartDate
		{
			get
			{

			    return _negotiationStartDate;			
			}
			protected set
			{
				_negotiationStartDate = value;
			}
		}    

        public virtual DateTimeValueNode NegotiationEndDate
		{
			get
			{

			    return _negotiationEndDate;			
			}
			protected set
			{
				_negotiationEndDate = value;
			}
		}    

        public virtual BooleanValueNode LimitRepliesToSmallCompanies
		{
			get
			{

			    return _limitRepliesToSmallCompanies;			
			}
			protected set
			{
				_limitRepliesToSmallCompanies = value;
			}
		}
		
		/// <summary>
		/// True when the base is dirty or any of the eight nodes is; || stops at the first dirty
		/// node, and a null field would throw NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return base.IsDirty || _uniqueIdentifier.IsDirty || _negotiationRequestUniqueIdentifier.IsDirty || _roundNumber.IsDirty || _reference.IsDirty || _notificationMessage.IsDirty || _negotiationStartDate.IsDirty || _negotiationEndDate.IsDirty || _limitRepliesToSmallCompanies.IsDirty ;
			}
		}
		
        /// <summary>
        /// Runs for every construction, subclasses included; since the setters are virtual, a
        /// derived override runs here before the derived constructor body. AddChildNode gets each
        /// node through the getter right after assignment.
        /// </summary>
        public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelGenerated()
		{		
		     UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);

            NegotiationRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(NegotiationRequestUniqueIdentifier);

            RoundNumber = new Int32ValueNode();
            AddChildNode(RoundNumber);

            Reference = new StringValueNode();
            AddChildNode(Reference);

            NotificationMessage = new StringValueNode();
            AddChildNode(NotificationMessage);

            NegotiationStartDate = new DateTimeValueNode();
            AddChildNode(NegotiationStartDate);

            NegotiationEndDate = new DateTimeValueNode();
            AddChildNode(NegotiationEndDate);

            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);


            // The validator is attached only after all eight nodes are registered, and each model
            // instance gets its own validator object.
            Validator = new GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValidator();
		}
		
	}
	 
	/// <summary>
	/// Validator base bound to the concrete model type; OnValidate at this level adds no rule of
	/// its own.
	/// </summary>
	[global::System.SerializableAttribute()]
	public  abstract class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>
	{
		protected GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValidatorGenerated()
		{
		}
		
		/// <summary>
		/// cumulativeResult starts true and nothing is combined into it, so this level accepts any
		/// node, null included, without reading it.
		/// </summary>
		protected override bool OnValidate(GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel node)
		{
			
		   bool cumulativeResult = true;
		   return cumulativeResult;
		}
	}
		
	/// <summary>
	/// Wraps one model instance as a value node; both constructors forward straight to
	/// MVCModelValueNodeBase.
	/// </summary>
	[Serializable()]
	public  abstract class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>
	{
		
		
		public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated() :
				base()
		{
		}
		
		public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel value):
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Collection base typed on NodeBase of the concrete model, with no members of its own.
	/// </summary>
	[Serializable()]
	public  abstract class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>
	{		
		
		
		protected GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelCollectionGenerated() 
		{
		}
	}
	
	/// <summary>
	/// Collection of wrapper nodes, parameterised by both the wrapper type and the model type it
	/// wraps.
	/// </summary>
	[Serializable()]
	public  abstract class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>
	{
		
		protected GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated() :
				base()
		{			
		}
	}
	
}

/*
 * Generated bases for one row of an originator-party query result: a model with three string value
 * nodes, its validator, a wrapper value node and two collection bases. The model constructor
 * creates and registers each node, then attaches the concrete validator; IsDirty combines the base
 * state with those three nodes. Each abstract base is finished by a same-named concrete class in
 * the Models namespace.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using MvcModel = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;
	
	
	[Serializable()]
	public  abstract class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelGenerated : MvcModel
	{
		/// <summary>
		/// IsDirty dereferences these three fields, so each must hold a node from construction
		/// onward.
		/// </summary>
		private StringValueNode _partyUniqueIdentifier;		

        private StringValueNode _partyName;		

        private StringValueNode _procedureProfileId;		
		
        /// <summary>
        /// Virtual with a protected setter; IsDirty reads the field, so overriding the getter
        /// leaves the dirty check unchanged.
        /// </summary>
        public virtual StringValueNode PartyUniqueIdentifier
		{
			get
			{

			    return _partyUniqueIdentifier;			
			}
			protected set
			{
				_partyUniqueIdentifier = value;
			}
		}    

        public virtual StringValueNode PartyName
		{
			get
			{

			    return _partyName;			
			}
			protected set
			{
				_partyName = value;
			}
		}    

        public virtual StringValueNode ProcedureProfileId
		{
			get
			{

			    return _procedureProfileId;			
			}
			protected set
			{
				_procedureProfileId = value;
			}
		}
		
		/// <summary>
		/// True when the base or any of the three nodes is dirty; evaluation stops at the first
		/// dirty one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return base.IsDirty || _partyUniqueIdentifier.IsDirty || _partyName.IsDirty || _procedureProfileId.IsDirty ;
			}
		}
		
        /// <summary>
        /// Each node is assigned, then passed to AddChildNode through its getter; the validator
        /// comes last, once all three are registered.
        /// </summary>
        public GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelGenerated()
		{		
		     PartyUniqueIdentifier = new StringValueNode();
            AddChildNode(PartyUniqueIdentifier);

            PartyName = new StringValueNode();
            AddChildNode(PartyName);

            ProcedureProfileId = new StringValueNode();
            AddChildNode(ProcedureProfileId);


            Validator = new GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValidator();
		}
		
	}
	 
	[global::System.SerializableAttribute()]
	public  abstract class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel>
	{
		protected GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated()
		{
		}
		
		/// <summary>
		/// Returns true without reading node, so validation at this level never fails, even for
		/// null.
		/// </summary>
		protected override bool OnValidate(GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel node)
		{
			
		   bool cumulativeResult = true;
		   return cumulativeResult;
		}
	}
		
	/// <summary>
	/// Value-node wrapper around one model; both constructors forward to MVCModelValueNodeBase
	/// unchanged.
	/// </summary>
	[Serializable()]
	public  abstract class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel>
	{
		
		
		public GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated() :
				base()
		{
		}
		
		public GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel value):
				base(value)
		{
		}
	}
	
	[Serializable()]
	public  abstract class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel>
	{		
		
		
		protected GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated() 
		{
		}
	}
	
	/// <summary>
	/// Collection of the wrapper nodes, typed on both wrapper and model.
	/// </summary>
	[Serializable()]
	public  abstract class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNode, GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel>
	{
		
		protected GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated() :
				base()
		{			
		}
	}
	
}

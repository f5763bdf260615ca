/*
 * Holds one negotiation round notice result row as eleven value nodes, ten string and one Int32.
 * The constructor creates each node and registers it as a child in declaration order, then
 * attaches a new instance of the concrete result-set validator. IsDirty reports a change when the
 * base flag or any of the eleven field nodes is dirty. Subclasses may swap a node through the
 * protected setters, but IsDirty keeps reading the backing fields.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Each property pairs a private field with a public virtual getter and a protected setter,
		/// so outside code can read the node but cannot replace it.
		/// </summary>
		private StringValueNode _code;
		
		public virtual StringValueNode Code 
		{
			get {return _code;}
		    protected set { _code = value; }
		}
		private StringValueNode _requestName;
		
		public virtual StringValueNode RequestName 
		{
			get {return _requestName;}
		    protected set { _requestName = value; }
		}
		private StringValueNode _uniqueIdentifier;
		
		public virtual StringValueNode UniqueIdentifier 
		{
			get {return _uniqueIdentifier;}
		    protected set { _uniqueIdentifier = value; }
		}
		private StringValueNode _pPI;
		
		public virtual StringValueNode PPI 
		{
			get {return _pPI;}
		    protected set { _pPI = value; }
		}
		private StringValueNode _negotiationRequestUniqueIdentifier;
		
		public virtual StringValueNode NegotiationRequestUniqueIdentifier 
		{
			get {return _negotiationRequestUniqueIdentifier;}
		    protected set { _negotiationRequestUniqueIdentifier = value; }
		}
		private StringValueNode _procedureRequestUniqueIdentifier;
		
		public virtual StringValueNode ProcedureRequestUniqueIdentifier 
		{
			get {return _procedureRequestUniqueIdentifier;}
		    protected set { _procedureRequestUniqueIdentifier = value; }
		}
		private StringValueNode _procedureProfileName;
		
		public virtual StringValueNode ProcedureProfileName 
		{
			get {return _procedureProfileName;}
		    protected set { _procedureProfileName = value; }
		}
		private Int32ValueNode _procedureProfileVersion;
		
		public virtual Int32ValueNode ProcedureProfileVersion 
		{
			get {return _procedureProfileVersion;}
		    protected set { _procedureProfileVersion = value; }
		}
		private StringValueNode _managingAuthorityCompanyCode;
		
		public virtual StringValueNode ManagingAuthorityCompanyCode 
		{
			get {return _managingAuthorityCompanyCode;}
		    protected set { _managingAuthorityCompanyCode = value; }
		}
		private StringValueNode _contractingAuthorityCompanyCode;
		
		public virtual StringValueNode ContractingAuthorityCompanyCode 
		{
			get {return _contractingAuthorityCompanyCode;}
		    protected set { _contractingAuthorityCompanyCode = value; }
		}
		private StringValueNode _notificationMessage;
		
		public virtual StringValueNode NotificationMessage 
		{
			get {return _notificationMessage;}
		    protected set { _notificationMessage = value; }
		}
		/// <summary>
		/// Evaluation stops at the first true term. With base.IsDirty false and only
		/// NotificationMessage changed, all twelve terms are read and the last yields true. If Code
		/// is dirty, the remaining ten fields are skipped.
		/// </summary>
		public override bool IsDirty 
		{ 
		    get 
		    { 
			    return 
				    base.IsDirty
                    ||_code.IsDirty
                    ||_requestName.IsDirty
                    ||_uniqueIdentifier.IsDirty
                    ||_pPI.IsDirty
                    ||_negotiationRequestUniqueIdentifier.IsDirty
                    ||_procedureRequestUniqueIdentifier.IsDirty
                    ||_procedureProfileName.IsDirty
                    ||_procedureProfileVersion.IsDirty
                    ||_managingAuthorityCompanyCode.IsDirty
                    ||_contractingAuthorityCompanyCode.IsDirty
                    ||_notificationMessage.IsDirty
				;
		    } 
		}
		
		/// <summary>
		/// This runs before any subclass constructor body. A subclass that overrides a property
		/// getter or setter therefore sees its override called while its own constructor body has
		/// not yet run.
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelGenerated()
		{
			// Assignment must come before AddChildNode, which reads the node back through the
			// getter. Reversing any pair would pass the still-null field.
			Code = new StringValueNode();
			AddChildNode(Code);
			RequestName = new StringValueNode();
			AddChildNode(RequestName);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			PPI = new StringValueNode();
			AddChildNode(PPI);
			NegotiationRequestUniqueIdentifier = new StringValueNode();
			AddChildNode(NegotiationRequestUniqueIdentifier);
			ProcedureRequestUniqueIdentifier = new StringValueNode();
			AddChildNode(ProcedureRequestUniqueIdentifier);
			ProcedureProfileName = new StringValueNode();
			AddChildNode(ProcedureProfileName);
			ProcedureProfileVersion = new Int32ValueNode();
			AddChildNode(ProcedureProfileVersion);
			ManagingAuthorityCompanyCode = new StringValueNode();
			AddChildNode(ManagingAuthorityCompanyCode);
			ContractingAuthorityCompanyCode = new StringValueNode();
			AddChildNode(ContractingAuthorityCompanyCode);
			NotificationMessage = new StringValueNode();
			AddChildNode(NotificationMessage);
			// Set last, after every child node is registered. Each model gets its own validator
			// instance.
			base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValidator();
		}
	}
}

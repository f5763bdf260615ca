/*
 * Builds the generated base model for one non-compliance entry of a bidder's reply out of seven
 * value nodes: four strings, the non-compliance type enum node, an Int32 index and an Int64 id.
 * Each node sits in a private field behind a virtual property with a protected setter. The
 * constructor creates every node and adds it as a child, and IsDirty combines the nodes' own flags
 * with the model's. Clone copies the node values into a new concrete model. The validator, value
 * node and collection bases follow the same pattern as those for the list item model.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

//
// Generated - Modification not permited :)
//
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
            	[Serializable()]
                	/// <summary>
	/// Model for ProcedureBiddersRepliesListItemNonComplianceModel
	/// </summary>
	public abstract class ProcedureBiddersRepliesListItemNonComplianceModelGenerated : MVCEntityModelBase
	    {
			/// <summary>
			/// Each backing field is assigned once in the constructor; the protected setters let
			/// only this class and its derived classes swap in a different node.
			/// </summary>
			private StringValueNode _otherNonCompliance;
	       /// <summary>
	       /// Node for OtherNonCompliance
	       /// </summary>
	       public virtual StringValueNode OtherNonCompliance
	       {
	         	 get
	         	 {
	             		return _otherNonCompliance;
	         	 }

				 protected set
		         {
		             _otherNonCompliance = value;
		         }
	        }
			private StringValueNode _notes;
	       /// <summary>
	       /// Node for Notes
	       /// </summary>
	       public virtual StringValueNode Notes
	       {
	         	 get
	         	 {
	             		return _notes;
	         	 }

				 protected set
		         {
		             _notes = value;
		         }
	        }
			private StringValueNode _userCode;
	       /// <summary>
	       /// Node for UserCode
	       /// </summary>
	       public virtual StringValueNode UserCode
	       {
	         	 get
	         	 {
	             		return _userCode;
	         	 }

				 protected set
		         {
		             _userCode = value;
		         }
	        }
			private ProcedureBiddersRepliesListItemNonComplianceTypeValueNode _nonComplianceType;
	       /// <summary>
	       /// Node for NonComplianceType
	       /// </summary>
	       public virtual ProcedureBiddersRepliesListItemNonComplianceTypeValueNode NonComplianceType
	       {
	         	 get
	         	 {
	             		return _nonComplianceType;
	         	 }

				 protected set
		         {
		             _nonComplianceType = value;
		         }
	        }
			private Int32ValueNode _index;
	       /// <summary>
	       /// Node for Index
	       /// </summary>
	       public virtual Int32ValueNode Index
	       {
	         	 get
	         	 {
	             		return _index;
	         	 }

				 protected set
		         {
		             _index = value;
		         }
	        }
			private StringValueNode _replyUniqueIdentifier;
	       /// <summary>
	       /// Node for ReplyUniqueIdentifier
	       /// </summary>
	       public virtual StringValueNode ReplyUniqueIdentifier
	       {
	         	 get
	         	 {
	             		return _replyUniqueIdentifier;
	         	 }

				 protected set
		         {
		             _replyUniqueIdentifier = value;
		         }
	        }
			private Int64ValueNode _procedureBiddersRepliesListItemNonCompliancesId;
	       /// <summary>
	       /// Node for ProcedureBiddersRepliesListItemNonCompliancesId
	       /// </summary>
	       public virtual Int64ValueNode ProcedureBiddersRepliesListItemNonCompliancesId
	       {
	         	 get
	         	 {
	             		return _procedureBiddersRepliesListItemNonCompliancesId;
	         	 }

				 protected set
		         {
		             _procedureBiddersRepliesListItemNonCompliancesId = value;
		         }
	        }
			/// <summary>
			/// The model counts as changed when the base reports it or any one of the seven nodes
			/// does. A new node added to the class has to be appended here, or edits to it alone
			/// would not mark the model dirty. Each field is dereferenced, so it relies on the
			/// constructor having filled all of them.
			/// </summary>
			public override bool IsDirty 
	        {
	           	 get
	           	 {
		            		return base.IsDirty || this._otherNonCompliance.IsDirty || this._notes.IsDirty || this._userCode.IsDirty || this._nonComplianceType.IsDirty || this._index.IsDirty || this._replyUniqueIdentifier.IsDirty || this._procedureBiddersRepliesListItemNonCompliancesId.IsDirty ;
	          	 }
	        }
		    

		/// <summary>
		/// Each node is created through its property and then passed to AddChildNode, so the
		/// model's child list has the same seven nodes as the fields that IsDirty reads.
		/// </summary>
		public ProcedureBiddersRepliesListItemNonComplianceModelGenerated() : base()
		{
						OtherNonCompliance = new StringValueNode();
			this.AddChildNode(OtherNonCompliance);		            
						Notes = new StringValueNode();
			this.AddChildNode(Notes);		            
						UserCode = new StringValueNode();
			this.AddChildNode(UserCode);		            
						NonComplianceType = new ProcedureBiddersRepliesListItemNonComplianceTypeValueNode();
			this.AddChildNode(NonComplianceType);		            
						Index = new Int32ValueNode();
			this.AddChildNode(Index);		            
						ReplyUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ReplyUniqueIdentifier);		            
						ProcedureBiddersRepliesListItemNonCompliancesId = new Int64ValueNode();
			this.AddChildNode(ProcedureBiddersRepliesListItemNonCompliancesId);		            
			// The concrete validator is attached last, after all child nodes exist.
			this.Validator = new ProcedureBiddersRepliesListItemNonComplianceModelValidator();
		}
		
		
		/// <summary>
		/// The parameterless Clone keeps the source Id, because it passes markAsNew as false.
		/// </summary>
		public override Object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Creates a fresh concrete model, whose constructor already builds its own nodes, and
		/// copies only each node's Value across, so the copy shares no node objects with the
		/// source.
		/// </summary>
		public virtual ProcedureBiddersRepliesListItemNonComplianceModel Clone(bool markAsNew)
		{
		    ProcedureBiddersRepliesListItemNonComplianceModel returnValue = new ProcedureBiddersRepliesListItemNonComplianceModel();
		    returnValue.OtherNonCompliance.Value = this.OtherNonCompliance.Value;
		    returnValue.Notes.Value = this.Notes.Value;
		    returnValue.UserCode.Value = this.UserCode.Value;
		    returnValue.NonComplianceType.Value = this.NonComplianceType.Value;
		    returnValue.Index.Value = this.Index.Value;
		    returnValue.ReplyUniqueIdentifier.Value = this.ReplyUniqueIdentifier.Value;
		    // Id belongs to the base model. It is copied here with the other values and then
		    // overwritten below when the clone is marked new.
		    returnValue.Id.Value = this.Id.Value;
		    returnValue.ProcedureBiddersRepliesListItemNonCompliancesId.Value = this.ProcedureBiddersRepliesListItemNonCompliancesId.Value;
				        
		         // With markAsNew true, the copy is flagged new through MarkNew and its Id is
		         // replaced with a value from GenerateRandomId, so it does not keep the source's
		         // identity.
		         if (markAsNew)
		         {
		             returnValue.MarkNew();
		         			returnValue.Id = GenerateRandomId();
		         }
		         
		    return returnValue;
		}
	
	}
	
	[Serializable()]
		/// <summary>
		/// Node Validator class for ProcedureBiddersRepliesListItemNonComplianceModel
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemNonComplianceModelValidatorGenerated :  NodeValidator<ProcedureBiddersRepliesListItemNonComplianceModel>
		{
		
				/// <summary>
				/// As with the list item validator, valid is never set to false, so every
				/// non-compliance model passes OnValidate.
				/// </summary>
				protected override bool OnValidate(ProcedureBiddersRepliesListItemNonComplianceModel node)
				{
							bool valid = true;

							return valid;
				}
				
		}
	
	[Serializable()]
		/// <summary>
		/// Node value for "ProcedureBiddersRepliesListItemNonComplianceModel"
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemNonComplianceModelValueNodeGenerated :  MVCEntityModelValueNodeBase<ProcedureBiddersRepliesListItemNonComplianceModel>
		{
                  	  public ProcedureBiddersRepliesListItemNonComplianceModelValueNodeGenerated()
                           {

                           }

                           /// <summary>
                           /// Passes the given model to the base to be wrapped.
                           /// </summary>
                           public ProcedureBiddersRepliesListItemNonComplianceModelValueNodeGenerated(ProcedureBiddersRepliesListItemNonComplianceModel value)
                            :base(value)
                           {

                           }
		}
	
	[Serializable()]
		/// <summary>
		/// Node to represents a list of "ProcedureBiddersRepliesListItemNonComplianceModel"
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemNonComplianceModelCollectionGenerated :  NodeBase<ProcedureBiddersRepliesListItemNonComplianceModel>
		{
		}
	
	/// <summary>
	/// Pairs ProcedureBiddersRepliesListItemNonComplianceModelValueNode with its model type for the
	/// collection base, in the same shape as the list item collection value node.
	/// </summary>
	[Serializable()]
		/// <summary>
		/// Collection value node for "ProcedureBiddersRepliesListItemNonComplianceModel"
		/// </summary>
	public abstract class ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode, ProcedureBiddersRepliesListItemNonComplianceModel>
	{
	}
}

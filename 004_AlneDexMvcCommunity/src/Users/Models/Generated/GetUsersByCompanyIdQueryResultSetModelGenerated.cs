/*
 * Defines the base for a user row of a query by company id, with the same four fields as the
 * access query's row: an Int64 id, two strings and a boolean. The constructor builds each field as
 * a child value node and registers it, then attaches the concrete validator. IsDirty folds the
 * node flags into one answer. The trailing classes supply the validator base, a value-node wrapper
 * that takes a whole row, and two collection bases, all keyed on the concrete partial types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUsersByCompanyIdQueryResultSetModelGenerated : MVCModelBase
    { 
        private Int64ValueNode _id;
        private StringValueNode _completeName;
        private StringValueNode _code;
        private BooleanValueNode _hasAccessToAllProcedures;
		/// <summary>
		/// One changed child is enough: an edit to any of the four nodes makes the whole row dirty,
		/// as does the base flag.
		/// </summary>
		public override bool IsDirty { get => base.IsDirty || _id.IsDirty || _completeName.IsDirty || _code.IsDirty || _hasAccessToAllProcedures.IsDirty; }
		public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; }}
		public virtual StringValueNode CompleteName { get { return _completeName; } protected set { _completeName = value; }}
		public virtual StringValueNode Code { get { return _code; } protected set { _code = value; }}
		public virtual BooleanValueNode HasAccessToAllProcedures { get { return _hasAccessToAllProcedures; } protected set { _hasAccessToAllProcedures = value; }}
		/// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.CompleteName = new StringValueNode();
            this.AddChildNode(this.CompleteName);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.HasAccessToAllProcedures = new BooleanValueNode();
            this.AddChildNode(this.HasAccessToAllProcedures);
            // Set last, after the four child nodes exist, to an instance of the concrete validator
            // class.
            this.Validator = new GetUsersByCompanyIdQueryResultSetModelValidator();
    	}
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersByCompanyIdQueryResultSetModel>
    {
        protected override bool OnValidate(GetUsersByCompanyIdQueryResultSetModel node)
        {
            var retVal = true;
            return retVal;
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersByCompanyIdQueryResultSetModel>
    {
        public GetUsersByCompanyIdQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Forwards the given row to the MVCModelValueNodeBase constructor.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModelValueNodeGenerated(GetUsersByCompanyIdQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryResultSetModelCollectionGenerated : NodeBase<GetUsersByCompanyIdQueryResultSetModel>
    {
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersByCompanyIdQueryResultSetModelValueNode, GetUsersByCompanyIdQueryResultSetModel>
    {
    }
}

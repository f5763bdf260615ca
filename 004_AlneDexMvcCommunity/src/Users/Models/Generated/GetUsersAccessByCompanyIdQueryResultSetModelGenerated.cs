/*
 * Defines the base for one result row with an Int64 id, two strings and a boolean, each held as
 * its own child value node. It also defines a validator, a value-node wrapper and two collection
 * bases that pair with the concrete partial classes of the same names. The row constructor builds
 * and registers the four nodes, then attaches the concrete validator, so a row is complete as soon
 * as it exists. IsDirty merges the base flag with each node's own flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUsersAccessByCompanyIdQueryResultSetModelGenerated : MVCModelBase
    { 
        private Int64ValueNode _id;
        private StringValueNode _completeName;
        private StringValueNode _code;
        private BooleanValueNode _hasAccessToAllProcedures;
		/// <summary>
		/// Reads the backing fields, not the virtual properties, so an overriding property does not
		/// change what counts as dirty. Every field must be non-null when this runs, which the
		/// constructor ensures.
		/// </summary>
		public override bool IsDirty { get => base.IsDirty || _id.IsDirty || _completeName.IsDirty || _code.IsDirty || _hasAccessToAllProcedures.IsDirty; }
		public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; }}
		public virtual StringValueNode CompleteName { get { return _completeName; } protected set { _completeName = value; }}
		public virtual StringValueNode Code { get { return _code; } protected set { _code = value; }}
		public virtual BooleanValueNode HasAccessToAllProcedures { get { return _hasAccessToAllProcedures; } protected set { _hasAccessToAllProcedures = value; }}
		/// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryResultSetModelGenerated()
        {
            // The properties are virtual, so a derived setter override runs here before the
            // derived constructor body. Each node is passed to AddChildNode right after it is
            // created.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.CompleteName = new StringValueNode();
            this.AddChildNode(this.CompleteName);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.HasAccessToAllProcedures = new BooleanValueNode();
            this.AddChildNode(this.HasAccessToAllProcedures);
            this.Validator = new GetUsersAccessByCompanyIdQueryResultSetModelValidator();
    	}
    }
    
    
    [Serializable()]
    public abstract class GetUsersAccessByCompanyIdQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersAccessByCompanyIdQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node and checks no field at this level.
        /// </summary>
        protected override bool OnValidate(GetUsersAccessByCompanyIdQueryResultSetModel node)
        {
            var retVal = true;
            return retVal;
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersAccessByCompanyIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersAccessByCompanyIdQueryResultSetModel>
    {
        public GetUsersAccessByCompanyIdQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetUsersAccessByCompanyIdQueryResultSetModelValueNodeGenerated(GetUsersAccessByCompanyIdQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersAccessByCompanyIdQueryResultSetModelCollectionGenerated : NodeBase<GetUsersAccessByCompanyIdQueryResultSetModel>
    {
    }
    
    
    [Serializable()]
    public abstract class GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode, GetUsersAccessByCompanyIdQueryResultSetModel>
    {
    }
}

/*
 * Abstract serializable MVC model for one result row of a categorization-system-by-unique-name
 * query, holding a string FileId node and an Int64 Id node. The constructor creates both nodes,
 * attaches them as child nodes and sets the row's validator. Dirtiness is taken from the base
 * model and both nodes together.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class CategorizationSystemByUniqueNameQueryResultSetModelGenerated : MVCModelBase
    {
				private StringValueNode _fileId;
        
				private Int64ValueNode _id;
        
				public virtual StringValueNode FileId
        {
            get
            {
              return _fileId;
            }
            protected set
            {
              _fileId = value;
            }
        }
        
				public virtual Int64ValueNode Id
        {
            get
            {
              return _id;
            }
            protected set
            {
              _id = value;
            }
        }
        
				/// <summary>
				/// The row is dirty if the base model or either value node reports a change. This
				/// relies on the constructor having set both fields.
				/// </summary>
				public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                       _fileId .IsDirty ||
					   _id .IsDirty;
            }
        }
        

        /// <summary>
        /// The properties are assigned before the validator is set, and protected setters let
        /// subclasses swap the nodes.
        /// </summary>
        public CategorizationSystemByUniqueNameQueryResultSetModelGenerated() : base()
        {
            this.FileId = new StringValueNode();
            this.AddChildNode(this.FileId);            
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            
            this.Validator = new CategorizationSystemByUniqueNameQueryResultSetModelValidator();
        }
        
            }
}

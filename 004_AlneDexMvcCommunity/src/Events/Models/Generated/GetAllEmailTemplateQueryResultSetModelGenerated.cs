/*
 * Declares the generated half of a query result row that holds an Int64 Id node and a string Name
 * node, together with its validator, a single-value wrapper and two collection bases. The row's
 * constructor creates both nodes, attaches each with AddChildNode and then assigns a
 * GetAllEmailTemplateQueryResultSetModelValidator, the concrete subclass declared in the companion
 * file. IsDirty combines the base flag with the flags of both nodes. Every class here is abstract,
 * and the instantiable versions in the Events.Models namespace add nothing but constructors.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Cultures;
using Fenlalio.CommonLibrary.MvcLib.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SortOptions;
using Fenlalio.CommonLibrary.MvcLib.StateResources.HandlerResources;
using Fenlalio.CommonLibrary.MvcLib.StateResources.ModelResources;
using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    #region GetAllEmailTemplateQueryResultSetModel

    /// <summary>
    /// Being abstract, this class is only created through GetAllEmailTemplateQueryResultSetModel.
    /// Because of [Serializable], runtime serialization walks its fields, so the node types held in
    /// them must be serializable as well.
    /// </summary>
    [Serializable]
    public abstract class GetAllEmailTemplateQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads this backing field directly, so it must stay non-null after construction;
        /// if it is null, IsDirty throws a NullReferenceException.
        /// </summary>
        private Int64ValueNode _id ;
        
        
        
        private StringValueNode _name ;
        
        

        /// <summary>
        /// The setter is protected, so outside code changes the value inside the node and never
        /// swaps the node itself. Overriding this property does not change what IsDirty sees,
        /// because IsDirty reads the field.
        /// </summary>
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

        public virtual StringValueNode Name
        {
            get
            {
                
                return _name;
            }
            protected set
            {
                
                _name = value;
            }
        }

        /// <summary>
        /// The result is true if the base reports a change or if either node does, and evaluation
        /// short-circuits. For example, with the base false and Id false, only a changed Name makes
        /// the result true; with the base true, no node is read at all.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                            || _id.IsDirty
            	
            	            || _name.IsDirty
            	;
            }
        }

        public GetAllEmailTemplateQueryResultSetModelGenerated()
            : base()
        {
            
            // The property setters are virtual, so an override in a derived class runs here,
            // before that class's own constructor body. Both nodes are created and attached before
            // the validator is assigned.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);	
            Name = new StringValueNode();
            this.AddChildNode(Name);	

            this.Validator = new GetAllEmailTemplateQueryResultSetModelValidator();
        }

    }
    
     [Serializable]
     public abstract class GetAllEmailTemplateQueryResultSetModelValidatorGenerated : NodeValidator<GetAllEmailTemplateQueryResultSetModel>
     {
        /// <summary>
        /// This override adds no checks. The node argument is never read, so any input, including
        /// null, yields true here.
        /// </summary>
        protected override bool OnValidate(GetAllEmailTemplateQueryResultSetModel node)
        {
            bool isValid = true;        

            return isValid;
        }
    }
    
    
    /// <summary>
    /// A class for a data model of a simple value type (GetAllEmailTemplateQueryResultSetModel)
    /// </summary>
    [Serializable]
    public abstract class GetAllEmailTemplateQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllEmailTemplateQueryResultSetModel>
    {
        public GetAllEmailTemplateQueryResultSetModelValueNodeGenerated()
            : base()
        {
            
        }

        public GetAllEmailTemplateQueryResultSetModelValueNodeGenerated(GetAllEmailTemplateQueryResultSetModel value)
            : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetAllEmailTemplateQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract class GetAllEmailTemplateQueryResultSetModelCollectionGenerated : NodeBase<GetAllEmailTemplateQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetAllEmailTemplateQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public abstract class GetAllEmailTemplateQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllEmailTemplateQueryResultSetModelValueNode, GetAllEmailTemplateQueryResultSetModel>
    {
    }

    #endregion
}

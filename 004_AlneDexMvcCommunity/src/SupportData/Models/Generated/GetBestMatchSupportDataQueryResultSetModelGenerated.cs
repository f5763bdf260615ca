/*
 * Defines the generated tree-model types for the best-match support data result set: a model with
 * a single string identifier node, its validator, a value node wrapping the model, a collection
 * base and a collection value node. The model constructor creates the identifier node, registers
 * it as a child and attaches the concrete validator, and IsDirty reads that node afterwards.
 * Concrete subclasses in the Models namespace complete each abstract class.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryResultSetModelGenerated: MVCModelBase 
    {
        /// <summary>
        /// The only result node; it is assigned in the constructor and dereferenced by IsDirty, so
        /// it must stay non-null.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        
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
        
        /// <summary>
        /// True if the base is dirty or, failing that, the identifier node is dirty; the base is
        /// checked first and short-circuits the second read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _uniqueIdentifier.IsDirty
                ;
            }
        }
        
        public GetBestMatchSupportDataQueryResultSetModelGenerated() 
        {
            // The same instance is stored in the field and registered as a child node.
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            // Attached after the child exists; the concrete validator class derives from the
            // validator base below.
            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModelValidator();
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryResultSetModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel>
    {
        
        /// <summary>
        /// Returns true for any result set, null included, because the node argument is not
        /// inspected.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel node) 
        {
            bool isValid = true;
            return isValid;
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel>
    {
        public GetBestMatchSupportDataQueryResultSetModelValueNodeGenerated() 
        {
        }
        
        /// <summary>
        /// Forwards the model to the base constructor; the overload above takes the base's
        /// parameterless path.
        /// </summary>
        public GetBestMatchSupportDataQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryResultSetModelCollectionGenerated: NodeBase<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel> 
    {
        /// <summary>
        /// Protected; construction goes through the concrete collection class in the Models
        /// namespace.
        /// </summary>
        protected GetBestMatchSupportDataQueryResultSetModelCollectionGenerated() 
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModelValueNode, AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel> 
    {
        /// <summary>
        /// Protected; callers create the concrete collection value node instead.
        /// </summary>
        protected GetBestMatchSupportDataQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
        {
        }
    }
}

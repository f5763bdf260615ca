/*
 * Holds one contract-notice acquisitions result row with an Int64 Id and a string PPI. Each value
 * sits in its own value node, which the constructor creates and registers as a child of the model.
 * The constructor attaches the row's validator only after both nodes exist.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Scripting;
using Fenlalio.CommonLibrary.MvcLib.Utils.Xml;

using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetContractNoticeRelatedAcquisitionsQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        private StringValueNode _pPI;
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
        public virtual StringValueNode PPI 
        { 
            get 
            {
                return _pPI;
            }
            protected set 
            {
                _pPI = value;
            }
        }

        /// <summary>
        /// Returns true when the base model or either field node is dirty, checking them in that
        /// order and stopping at the first true one. Both fields must be non-null here, which the
        /// constructor ensures.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._id.IsDirty || this._pPI.IsDirty;
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelGenerated() { 

            // Each node is assigned through its property before AddChildNode reads it back. This
            // keeps the registered child and the field that IsDirty reads as the same instance,
            // unless a subclass overrides the virtual accessors.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            PPI = new StringValueNode();
            this.AddChildNode(PPI);

            this.Validator = new GetContractNoticeRelatedAcquisitionsQueryResultSetModelValidator();
        } 
    } 
} 

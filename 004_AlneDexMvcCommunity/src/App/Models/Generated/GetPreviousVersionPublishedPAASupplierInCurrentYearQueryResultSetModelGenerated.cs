/*
 * Holds one previous-version published result row with an Int64 Id and a publishing date, each
 * kept in its own value node. The constructor creates both nodes and registers them as children
 * before it attaches the validator. IsDirty reports a change in either node as a change to the
 * row.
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
    public abstract class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        private DateTimeValueNode _publishingDate;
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
        public virtual DateTimeValueNode PublishingDate 
        { 
            get 
            {
                return _publishingDate;
            }
            protected set 
            {
                _publishingDate = value;
            }
        }

        /// <summary>
        /// Checks the base first, then Id, then PublishingDate, and stops at the first dirty one.
        /// Both nodes must be non-null, which the constructor ensures.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._id.IsDirty || this._publishingDate.IsDirty;
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelGenerated() { 

            // Each node is assigned through its property and then read back for AddChildNode, so
            // the registered child is the same instance that IsDirty checks.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            PublishingDate = new DateTimeValueNode();
            this.AddChildNode(PublishingDate);

            // The validator is attached last, after both children exist, and each row gets a new
            // instance.
            this.Validator = new GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValidator();
        } 
    } 
} 

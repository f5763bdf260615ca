/*
 * Query result-set model with a single string value node, UniqueIdentifier, which the constructor
 * creates and passes to AddChildNode. It derives from MVCModelBase rather than the entity base and
 * defines no Clone. IsDirty is true when the base flag or that node's flag is set, and the
 * constructor attaches an IsContractNoticeOwnerQueryResultSetModelValidator.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated  {
    using System;
    
    
    [System.Serializable()]
    public abstract class IsContractNoticeOwnerQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier {
            get {
                return _uniqueIdentifier;
            }
            protected set {
                _uniqueIdentifier = value;
            }
        }
        
        public override bool IsDirty {
            get {
                return base.IsDirty || _uniqueIdentifier.IsDirty;
            }
        }
        
        public IsContractNoticeOwnerQueryResultSetModelGenerated() {
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.Validator = new IsContractNoticeOwnerQueryResultSetModelValidator();
        }
    }
}
#pragma warning restore 1591

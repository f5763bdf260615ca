/*
 * Holds the model's data in four value nodes: three single strings and one string list. The
 * constructor creates each node and registers it as a child node so the tree sees it. IsDirty
 * reports a change when the base or any of the four nodes is dirty. Clone copies values into a
 * fresh CertificateInfoModel, rebuilds list items as new nodes and can give the copy a new
 * identity.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class CertificateInfoModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subject;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _issuer;
        
        /// <summary>
        /// Clone treats this list as empty unless HasValue is true and it has at least one child.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _parentIssuerList;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code {
            get {
                return this._code;
            }
            protected set {
                this._code = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subject {
            get {
                return this._subject;
            }
            protected set {
                this._subject = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Issuer {
            get {
                return this._issuer;
            }
            protected set {
                this._issuer = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ParentIssuerList {
            get {
                return this._parentIssuerList;
            }
            protected set {
                this._parentIssuerList = value;
            }
        }

        /// <summary>
        /// Reads the backing fields directly, so it needs all four to be set; a protected setter
        /// storing null would make this throw.
        /// </summary>
        public override bool IsDirty {
            get {
                return (((((base.IsDirty || this._code.IsDirty) 
                            || this._subject.IsDirty) 
                            || this._issuer.IsDirty) 
                            || this._parentIssuerList.IsDirty));
            }
        }
        
        /// <summary>
        /// Each node is stored and then added with AddChildNode, and a new validator is attached,
        /// so every instance, clones included, starts with the same structure.
        /// </summary>
        public CertificateInfoModelGenerated() {
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Subject);
            this.Issuer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Issuer);
            this.ParentIssuerList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.ParentIssuerList);
            this.Validator = new CertificateInfoModelValidator();
        }
        
        /// <summary>
        /// Keeps the source's Id on the copy, since markAsNew is false.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Copies values into the nodes the copy's constructor already made, not the nodes
        /// themselves. Example: with markAsNew true, the copy first takes this Id, then MarkNew
        /// runs and Id is replaced by GenerateRandomId.
        /// </summary>
        public virtual CertificateInfoModel Clone(bool markAsNew) {
            CertificateInfoModel result = new CertificateInfoModel();
            result.Code.Value = this.Code.Value;
            result.Subject.Value = this.Subject.Value;
            result.Issuer.Value = this.Issuer.Value;
            // An absent or empty source list is skipped, leaving the copy's list node as its
            // constructor made it.
            if ((this.ParentIssuerList.HasValue && (this.ParentIssuerList.Value.ChildNodesCount > 0))) {
                result.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                // New copies of the item nodes are added to the copy's list, not the same nodes.
                foreach (StringValueNode item in this.ParentIssuerList.Value) {
                    StringValueNode itemCopy = new StringValueNode();
                    itemCopy.Value = item.Value;
                    result.ParentIssuerList.Value.AddChildNode(itemCopy);
                }
            }
            // Runs before the markAsNew branch, which then replaces the whole Id node rather than
            // its Value.
            result.Id.Value = base.Id.Value;
            if (markAsNew) {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return result;
        }
    }
}

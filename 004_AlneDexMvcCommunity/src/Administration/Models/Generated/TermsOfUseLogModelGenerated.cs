/*
 * Builds the log entry model as a tree of three value nodes, version id, user code and company
 * code, registered as children of an entity model base. The model counts as changed when the base
 * or any of the three nodes reports a change. The constructor creates and registers every node
 * before the validator is attached, so the dirty check and Clone find them in place. Clone copies
 * each node's value into a fresh model, and can mark the copy new and give it a generated id.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    #region Using Directives
    using System;



    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    #endregion Using Directives

    ///<summary>
    ///Model Generated class for TermsOfUseLog entity type. This Model displays the logs for each Terms Of Use Version.
    ///</summary>
    [Serializable]
    public abstract class TermsOfUseLogModelGenerated: MVCEntityModelBase
    {
        #region Fields
        private Int64ValueNode _versionId;
        private StringValueNode _userCode;
        private StringValueNode _companyCode;

        #endregion Fields

        #region Properties
        ///<summary>
        ///Property for VersionId's ValueNode.
        ///</summary>
        public virtual Int64ValueNode VersionId
        {
            get { return _versionId; }
            protected set { _versionId = value; }
        }

        ///<summary>
        ///Property for UserCode's ValueNode.
        ///</summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        ///<summary>
        ///Property for CompanyCode's ValueNode.
        ///</summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each field is read directly here, so all three must be non-null. The constructor
                // sets them, and the protected setters are the only other way to replace them.
                return base.IsDirty
                 || _versionId.IsDirty
                 || _userCode.IsDirty
                 || _companyCode.IsDirty;
            }
        }
        #endregion Properties

        #region Constructor
        public TermsOfUseLogModelGenerated()
        {

            this.VersionId = new Int64ValueNode();
            this.AddChildNode(this.VersionId);

            this.UserCode = new StringValueNode();
            this.AddChildNode(this.UserCode);

            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);

            Validator = new TermsOfUseLogModelValidator();
        }
        #endregion Constructor
        
        /// <summary>
        /// Clone entity
        /// </summary>
        public override object Clone()
        {
            // The object-typed Clone keeps the original Id and does not mark the copy as new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clones entity
        /// </summary>
        /// <param name="markAsNew">if true, marks model as new</param>
        public virtual TermsOfUseLogModel Clone(bool markAsNew)
        {
            // The copy gets its own node objects from its constructor, and only their Value is
            // assigned. Later edits to one model's nodes therefore do not reach the other's.
            TermsOfUseLogModel model = new TermsOfUseLogModel();
            
            model.VersionId.Value = this.VersionId.Value;
            
            model.UserCode.Value = this.UserCode.Value;
            
            model.CompanyCode.Value = this.CompanyCode.Value;
            
            // Id is inherited from the entity base, not declared here, and is copied like the
            // other values.
            model.Id.Value = this.Id.Value;
            
            
            if (markAsNew)
            {
                model.MarkNew();
                // This replaces the whole Id node with the one from GenerateRandomId, so the Id
                // value copied above is discarded for a copy marked new.
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return model;
        }
    }

}

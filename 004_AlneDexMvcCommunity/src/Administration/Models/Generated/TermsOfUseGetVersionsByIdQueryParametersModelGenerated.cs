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
    ///Query Parameters Model Generated class for TermsOfUse entity type. Model for filtering the Versions by given Id when searching for it by text.
    ///</summary>
    [Serializable]
    public abstract class TermsOfUseGetVersionsByIdQueryParametersModelGenerated: MVCModelBase
    {
        #region Fields
        private Int64ValueNode _id;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private TermsOfUseGetVersionsByIdOrderParamValueNode _orderParam;

        #endregion Fields

        #region Properties
        ///<summary>
        ///Property for Id's ValueNode.
        ///</summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        ///<summary>
        ///Property for StartIdx's ValueNode.
        ///</summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        ///<summary>
        ///Property for EndIdx's ValueNode.
        ///</summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        ///<summary>
        ///Property for OrderParam's ValueNode.
        ///</summary>
        public virtual TermsOfUseGetVersionsByIdOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The model counts as changed when its base state or any of the four value nodes
                // reports a change. A node added to this class must also be listed here, or edits
                // to it go unnoticed.
                return base.IsDirty
                 || _id.IsDirty
                 || _startIdx.IsDirty
                 || _endIdx.IsDirty
                 || _orderParam.IsDirty;
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Every node is created and then registered with AddChildNode, so the model tree owns it.
        /// After construction no field is null, and IsDirty depends on that because it dereferences
        /// each one.
        /// </summary>
        public TermsOfUseGetVersionsByIdQueryParametersModelGenerated()
        {

            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);

            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);

            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);

            // OrderParam is an enum value node. Until a value is assigned, it carries no ordering
            // choice.
            this.OrderParam = new TermsOfUseGetVersionsByIdOrderParamValueNode();
            this.AddChildNode(this.OrderParam);

            // The validator is assigned last, after all child nodes exist. Validation can then
            // reach any of them.
            Validator = new TermsOfUseGetVersionsByIdQueryParametersModelValidator();
        }
        #endregion Constructor
    }

}

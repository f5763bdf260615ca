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
    ///Query Result Set Model Generated class for TermsOfUse entity type. Model for filtering the Versions by given Id when searching for it by text.
    ///</summary>
    [Serializable]
    public abstract class TermsOfUseGetVersionsByIdQueryResultSetModelGenerated: MVCModelBase
    {
        #region Fields
        private Int64ValueNode _id;
        private Int32ValueNode _name;
        private DateTimeValueNode _publishDate;
        private VersionStatusValueNode _status;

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
        ///Property for Name's ValueNode.
        ///</summary>
        public virtual Int32ValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        ///<summary>
        ///Property for PublishDate's ValueNode.
        ///</summary>
        public virtual DateTimeValueNode PublishDate
        {
            get { return _publishDate; }
            protected set { _publishDate = value; }
        }

        ///<summary>
        ///Property for Status's ValueNode.
        ///</summary>
        public virtual VersionStatusValueNode Status
        {
            get { return _status; }
            protected set { _status = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirty when the base or any of Id, Name, PublishDate or Status has changed. A new
                // field must join this chain, or its changes are not seen.
                return base.IsDirty
                 || _id.IsDirty
                 || _name.IsDirty
                 || _publishDate.IsDirty
                 || _status.IsDirty;
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// The four nodes are created and registered as children in declaration order. Each field
        /// is non-null from here on, which IsDirty assumes.
        /// </summary>
        public TermsOfUseGetVersionsByIdQueryResultSetModelGenerated()
        {

            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);

            // Name is held in an Int32ValueNode. Code that binds or displays it gets an integer,
            // not text.
            this.Name = new Int32ValueNode();
            this.AddChildNode(this.Name);

            this.PublishDate = new DateTimeValueNode();
            this.AddChildNode(this.PublishDate);

            this.Status = new VersionStatusValueNode();
            this.AddChildNode(this.Status);

            // The validator is set after the child nodes so that it sees a complete tree.
            Validator = new TermsOfUseGetVersionsByIdQueryResultSetModelValidator();
        }
        #endregion Constructor
    }

}

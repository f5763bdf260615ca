using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	///TermsOfUseSearchQueryResultSetModel ValueNode.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryResultSetModelGenerated : MVCModelBase
	{	
		/// <summary>
		/// One search result row; the fields mirror the columns returned by the search.
		/// </summary>
		private Int64ValueNode _id;

		private StringValueNode _name;

		private TargetTypesValueNode _target;

		private Int32ValueNode _publishedVersion;

		private DateTimeValueNode _publishedVersionDate;


        /// <summary>
        ///The Id Int64ValueNode.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>
        ///The Name StringValueNode.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        /// <summary>
        ///The Target TargetTypesValueNode.
        /// </summary>
        public virtual TargetTypesValueNode Target
        {
            get { return _target; }
            protected set { _target = value; }
        }

        /// <summary>
        ///The PublishedVersion Int32ValueNode.
        /// </summary>
        public virtual Int32ValueNode PublishedVersion
        {
            get { return _publishedVersion; }
            protected set { _publishedVersion = value; }
        }

        /// <summary>
        ///The PublishedVersionDate DateTimeValueNode.
        /// </summary>
        public virtual DateTimeValueNode PublishedVersionDate
        {
            get { return _publishedVersionDate; }
            protected set { _publishedVersionDate = value; }
        }


        /// <summary>
        /// Constructs a new instance of the  TermsOfUseSearchQueryResultSetModelGenerated. 
        /// </summary>      
        public TermsOfUseSearchQueryResultSetModelGenerated()
        {
            // Each node must be added as a child after creation so the base model registers it.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Target = new TargetTypesValueNode();
            this.AddChildNode(Target);
            PublishedVersion = new Int32ValueNode();
            this.AddChildNode(PublishedVersion);
            PublishedVersionDate = new DateTimeValueNode();
            this.AddChildNode(PublishedVersionDate);
            // Assigned after the child nodes so the validator finds them all in place.
            Validator = new TermsOfUseSearchQueryResultSetModelValidator();
        }

        ///<summary>
        ///Determines if this instance of TermsOfUseSearchQueryResultSetModel is dirty, in the sense that it or any of its child nodes potential values have cahnges since the last Commit.
        ///<summary>
        public override bool IsDirty
        {
            get
            {
                // Keep this list in step with the fields, or changes to a new field stay
                // invisible.
                return base.IsDirty || _id.IsDirty || _name.IsDirty || _target.IsDirty || _publishedVersion.IsDirty || _publishedVersionDate.IsDirty;
            }
        }
 	}
}

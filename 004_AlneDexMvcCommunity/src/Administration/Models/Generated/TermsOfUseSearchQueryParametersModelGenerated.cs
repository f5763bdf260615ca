/*
 * Defines the terms of use search criteria: a name, a target, a published version, two publication
 * dates, start and end indexes and an order parameter, each held in its own typed value node. The
 * constructor creates every node and registers it as a child of this model, then attaches the
 * parameters validator. IsDirty joins the base flag with the flag of each child, so a change to
 * any single criterion marks the whole model dirty.
 */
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
	///TermsOfUseSearchQueryParametersModel ValueNode.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{	
		private StringValueNode _name;

		private TargetTypesValueNode _target;

		private Int32ValueNode _publishedVersion;

		private DateTimeValueNode _publicationDateFrom;

		private DateTimeValueNode _publicationDateTo;

		private Int64ValueNode _startIdx;

		private Int64ValueNode _endIdx;

		private TermsOfUseSearchOrderParamValueNode _orderParam;


        /// <summary>
        ///The Name StringValueNode.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            // Setters are protected, so only this class hierarchy can swap a node. Assigning a new
            // node through a setter does not call AddChildNode, so only the constructor registers
            // nodes as children.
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
        ///The PublicationDateFrom DateTimeValueNode.
        /// </summary>
        public virtual DateTimeValueNode PublicationDateFrom
        {
            get { return _publicationDateFrom; }
            protected set { _publicationDateFrom = value; }
        }

        /// <summary>
        ///The PublicationDateTo DateTimeValueNode.
        /// </summary>
        public virtual DateTimeValueNode PublicationDateTo
        {
            get { return _publicationDateTo; }
            protected set { _publicationDateTo = value; }
        }

        /// <summary>
        ///The StartIdx Int64ValueNode.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        /// <summary>
        ///The EndIdx Int64ValueNode.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        /// <summary>
        ///The OrderParam TermsOfUseSearchOrderParamValueNode.
        /// </summary>
        public virtual TermsOfUseSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }


        /// <summary>
        /// Constructs a new instance of the  TermsOfUseSearchQueryParametersModelGenerated. 
        /// </summary>      
        public TermsOfUseSearchQueryParametersModelGenerated()
        {
            // Each node is stored through its property before it is passed to AddChildNode. The
            // field therefore always holds the very instance registered as a child, which IsDirty
            // later reads.
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Target = new TargetTypesValueNode();
            this.AddChildNode(Target);
            PublishedVersion = new Int32ValueNode();
            this.AddChildNode(PublishedVersion);
            PublicationDateFrom = new DateTimeValueNode();
            this.AddChildNode(PublicationDateFrom);
            PublicationDateTo = new DateTimeValueNode();
            this.AddChildNode(PublicationDateTo);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new TermsOfUseSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);

            // The validator is attached after all eight criteria nodes exist. The generated
            // OnValidate it inherits returns true without checking any field.
            Validator = new TermsOfUseSearchQueryParametersModelValidator();
        }

        ///<summary>
        ///Determines if this instance of TermsOfUseSearchQueryParametersModel is dirty, in the sense that it or any of its child nodes potential values have cahnges since the last Commit.
        ///<summary>
        public override bool IsDirty
        {
            get
            {
                // This getter reads the backing fields directly, so it depends on the constructor
                // having created all eight nodes. The || chain stops at the first true flag: if
                // only PublicationDateTo was edited and base.IsDirty is false, evaluation runs
                // through to _publicationDateTo and returns true.
                return base.IsDirty || _name.IsDirty || _target.IsDirty || _publishedVersion.IsDirty || _publicationDateFrom.IsDirty || _publicationDateTo.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
 	}
}

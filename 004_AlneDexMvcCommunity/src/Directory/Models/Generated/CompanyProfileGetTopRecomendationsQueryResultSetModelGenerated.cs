/*
 * Holds one top recommendations result entry as six typed value nodes on an MVCModelBase: author
 * name, display name, job title, issue date, content and order. The constructor creates each node,
 * registers it with AddChildNode and then assigns the validator, so all six fields are set once
 * construction ends. IsDirty combines the base flag with the flag of each node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]       
    public abstract class CompanyProfileGetTopRecomendationsQueryResultSetModelGenerated: MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these fields directly, so overriding a virtual property getter does not
        /// change what IsDirty checks.
        /// </summary>
        private StringValueNode _authorName;
        private StringValueNode _displayName;
        private StringValueNode _jobTitle;
        private DateTimeValueNode _issueDate;
        private StringValueNode _content;
        private Int32ValueNode _order;

        /// <summary>
        /// The protected setter only swaps the field and does not call AddChildNode. A node set
        /// after construction is seen by IsDirty but is not registered as a child.
        /// </summary>
        public virtual StringValueNode AuthorName
        {
            get
            {
                return _authorName;
            }
            protected set
            {
                _authorName = value;   
            }
        }

        public virtual StringValueNode DisplayName
        {
            get
            {
                return _displayName;
            }
            protected set
            {
                _displayName = value;   
            }
        }

        public virtual StringValueNode JobTitle
        {
            get
            {
                return _jobTitle;
            }
            protected set
            {
                _jobTitle = value;   
            }
        }

        public virtual DateTimeValueNode IssueDate
        {
            get
            {
                return _issueDate;
            }
            protected set
            {
                _issueDate = value;   
            }
        }

        public virtual StringValueNode Content
        {
            get
            {
                return _content;
            }
            protected set
            {
                _content = value;   
            }
        }

        public virtual Int32ValueNode Order
        {
            get
            {
                return _order;
            }
            protected set
            {
                _order = value;   
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Stops at the first dirty part; for example, an edited Order alone makes this
                // true. A null field would throw NullReferenceException here, and the trailing
                // false only closes the chain.
                return base.IsDirty || 
                _authorName.IsDirty || 
                _displayName.IsDirty || 
                _jobTitle.IsDirty || 
                _issueDate.IsDirty || 
                _content.IsDirty || 
                _order.IsDirty || 
                false;
            }
        }

        public CompanyProfileGetTopRecomendationsQueryResultSetModelGenerated()
            : base()
        {
            // Each node is assigned through its property before AddChildNode, so the field is set
            // and the same instance is registered as a child.
            AuthorName = new StringValueNode();
            AddChildNode(AuthorName);
            DisplayName = new StringValueNode();
            AddChildNode(DisplayName);
            JobTitle = new StringValueNode();
            AddChildNode(JobTitle);
            IssueDate = new DateTimeValueNode();
            AddChildNode(IssueDate);
            Content = new StringValueNode();
            AddChildNode(Content);
            Order = new Int32ValueNode();
            AddChildNode(Order);
            Validator = new CompanyProfileGetTopRecomendationsQueryResultSetModelValidator();
        }

    }
}

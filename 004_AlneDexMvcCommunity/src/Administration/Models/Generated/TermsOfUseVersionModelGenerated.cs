/*
 * Defines the terms-of-use version entity as a tree of seven typed value nodes, which the
 * constructor creates and registers with AddChildNode before attaching the version validator.
 * IsDirty reports a change when the base or any of the seven children is dirty. Clone assigns
 * every child value plus the inherited Id into a fresh TermsOfUseVersionModel and can optionally
 * mark the copy as new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionModelGenerated : MVCEntityModelBase 
    {
        #region TreeModelProperties
        /// <summary>
        /// Name is held as a 32-bit integer node, not as a string.
        /// </summary>
        private Int32ValueNode _name;
        private DateTimeValueNode _publishDate;
        private VersionStatusValueNode _status;
        private MultiLanguageStringValueNode _content;
        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _termsOfUseVersionsId;
        private StringValueNode _defaultLanguage;

        public virtual Int32ValueNode Name
        {
            get
            {
                return _name;
            }
    	    protected set
            {
                _name = value;
            }
        }

        public virtual DateTimeValueNode PublishDate
        {
            get
            {
                return _publishDate;
            }
    	    protected set
            {
                _publishDate = value;
            }
        }

        public virtual VersionStatusValueNode Status
        {
            get
            {
                return _status;
            }
    	    protected set
            {
                _status = value;
            }
        }

        public virtual MultiLanguageStringValueNode Content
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

        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
    	    protected set
            {
                _uniqueIdentifier = value;
            }
        }

        public virtual Int64ValueNode TermsOfUseVersionsId
        {
            get
            {
                return _termsOfUseVersionsId;
            }
    	    protected set
            {
                _termsOfUseVersionsId = value;
            }
        }

        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
    	    protected set
            {
                _defaultLanguage = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                    // Short-circuit OR over the base flag and all seven children; each child field
                    // must be non-null, which the constructor ensures.
                    return base.IsDirty
                    || _name.IsDirty
                    || _publishDate.IsDirty
                    || _status.IsDirty
                    || _content.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _termsOfUseVersionsId.IsDirty
                    || _defaultLanguage.IsDirty;
            }
        }

            #endregion        
        
        /// <summary>
        /// Each child is created, assigned through its protected setter and added to the tree in
        /// declaration order; Validator is set last.
        /// </summary>
        public TermsOfUseVersionModelGenerated()
        {
        	Name = new Int32ValueNode() { };
			this.AddChildNode(Name);
        	PublishDate = new DateTimeValueNode() { };
			this.AddChildNode(PublishDate);
        	Status = new VersionStatusValueNode() { };
			this.AddChildNode(Status);
        	Content = new MultiLanguageStringValueNode() { };
			this.AddChildNode(Content);
        	UniqueIdentifier = new StringValueNode() { };
			this.AddChildNode(UniqueIdentifier);
        	TermsOfUseVersionsId = new Int64ValueNode() { };
			this.AddChildNode(TermsOfUseVersionsId);
        	DefaultLanguage = new StringValueNode() { };
			this.AddChildNode(DefaultLanguage);
            Validator = new TermsOfUseVersionModelValidator();
        }
        
        /// <summary>
        /// The parameterless override keeps the source's Id by calling Clone(false).
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
         
        /// <summary>
        /// Assigns each child's Value, plus Id.Value, to the matching node of a new
        /// TermsOfUseVersionModel; with markAsNew false the copy carries the same Id.
        /// </summary>
        public virtual TermsOfUseVersionModel Clone(bool markAsNew)
        {
            TermsOfUseVersionModel retValue = new TermsOfUseVersionModel();
            retValue.Name.Value = Name.Value;
            retValue.PublishDate.Value = PublishDate.Value;
            retValue.Status.Value = Status.Value;
            retValue.Content.Value = Content.Value;
            // Id is the only value taken from outside the seven children declared here.
            retValue.Id.Value = Id.Value;
            retValue.UniqueIdentifier.Value = UniqueIdentifier.Value;
            retValue.TermsOfUseVersionsId.Value = TermsOfUseVersionsId.Value;
            retValue.DefaultLanguage.Value = DefaultLanguage.Value;
            // The Id copied above is discarded here: MarkNew flags the copy as new and the Id node
            // is replaced by the result of GenerateRandomId, so the copy no longer carries the
            // source's Id node.
            if (markAsNew)
            {
                retValue.MarkNew();
                retValue.Id = GenerateRandomId();
            }
            return retValue;
        }
    }
}

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
    /// <summary>
    /// Flat search-result row for one e-mail content; unlike EmailContentModel its title, body and
    /// default language are single strings, not multilingual nodes.
    /// </summary>
    [Serializable]
    public abstract class EmailContentIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
		
		/// <summary>
        ///Gets and sets the property Id
        /// </summary>
		public virtual Int64ValueNode Id
        {
            get { return this._id; }
            protected set { this._id = value; }
        }
		private StringValueNode _name;
		
		/// <summary>
        ///Gets and sets the property Name
        /// </summary>
		public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
		private Int64ValueNode _template;
		
		/// <summary>
        ///Gets and sets the property Template
        /// </summary>
		public virtual Int64ValueNode Template
        {
            get { return this._template; }
            protected set { this._template = value; }
        }
		private StringValueNode _description;
		
		/// <summary>
        ///Gets and sets the property Description
        /// </summary>
		public virtual StringValueNode Description
        {
            get { return this._description; }
            protected set { this._description = value; }
        }
		private StringValueNode _titleHTMLCode;
		
		/// <summary>
        ///Gets and sets the property TitleHTMLCode
        /// </summary>
		public virtual StringValueNode TitleHTMLCode
        {
            get { return this._titleHTMLCode; }
            protected set { this._titleHTMLCode = value; }
        }
		private StringValueNode _bodyHTMLCode;
		
		/// <summary>
        ///Gets and sets the property BodyHTMLCode
        /// </summary>
		public virtual StringValueNode BodyHTMLCode
        {
            get { return this._bodyHTMLCode; }
            protected set { this._bodyHTMLCode = value; }
        }
		private StringValueNode _defaultLanguage;
		
		/// <summary>
        ///Gets and sets the property DefaultLanguage
        /// </summary>
		public virtual StringValueNode DefaultLanguage
        {
            get { return this._defaultLanguage; }
            protected set { this._defaultLanguage = value; }
        }
		private DateTimeValueNode _createDate;
		
		/// <summary>
        ///Gets and sets the property CreateDate
        /// </summary>
		public virtual DateTimeValueNode CreateDate
        {
            get { return this._createDate; }
            protected set { this._createDate = value; }
        }
		private DateTimeValueNode _versionDate;
		
		/// <summary>
        ///Gets and sets the property VersionDate
        /// </summary>
		public virtual DateTimeValueNode VersionDate
        {
            get { return this._versionDate; }
            protected set { this._versionDate = value; }
        }
		
		/// <summary>
        /// Gets the value indicating whether the current node or its descendants have been modified.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads every field directly, so each backing field must be non-null; the
                // constructor guarantees this, and a field added without a clause here will never
                // mark the row dirty.
                return
                    base.IsDirty ||
					_id.IsDirty || 
					_name.IsDirty || 
					_template.IsDirty || 
					_description.IsDirty || 
					_titleHTMLCode.IsDirty || 
					_bodyHTMLCode.IsDirty || 
					_defaultLanguage.IsDirty || 
					_createDate.IsDirty || 
					_versionDate.IsDirty;
            }
        }
		
        /// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModel class.
        /// </summary>
        public EmailContentIndexedSearchQueryResultSetModelGenerated()
            : base()
        {
			// Each node is created and then registered with AddChildNode so the tree owns it;
			// replacing a property later without registering the new node leaves it outside the
			// tree.
			this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
			this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
			this.Template = new Int64ValueNode();
            this.AddChildNode(this.Template);
			this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
			this.TitleHTMLCode = new StringValueNode();
            this.AddChildNode(this.TitleHTMLCode);
			this.BodyHTMLCode = new StringValueNode();
            this.AddChildNode(this.BodyHTMLCode);
			this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
			this.CreateDate = new DateTimeValueNode();
            this.AddChildNode(this.CreateDate);
			this.VersionDate = new DateTimeValueNode();
            this.AddChildNode(this.VersionDate);
            // The validator is assigned last, after all child nodes exist, so validation always
            // sees a fully built row.
            this.Validator = new EmailContentIndexedSearchQueryResultSetModelValidator();
        }
    }
	
    /// <summary>
    /// Base validator for search rows; it defines no rules, so every row is valid until the derived
    /// validator adds checks.
    /// </summary>
    [Serializable]
    public abstract class EmailContentIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<EmailContentIndexedSearchQueryResultSetModel>
    {
		/// <summary>
        /// Validates the business rules defined for the specified EmailContentIndexedSearchQueryResultSetModel.
        /// </summary>
        /// <param name="node">
        /// The EmailContentIndexedSearchQueryResultSetModel to validate.
        /// </param>
        /// <returns>
        /// A System.Boolean indicating whether the specified EmailContentIndexedSearchQueryResultSetModel is valid.
        /// </returns>
        protected override bool OnValidate(EmailContentIndexedSearchQueryResultSetModel node)
        {
            // Rules added here should clear this flag rather than return early, so all failing
            // rules can run before the result is returned.
            bool valid = true;

            return valid;
        }
	}
}

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
    /// <summary>
    /// Editable e-mail content entity whose subject, title and body are multilingual nodes, with
    /// DefaultLanguage as a plain string; Id comes from MVCEntityModelBase.
    /// </summary>
    [Serializable]
    public abstract class EmailContentModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name;
		
		/// <summary>
        ///Gets and sets the property Name
        /// </summary>
		public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
		private StringValueNode _code;
		
		/// <summary>
        ///Gets and sets the property Code
        /// </summary>
		public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { this._code = value; }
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
		private Int64ValueNode _templateId;
		
		/// <summary>
        ///Gets and sets the property TemplateId
        /// </summary>
		public virtual Int64ValueNode TemplateId
        {
            get { return this._templateId; }
            protected set { this._templateId = value; }
        }
		private MultiLanguageStringValueNode _bodyHTMLCode;
		
		/// <summary>
        ///Gets and sets the property BodyHTMLCode
        /// </summary>
		public virtual MultiLanguageStringValueNode BodyHTMLCode
        {
            get { return this._bodyHTMLCode; }
            protected set { this._bodyHTMLCode = value; }
        }
		private MultiLanguageStringValueNode _titleHTMLCode;
		
		/// <summary>
        ///Gets and sets the property TitleHTMLCode
        /// </summary>
		public virtual MultiLanguageStringValueNode TitleHTMLCode
        {
            get { return this._titleHTMLCode; }
            protected set { this._titleHTMLCode = value; }
        }
		private MultiLanguageStringValueNode _subject;
		
		/// <summary>
        ///Gets and sets the property Subject
        /// </summary>
		public virtual MultiLanguageStringValueNode Subject
        {
            get { return this._subject; }
            protected set { this._subject = value; }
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
		
		/// <summary>
        /// Gets the value indicating whether the current node or its descendants have been modified.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every backing field is read without a null check, so all of them must stay
                // assigned; a new field needs its own clause here or its edits go unnoticed.
                return
                    base.IsDirty ||
					_name.IsDirty || 
					_code.IsDirty || 
					_description.IsDirty || 
					_templateId.IsDirty || 
					_bodyHTMLCode.IsDirty || 
					_titleHTMLCode.IsDirty || 
					_subject.IsDirty || 
					_defaultLanguage.IsDirty;
            }
        }
		
        /// <summary>
        /// Initializes a new instance of the EmailContentModel class.
        /// </summary>
        public EmailContentModelGenerated()
            : base()
        {
			// Nodes are created and registered as children in declaration order; the Clone method
			// below expects each of these properties to be non-null on a fresh instance.
			this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
			this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
			this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
			this.TemplateId = new Int64ValueNode();
            this.AddChildNode(this.TemplateId);
			this.BodyHTMLCode = new MultiLanguageStringValueNode();
            this.AddChildNode(this.BodyHTMLCode);
			this.TitleHTMLCode = new MultiLanguageStringValueNode();
            this.AddChildNode(this.TitleHTMLCode);
			this.Subject = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Subject);
			this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            // Set after the child nodes so the validator is attached to a fully built model.
            this.Validator = new EmailContentModelValidator();
        }
		
        /// <summary>
        /// Creates a shallow copy of the EmailContentModel.
        /// </summary>
        /// <returns>
        /// An object cloned from the current instance of the EmailContentModel
        /// </returns>
        public override object Clone()
        {
            // The parameterless Clone keeps the same Id and does not mark the copy new, so saving
            // it targets the same record.
            return this.Clone(false);
        } 
		
		/// <summary>
        /// Creates a shallow copy of the EmailContentModel.
        /// </summary>
        /// <returns>
        /// An object cloned from the current instance of the EmailContentModel
        /// </returns>
        public virtual EmailContentModel Clone(bool markAsNew)
        {
            // A new model starts with its own fresh child nodes, so only values are copied;
            // multilingual values are assigned by reference, whatever their type holds.
            EmailContentModel clone = new EmailContentModel();
            
            clone.Name.Value = this.Name.Value;
			clone.Code.Value = this.Code.Value;
			clone.Description.Value = this.Description.Value;
			clone.TemplateId.Value = this.TemplateId.Value;
			clone.BodyHTMLCode.Value = this.BodyHTMLCode.Value;
			clone.TitleHTMLCode.Value = this.TitleHTMLCode.Value;
			clone.Subject.Value = this.Subject.Value;
			
            
            // Id is copied even when markAsNew is set; it is only replaced inside the markAsNew
            // branch below.
            clone.Id.Value = this.Id.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;

			if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, and the new Id node comes from
                // GenerateRandomId instead of the copied one, so the copy is saved as a separate
                // record.
                clone.MarkNew();
                // The generated node is assigned without AddChildNode here, so whether it joins
                // the tree depends on GenerateRandomId and the Id setter.
                clone.Id = EmailContentModel.GenerateRandomId();
            }

            return clone;
        } // Clone(bool markAsNew)
    }
}

/*
 * Holds a family's fields as value nodes that are registered as children of the entity. The
 * constructor creates and registers each node and attaches the validator. IsDirty combines the
 * entity's own flag with each field's flag. Clone copies field values into a fresh concrete model
 * and can mark the copy as new with a new Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	[Serializable]
	public abstract class AdministrativeDocumentTemplateFamilyModelGenerated : MVCEntityModelBase
	{		
      	
		#region Properties
		private StringValueNode _uniqueName;
		public virtual StringValueNode UniqueName 
		{ 
			get
			{
				return this._uniqueName;
			}
			// Setters are protected, so callers change field content through each node's Value
			// instead of replacing the node.
			protected set
			{
			    this._uniqueName = value; 
			}
		}
		
		private MultiLanguageStringValueNode _name;
		public virtual MultiLanguageStringValueNode Name 
		{ 
			get
			{
				return this._name;
			}
			protected set
			{
			    this._name = value; 
			}
		}
		
		private StringValueNode _description;
		public virtual StringValueNode Description 
		{ 
			get
			{
				return this._description;
			}
			protected set
			{
			    this._description = value; 
			}
		}

		private StringValueNode _code;
		public virtual StringValueNode Code
		{
			get
			{
				return this._code;
			}
			protected set
			{
				this._code = value;
			}
		}

		private StringValueNode _defaultLanguage;
		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return this._defaultLanguage;
			}
			protected set
			{
				this._defaultLanguage = value;
			}
		}

		#endregion
		
		#region Constructors	
	    /// <summary>
	    /// All five fields must be assigned here: IsDirty reads each one unguarded and would throw
	    /// on a null field.
	    /// </summary>
	    public AdministrativeDocumentTemplateFamilyModelGenerated()
	    {
		    this.UniqueName = new StringValueNode();
			this.AddChildNode(this.UniqueName);
		    this.Name = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Name);
		    this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
		    this.Code = new StringValueNode();
			this.AddChildNode(this.Code);
		    this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
			this.Validator = new AdministrativeDocumentTemplateFamilyModelValidator();
	    }
		#endregion
		
		#region Public Methods

	    /// <summary>
	    /// True if the entity itself or any one of the five fields has changed.
	    /// </summary>
	    public override bool IsDirty
	    {
		    get { return base.IsDirty || this._uniqueName.IsDirty || this._name.IsDirty || this._description.IsDirty || this._code.IsDirty || this._defaultLanguage.IsDirty; }
	    }

		 
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		/// <summary>
		/// Assigns each field's Value into the clone's own nodes, which were created by the clone's
		/// constructor, so no node object is shared with the source.
		/// </summary>
		public virtual AdministrativeDocumentTemplateFamilyModel Clone(bool markAsNew)
		{
			AdministrativeDocumentTemplateFamilyModel clone = new AdministrativeDocumentTemplateFamilyModel();

			clone.UniqueName.Value = this.UniqueName.Value;
			clone.Name.Value = this.Name.Value;
			clone.Description.Value = this.Description.Value;
			// Id is copied so that a plain clone keeps the same identity; with markAsNew it is
			// replaced below.
			clone.Id.Value = this.Id.Value;
			clone.Code.Value = this.Code.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			
			if(markAsNew)
            {
			    clone.MarkNew();
			    // Replaces the Id node itself with a newly generated one, not just its Value.
			    clone.Id = GenerateRandomId();
            }

			return clone;
		}

		#endregion
	}
}

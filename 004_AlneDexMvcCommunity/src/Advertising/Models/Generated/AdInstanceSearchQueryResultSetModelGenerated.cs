/*
 * Builds one ad-instance search result as a tree node with eight child value nodes: a 64-bit Id,
 * name, content, target URL, target category, an activation-state node, the file-to-display name
 * and the category description. The constructor creates and registers each child and then sets the
 * validator, and IsDirty combines the base flag with all eight children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// Base class that represents the AdInstanceSearchQueryResultSetModel.
	[Serializable]
	public abstract class AdInstanceSearchQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;
		private StringValueNode _name;
		private StringValueNode _content;
		private StringValueNode _targetURL;
		private StringValueNode _targetCategory;
		private BaseStateValueNode _activationState;
		private StringValueNode _fileToDisplayName;
		private StringValueNode _targetCategoryDescription;
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual StringValueNode Content
		{
			get { return _content; }
			protected set { _content = value; }
		}

		public virtual StringValueNode TargetURL
		{
			get { return _targetURL; }
			protected set { _targetURL = value; }
		}

		public virtual StringValueNode TargetCategory
		{
			get { return _targetCategory; }
			protected set { _targetCategory = value; }
		}

		public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}

		public virtual StringValueNode FileToDisplayName
		{
			get { return _fileToDisplayName; }
			protected set { _fileToDisplayName = value; }
		}

		public virtual StringValueNode TargetCategoryDescription
		{
			get { return _targetCategoryDescription; }
			protected set { _targetCategoryDescription = value; }
		}

		/// <summary>
		/// The || chain returns true at the first dirty node. Each field is read without a null
		/// check, so every child must stay non-null after construction.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{ 
				return base.IsDirty || _id.IsDirty || _name.IsDirty || _content.IsDirty || _targetURL.IsDirty || _targetCategory.IsDirty || _activationState.IsDirty || _fileToDisplayName.IsDirty || _targetCategoryDescription.IsDirty;
			}
		}

		/// <summary>
		/// Each node is assigned first and then added through its property, so the child list and
		/// the fields refer to the same eight instances.
		/// </summary>
		public AdInstanceSearchQueryResultSetModelGenerated()
		{
			this.Id = new Int64ValueNode();
			this.AddChildNode(Id);
			this.Name = new StringValueNode();
			this.AddChildNode(Name);
			this.Content = new StringValueNode();
			this.AddChildNode(Content);
			this.TargetURL = new StringValueNode();
			this.AddChildNode(TargetURL);
			this.TargetCategory = new StringValueNode();
			this.AddChildNode(TargetCategory);
			this.ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			this.FileToDisplayName = new StringValueNode();
			this.AddChildNode(FileToDisplayName);
			this.TargetCategoryDescription = new StringValueNode();
			this.AddChildNode(TargetCategoryDescription);
			// Assigns the concrete validator type, so checks added in that subclass run for this
			// model.
			this.Validator = new AdInstanceSearchQueryResultSetModelValidator();
		}
	} // end of AdInstanceSearchQueryResultSetModelGenerated
} // end of AlneDex.Mvc.Community.Advertising.Models.Generated

using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;




namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.5")]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryResultSetModel))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryResultSetModelGenerated : MVCModelBase
	{
		public CompanyUserMembersSearchQueryResultSetModelGenerated()
		{
			// _userId Value Node
			this.UserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(UserId);

			// _userCode Value Node
			this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UserCode);

			// _displayName Value Node
			this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DisplayName);

			// _versionDate Value Node
			this.VersionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(VersionDate);

			// _documentNumber Value Node
			this.DocumentNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DocumentNumber);

			// _typeOfDocument Value Node
			this.TypeOfDocument = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(TypeOfDocument);

			// Validator object
			this.Validator = new Models.CompanyUserMembersSearchQueryResultSetModelValidator();
		}

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode UserId
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode VersionDate
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentNumber
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TypeOfDocument
		{
			get;
			protected set;
        }

		#region Dirty

		/// <summary>
		/// Determines whether the current node has been modified since it was retrieved from the data store.
		/// </summary>
		/// <value>
		/// <c>true</c> if this node is marked dirty; otherwise false. </value>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
						|| this.UserId.IsDirty
						|| this.UserCode.IsDirty
						|| this.DisplayName.IsDirty
						|| this.VersionDate.IsDirty
						|| this.DocumentNumber.IsDirty
						|| this.TypeOfDocument.IsDirty
				;
            }
        }

		#endregion
	}

	[Serializable]
	public abstract class CompanyUserMembersSearchQueryResultSetModelValidatorGenerated : NodeValidator<CompanyUserMembersSearchQueryResultSetModel>
	{
		protected override bool OnValidate(CompanyUserMembersSearchQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}

		protected CompanyUserMembersSearchQueryResultSetModelValidatorGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryResultSetModelValueNode))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyUserMembersSearchQueryResultSetModel>
	{
		public CompanyUserMembersSearchQueryResultSetModelValueNodeGenerated() : base()
		{ }

		public CompanyUserMembersSearchQueryResultSetModelValueNodeGenerated(CompanyUserMembersSearchQueryResultSetModel value)
			: base(value)
		{ }
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.5")]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryResultSetModelCollection))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryResultSetModelCollectionGenerated : NodeBase<CompanyUserMembersSearchQueryResultSetModel>
	{
		protected CompanyUserMembersSearchQueryResultSetModelCollectionGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryResultSetModelValueNodeCollectionValueNode))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyUserMembersSearchQueryResultSetModelValueNode, CompanyUserMembersSearchQueryResultSetModel>
	{
		protected CompanyUserMembersSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{ }
	}
}

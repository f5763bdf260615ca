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
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryResultSetModel))]
	[Serializable]
	public abstract class CompanyUsersQueryResultSetModelGenerated : MVCModelBase
	{
		public CompanyUsersQueryResultSetModelGenerated()
		{
			// _id Value Node
			this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(Id);

			// _displayName Value Node
			this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DisplayName);

			// _userCode Value Node
			this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UserCode);

			// Validator object
			this.Validator = new Models.CompanyUsersQueryResultSetModelValidator();
		}

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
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
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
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
						|| this.Id.IsDirty
						|| this.DisplayName.IsDirty
						|| this.UserCode.IsDirty
				;
            }
        }

		#endregion
	}

	[Serializable]
	public abstract class CompanyUsersQueryResultSetModelValidatorGenerated : NodeValidator<CompanyUsersQueryResultSetModel>
	{
		protected override bool OnValidate(CompanyUsersQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}

		protected CompanyUsersQueryResultSetModelValidatorGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryResultSetModelValueNode))]
	[Serializable]
	public abstract class CompanyUsersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyUsersQueryResultSetModel>
	{
		public CompanyUsersQueryResultSetModelValueNodeGenerated() : base()
		{ }

		public CompanyUsersQueryResultSetModelValueNodeGenerated(CompanyUsersQueryResultSetModel value)
			: base(value)
		{ }
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.5")]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryResultSetModelCollection))]
	[Serializable]
	public abstract class CompanyUsersQueryResultSetModelCollectionGenerated : NodeBase<CompanyUsersQueryResultSetModel>
	{
		protected CompanyUsersQueryResultSetModelCollectionGenerated()
		{
		}
	}
}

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
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryParametersModel))]
	[Serializable]
	public abstract class CompanyUsersQueryParametersModelGenerated : MVCModelBase
	{
		public CompanyUsersQueryParametersModelGenerated()
		{
			// _memberInCode Value Node
			this.MemberInCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MemberInCode);

			// _allWords2Search Value Node
			this.AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AllWords2Search);

			// _memberIn Value Node
			this.MemberIn = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MemberIn);

			// _startIdx Value Node
			this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(StartIdx);

			// _endIdx Value Node
			this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(EndIdx);

			// _orderParam Value Node
			this.OrderParam = new CompanyUsersOrderParamValueNode();
			this.AddChildNode(OrderParam);

			// Validator object
			this.Validator = new Models.CompanyUsersQueryParametersModelValidator();
		}

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MemberInCode
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MemberIn
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the model-value node</summary>
		public virtual CompanyUsersOrderParamValueNode OrderParam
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
						|| this.MemberInCode.IsDirty
						|| this.AllWords2Search.IsDirty
						|| this.MemberIn.IsDirty
						|| this.StartIdx.IsDirty
						|| this.EndIdx.IsDirty
						|| this.OrderParam.IsDirty
				;
            }
        }

		#endregion
	}

	[Serializable]
	public abstract class CompanyUsersQueryParametersModelValidatorGenerated : NodeValidator<CompanyUsersQueryParametersModel>
	{
		protected override bool OnValidate(CompanyUsersQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}

		protected CompanyUsersQueryParametersModelValidatorGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryParametersModelValueNode))]
	[Serializable]
	public abstract class CompanyUsersQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyUsersQueryParametersModel>
	{
		public CompanyUsersQueryParametersModelValueNodeGenerated() : base()
		{ }

		public CompanyUsersQueryParametersModelValueNodeGenerated(CompanyUsersQueryParametersModel value)
			: base(value)
		{ }
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.5")]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryParametersModelCollection))]
	[Serializable]
	public abstract class CompanyUsersQueryParametersModelCollectionGenerated : NodeBase<CompanyUsersQueryParametersModel>
	{
		protected CompanyUsersQueryParametersModelCollectionGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUsersQueryParametersModelValueNodeCollectionValueNode))]
	[Serializable]
	public abstract class CompanyUsersQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyUsersQueryParametersModelValueNode, CompanyUsersQueryParametersModel>
	{
		protected CompanyUsersQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{ }
	}
}

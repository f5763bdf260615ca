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
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryParametersModel))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryParametersModelGenerated : MVCModelBase
	{
		public CompanyUserMembersSearchQueryParametersModelGenerated()
		{
			// _allWords2Search Value Node
			this.AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AllWords2Search);

			// _companyCode Value Node
			this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CompanyCode);

			// _startIdx Value Node
			this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(StartIdx);

			// _endIdx Value Node
			this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(EndIdx);

			// _orderParam Value Node
			this.OrderParam = new CompanyUserMembersSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);

			// Validator object
			this.Validator = new Models.CompanyUserMembersSearchQueryParametersModelValidator();
		}

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
		{
			get;
			protected set;
        }

		/// <summary> Property getter and setter for the value node</summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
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
		public virtual CompanyUserMembersSearchOrderParamValueNode OrderParam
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
						|| this.AllWords2Search.IsDirty
						|| this.CompanyCode.IsDirty
						|| this.StartIdx.IsDirty
						|| this.EndIdx.IsDirty
						|| this.OrderParam.IsDirty
				;
            }
        }

		#endregion
	}

	[Serializable]
	public abstract class CompanyUserMembersSearchQueryParametersModelValidatorGenerated : NodeValidator<CompanyUserMembersSearchQueryParametersModel>
	{
		protected override bool OnValidate(CompanyUserMembersSearchQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}

		protected CompanyUserMembersSearchQueryParametersModelValidatorGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryParametersModelValueNode))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyUserMembersSearchQueryParametersModel>
	{
		public CompanyUserMembersSearchQueryParametersModelValueNodeGenerated() : base()
		{ }

		public CompanyUserMembersSearchQueryParametersModelValueNodeGenerated(CompanyUserMembersSearchQueryParametersModel value)
			: base(value)
		{ }
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.5")]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryParametersModelCollection))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryParametersModelCollectionGenerated : NodeBase<CompanyUserMembersSearchQueryParametersModel>
	{
		protected CompanyUserMembersSearchQueryParametersModelCollectionGenerated()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Code Generator", "2.3")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyUserMembersSearchQueryParametersModelValueNodeCollectionValueNode))]
	[Serializable]
	public abstract class CompanyUserMembersSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyUserMembersSearchQueryParametersModelValueNode, CompanyUserMembersSearchQueryParametersModel>
	{
		protected CompanyUserMembersSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{ }
	}
}

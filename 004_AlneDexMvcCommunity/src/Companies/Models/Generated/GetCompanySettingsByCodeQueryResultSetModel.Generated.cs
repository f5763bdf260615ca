/*
 * Defines abstract bases for a company settings result model with three string nodes (Code, Name
 * and LanguageCode), and for its validator, value-node wrapper and collection types. The
 * constructor builds the three nodes, registers them as children and then installs the concrete
 * validator. IsDirty is true when the base or any child is dirty, and OnValidate accepts every
 * node.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanySettingsByCodeQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// IsDirty reads these fields directly, bypassing the virtual accessors.
		/// </summary>
		private StringValueNode _code;
		private StringValueNode _name;
		private StringValueNode _languageCode;


		#region Node Accessors

		public virtual StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}

		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual StringValueNode LanguageCode
		{
			get { return _languageCode; }
			protected set { _languageCode = value; }
		}
		#endregion

		public override bool IsDirty
		{
			// With the base clean and only LanguageCode edited, the first three operands are false
			// and the fourth makes the result true. A null field would throw once evaluation
			// reaches it.
			get { return base.IsDirty || _code.IsDirty || _name.IsDirty || _languageCode.IsDirty; }
		}
		public GetCompanySettingsByCodeQueryResultSetModelGenerated()
		{
			// The virtual accessors run while the base constructor is still executing, before any
			// derived constructor body.
			Code = new StringValueNode();
			this.AddChildNode(Code);

			Name = new StringValueNode();
			this.AddChildNode(Name);

			LanguageCode = new StringValueNode();
			// A node added here must also be added to IsDirty, which checks only the fields it
			// names.
			this.AddChildNode(LanguageCode);

			// Needs the concrete validator class to remain instantiable with no arguments.
			Validator = new GetCompanySettingsByCodeQueryResultSetModelValidator();
		}
	}


	[Serializable]
	public abstract class GetCompanySettingsByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanySettingsByCodeQueryResultSetModel>
	{
		protected override bool OnValidate(GetCompanySettingsByCodeQueryResultSetModel node)
		{
			// No rule is checked, so the method returns true for every node.
			bool isValid = true;

			return isValid;
		}
	}

	[Serializable]
	public abstract class GetCompanySettingsByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanySettingsByCodeQueryResultSetModel>
	{
		public GetCompanySettingsByCodeQueryResultSetModelValueNodeGenerated() {}
		public GetCompanySettingsByCodeQueryResultSetModelValueNodeGenerated(GetCompanySettingsByCodeQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public abstract class GetCompanySettingsByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompanySettingsByCodeQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class GetCompanySettingsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanySettingsByCodeQueryResultSetModelValueNode, GetCompanySettingsByCodeQueryResultSetModel>
	{
	}
}

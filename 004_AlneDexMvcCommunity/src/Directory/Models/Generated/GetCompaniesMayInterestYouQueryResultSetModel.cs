/*
 * Generated bases for one row of the companies-may-interest-you query: a read model holding a
 * single company code string node, with validator, value node, collection and collection value
 * node bases. The constructor creates the node, adds it as a child of the model and attaches the
 * concrete validator. IsDirty is true when the base or the company code node reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetCompaniesMayInterestYouQueryResultSetModelGenerated: MVCModelBase {
		private StringValueNode _companyCode;

		public virtual StringValueNode CompanyCode {
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		
		public override bool IsDirty {
			get {
				return base.IsDirty || _companyCode.IsDirty;
			}
		}

		public GetCompaniesMayInterestYouQueryResultSetModelGenerated () {
			CompanyCode = new StringValueNode ();
			this.AddChildNode (CompanyCode);

			this.Validator = new GetCompaniesMayInterestYouQueryResultSetModelValidator ();
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetCompaniesMayInterestYouQueryResultSetModelValidatorGenerated: NodeValidator<GetCompaniesMayInterestYouQueryResultSetModel> {
		/// <summary>
		/// Accepts every row: the result starts true, and no checks run before it is returned.
		/// </summary>
		protected override bool OnValidate (GetCompaniesMayInterestYouQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetCompaniesMayInterestYouQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetCompaniesMayInterestYouQueryResultSetModel> {
		public GetCompaniesMayInterestYouQueryResultSetModelValueNodeGenerated() : base() {}
		public GetCompaniesMayInterestYouQueryResultSetModelValueNodeGenerated(GetCompaniesMayInterestYouQueryResultSetModel value) : base(value) {}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetCompaniesMayInterestYouQueryResultSetModelCollectionGenerated: NodeBase<GetCompaniesMayInterestYouQueryResultSetModel> {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetCompaniesMayInterestYouQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetCompaniesMayInterestYouQueryResultSetModelValueNode, GetCompaniesMayInterestYouQueryResultSetModel> {
	}
}

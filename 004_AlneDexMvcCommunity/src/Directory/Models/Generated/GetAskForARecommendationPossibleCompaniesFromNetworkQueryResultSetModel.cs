/*
 * Generated bases for one row of the ask-for-a-recommendation possible companies query. The row is
 * a read model with four string value nodes for company code, name, VAT and DUNS, and comes with
 * validator, value node, collection and collection value node bases. The constructor creates each
 * node, registers it as a child of the model and attaches the concrete validator. IsDirty reports
 * a change if the base or any of the four nodes has one. Unlike the entity model it derives from
 * MVCModelBase and defines no Clone or persistence.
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
	public abstract class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelGenerated: MVCModelBase {
		private StringValueNode _companyCode;
		private StringValueNode _companyName;
		private StringValueNode _companyVAT;
		private StringValueNode _companyDUNS;

		public virtual StringValueNode CompanyCode {
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		public virtual StringValueNode CompanyName {
			get { return _companyName; }
			protected set { _companyName = value; }
		}

		public virtual StringValueNode CompanyVAT {
			get { return _companyVAT; }
			protected set { _companyVAT = value; }
		}

		public virtual StringValueNode CompanyDUNS {
			get { return _companyDUNS; }
			protected set { _companyDUNS = value; }
		}

		
		/// <summary>
		/// Combines the base flag with the four nodes using short-circuit OR, so checking stops at
		/// the first dirty one. The constructor sets every field before this can be read.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _companyVAT.IsDirty || _companyDUNS.IsDirty;
			}
		}

		public GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelGenerated () {
			CompanyCode = new StringValueNode ();
			this.AddChildNode (CompanyCode);
			CompanyName = new StringValueNode ();
			this.AddChildNode (CompanyName);
			CompanyVAT = new StringValueNode ();
			this.AddChildNode (CompanyVAT);
			CompanyDUNS = new StringValueNode ();
			this.AddChildNode (CompanyDUNS);

			// Creates the concrete validator type, which ties this generated base to its
			// hand-written subclass. That validator's generated OnValidate returns true for every
			// row.
			this.Validator = new GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValidator ();
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValidatorGenerated: NodeValidator<GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel> {
		protected override bool OnValidate (GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel> {
		public GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeGenerated() : base() {}
		public GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeGenerated(GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel value) : base(value) {}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelCollectionGenerated: NodeBase<GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel> {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	/// <summary>
	/// Collection value node base typed by both the row value node and the row model it wraps.
	/// </summary>
	[Serializable]
	public abstract class GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModelValueNode, GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetModel> {
	}
}

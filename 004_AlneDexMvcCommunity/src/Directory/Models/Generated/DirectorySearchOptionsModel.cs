/*
 * Generated base for the dismissed-last-updates entity model: three value nodes for user code,
 * company code and business event id, registered as children of the model and checked together by
 * IsDirty. The constructor builds the nodes and attaches the hand-written validator, whose
 * generated OnValidate accepts every model. Clone makes a DismissedLastUpdatesModel copy of the
 * values and Id, optionally marking it new with a generated Id. The remaining generated types give
 * the value node, collection and collection value node bases that the concrete classes extend.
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
	public abstract class DismissedLastUpdatesModelGenerated: MVCEntityModelBase {
		private StringValueNode _userCode;
		private StringValueNode _companyCode;
		private Int64ValueNode _businessEventId;

		public virtual StringValueNode UserCode {
			get { return _userCode; }
			protected set { _userCode = value; }
		}

		public virtual StringValueNode CompanyCode {
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		public virtual Int64ValueNode BusinessEventId {
			get { return _businessEventId; }
			protected set { _businessEventId = value; }
		}

		
		/// <summary>
		/// True when the base or any of the three nodes is dirty. It reads the fields directly, and
		/// the constructor fills them before this can be read.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _userCode.IsDirty || _companyCode.IsDirty || _businessEventId.IsDirty;
			}
		}

		public DismissedLastUpdatesModelGenerated () {
			UserCode = new StringValueNode ();
			this.AddChildNode (UserCode);
			CompanyCode = new StringValueNode ();
			this.AddChildNode (CompanyCode);
			BusinessEventId = new Int64ValueNode ();
			this.AddChildNode (BusinessEventId);

			this.Validator = new DismissedLastUpdatesModelValidator ();
		}

		/// <summary>
		/// The parameterless Clone is Clone(false), so the copy keeps the source's Id value.
		/// </summary>
		public override object Clone ()
		{
			return Clone (false);
		}
		public virtual DismissedLastUpdatesModel Clone (bool markAsNew)
		{
			DismissedLastUpdatesModel model = new DismissedLastUpdatesModel ();
			model.UserCode.Value = UserCode.Value;
			model.CompanyCode.Value = CompanyCode.Value;
			model.BusinessEventId.Value = BusinessEventId.Value;

			model.Id.Value = Id.Value;
			// With markAsNew the copy is marked new and gets a generated Id node in place of the
			// copied one. Without it, the copy keeps the source's Id value.
			if (markAsNew) {
				model.MarkNew ();
				model.Id = GenerateRandomId ();
			}
			return model;
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class DismissedLastUpdatesModelValidatorGenerated: NodeValidator<DismissedLastUpdatesModel> {
		protected override bool OnValidate (DismissedLastUpdatesModel node)
		{
			bool result = true;
			return result;
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class DismissedLastUpdatesModelValueNodeGenerated: MVCEntityModelValueNodeBase<DismissedLastUpdatesModel> {
		public DismissedLastUpdatesModelValueNodeGenerated() : base() {}
		public DismissedLastUpdatesModelValueNodeGenerated(DismissedLastUpdatesModel value) : base(value) {}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class DismissedLastUpdatesModelCollectionGenerated: NodeBase<DismissedLastUpdatesModel> {
	}
}

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
	[Serializable]
	public abstract class DismissedLastUpdatesModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<DismissedLastUpdatesModelValueNode, DismissedLastUpdatesModel> {
	}
}

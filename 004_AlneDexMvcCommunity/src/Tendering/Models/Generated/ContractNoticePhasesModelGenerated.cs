/*
 * Builds the phases model as an instance model with one child node, a collection value node of
 * contract-notice models, plus two enum settings that are plain fields. The constructor stores
 * both nullable settings, names the node, creates and registers the child collection, then
 * attaches the validator. IsDirty therefore tracks only the base and the child collection, not the
 * settings.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticePhasesModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Fields

		private Nullable<ContractNoticePhasesInitActionEnum> _initAction;
		private Nullable<ContractNoticePhasesPerspectiveEnum> _enumCurrentPerspective = null;
		private ContractNoticeModelValueNodeCollectionValueNode _contractNotices;






		#endregion

		#region Properties

		/// <summary>
		/// A null action is replaced with View on first read and stored, so later reads also return
		/// View; the setter takes a non-nullable value, so it cannot reset the field to null.
		/// </summary>
		public ContractNoticePhasesInitActionEnum InitAction
		{
			get
			{
				if (!this._initAction.HasValue) { 
					this._initAction = ContractNoticePhasesInitActionEnum.View;
				}

				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, a null perspective is not stored: each read returns Default while the
		/// field stays null.
		/// </summary>
		public ContractNoticePhasesPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!this._enumCurrentPerspective.HasValue) {
					return ContractNoticePhasesPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
				
			}
			set
			{
				this._enumCurrentPerspective = value;
				
			}
		}

		public virtual ContractNoticeModelValueNodeCollectionValueNode ContractNotices
		{
			get { return this._contractNotices; }
			protected set { this._contractNotices = value; }
		}






		public override bool IsDirty
		{
			get
			{
				return base.IsDirty

					 || this._contractNotices.IsDirty
				;
			}
		}
		#endregion

		#region ctor

		public ContractNoticePhasesModelGenerated(Nullable<ContractNoticePhasesInitActionEnum> initAction, Nullable<ContractNoticePhasesPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;

			this._enumCurrentPerspective = initPerspective;

			// The identifier gives this node a fixed name and points back to this instance as its
			// owner.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "ContractNoticePhasesModel", Owner = this };
			this.ContractNotices = new ContractNoticeModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ContractNotices);


#pragma warning disable 612, 618
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticePhasesModelValidator();
#pragma warning restore 612, 618
		}
		#endregion

	}
}

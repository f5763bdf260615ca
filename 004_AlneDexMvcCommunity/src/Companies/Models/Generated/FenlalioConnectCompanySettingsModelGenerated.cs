/*
 * Generated base of the company settings model, holding ten boolean settings and one Int64 id as
 * value nodes. The constructor creates each node, registers it as a child of the model, and then
 * attaches a new validator. IsDirty combines the base flag with every node's own dirty flag. Clone
 * copies each node's Value, plus the inherited Id, into a new concrete model. With markAsNew,
 * Clone also marks the copy new and gives it a random Id, which sends it down the create path of
 * Persist.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class FenlalioConnectCompanySettingsModelGenerated : MVCEntityModelBase
	{
		private BooleanValueNode _validateInternalCode;

		public virtual BooleanValueNode ValidateInternalCode
		{
			get { return _validateInternalCode; }
			// Setters are protected, so only this class hierarchy can replace a node itself;
			// callers change a setting through the node's Value.
			protected set { _validateInternalCode = value; }
		}

		private BooleanValueNode _validateMeasurementUnit;

		public virtual BooleanValueNode ValidateMeasurementUnit
		{
			get { return _validateMeasurementUnit; }
			protected set { _validateMeasurementUnit = value; }
		}

		private BooleanValueNode _validateMatchBetweenInternalCodeAndMeasurementUnit;

		public virtual BooleanValueNode ValidateMatchBetweenInternalCodeAndMeasurementUnit
		{
			get { return _validateMatchBetweenInternalCodeAndMeasurementUnit; }
			protected set { _validateMatchBetweenInternalCodeAndMeasurementUnit = value; }
		}

		private BooleanValueNode _validateAwardedQuantity;

		public virtual BooleanValueNode ValidateAwardedQuantity
		{
			get { return _validateAwardedQuantity; }
			protected set { _validateAwardedQuantity = value; }
		}

		private BooleanValueNode _validateAlternativeItemsQuantity;

		public virtual BooleanValueNode ValidateAlternativeItemsQuantity
		{
			get { return _validateAlternativeItemsQuantity; }
			protected set { _validateAlternativeItemsQuantity = value; }
		}

		private BooleanValueNode _blockActionsAfterValidationErrors;

		public virtual BooleanValueNode BlockActionsAfterValidationErrors
		{
			get { return _blockActionsAfterValidationErrors; }
			protected set { _blockActionsAfterValidationErrors = value; }
		}

		private BooleanValueNode _showSuppliersGlobalEvaluation;

		public virtual BooleanValueNode ShowSuppliersGlobalEvaluation
		{
			get { return _showSuppliersGlobalEvaluation; }
			protected set { _showSuppliersGlobalEvaluation = value; }
		}

		private BooleanValueNode _disableQuantityEditing;

		public virtual BooleanValueNode DisableQuantityEditing
		{
			get { return _disableQuantityEditing; }
			protected set { _disableQuantityEditing = value; }
		}

		private BooleanValueNode _validateIfDeliveryDateIsInFuture;

		public virtual BooleanValueNode ValidateIfDeliveryDateIsInFuture
		{
			get { return _validateIfDeliveryDateIsInFuture; }
			protected set { _validateIfDeliveryDateIsInFuture = value; }
		}

		private BooleanValueNode _refuseContractIfDeliveryDateIsInThePast;

		public virtual BooleanValueNode RefuseContractIfDeliveryDateIsInThePast
		{
			get { return _refuseContractIfDeliveryDateIsInThePast; }
			protected set { _refuseContractIfDeliveryDateIsInThePast = value; }
		}

		/// <summary>
		/// The only Int64 node among the settings. Clone copies it and IsDirty checks it, just like
		/// the boolean flags.
		/// </summary>
		private Int64ValueNode _companyFenlalioConnectSettingsId;

		public virtual Int64ValueNode CompanyFenlalioConnectSettingsId
		{
			get { return _companyFenlalioConnectSettingsId; }
			protected set { _companyFenlalioConnectSettingsId = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// Reads each backing field directly, so it relies on the constructor having
				// created every node. Example: if only DisableQuantityEditing was edited, the base
				// and all other nodes report false, and that one node makes the result true.
				return base.IsDirty || this._validateInternalCode.IsDirty || this._validateMeasurementUnit.IsDirty || this._validateMatchBetweenInternalCodeAndMeasurementUnit.IsDirty || this._validateAwardedQuantity.IsDirty || this._validateAlternativeItemsQuantity.IsDirty || this._blockActionsAfterValidationErrors.IsDirty || this._showSuppliersGlobalEvaluation.IsDirty || this._disableQuantityEditing.IsDirty || this._validateIfDeliveryDateIsInFuture.IsDirty || this._refuseContractIfDeliveryDateIsInThePast.IsDirty || this._companyFenlalioConnectSettingsId.IsDirty;
			}
		}

		/// <summary>
		/// Each node is assigned before AddChildNode reads the property back; swapping the two
		/// steps would pass null to AddChildNode. A new setting needs a field, a pair of lines
		/// here, a term in IsDirty and a copy line in Clone.
		/// </summary>
		public FenlalioConnectCompanySettingsModelGenerated()
			: base()
		{
			ValidateInternalCode = new BooleanValueNode();
			this.AddChildNode(ValidateInternalCode);
			ValidateMeasurementUnit = new BooleanValueNode();
			this.AddChildNode(ValidateMeasurementUnit);
			ValidateMatchBetweenInternalCodeAndMeasurementUnit = new BooleanValueNode();
			this.AddChildNode(ValidateMatchBetweenInternalCodeAndMeasurementUnit);
			ValidateAwardedQuantity = new BooleanValueNode();
			this.AddChildNode(ValidateAwardedQuantity);
			ValidateAlternativeItemsQuantity = new BooleanValueNode();
			this.AddChildNode(ValidateAlternativeItemsQuantity);
			BlockActionsAfterValidationErrors = new BooleanValueNode();
			this.AddChildNode(BlockActionsAfterValidationErrors);
			ShowSuppliersGlobalEvaluation = new BooleanValueNode();
			this.AddChildNode(ShowSuppliersGlobalEvaluation);
			DisableQuantityEditing = new BooleanValueNode();
			this.AddChildNode(DisableQuantityEditing);
			ValidateIfDeliveryDateIsInFuture = new BooleanValueNode();
			this.AddChildNode(ValidateIfDeliveryDateIsInFuture);
			RefuseContractIfDeliveryDateIsInThePast = new BooleanValueNode();
			this.AddChildNode(RefuseContractIfDeliveryDateIsInThePast);
			CompanyFenlalioConnectSettingsId = new Int64ValueNode();
			this.AddChildNode(CompanyFenlalioConnectSettingsId);
			// Every model built through this constructor, clones included, gets its own new
			// validator instance.
			this.Validator = new FenlalioConnectCompanySettingsModelValidator();
		}

		public override object Clone()
		{
			// The parameterless clone keeps the same Id and does not mark the copy new, so
			// persisting the copy would take the update branch.
			return Clone(false);
		}

		public virtual FenlalioConnectCompanySettingsModel Clone(bool markAsNew)
		{
			// The new model's constructor builds fresh nodes, so only values are copied, and no
			// node is shared between the original and the copy.
			var clonedCandidate = new FenlalioConnectCompanySettingsModel();

			clonedCandidate.ValidateInternalCode.Value = this.ValidateInternalCode.Value;
			clonedCandidate.ValidateMeasurementUnit.Value = this.ValidateMeasurementUnit.Value;
			clonedCandidate.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value = this.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value;
			clonedCandidate.ValidateAwardedQuantity.Value = this.ValidateAwardedQuantity.Value;
			clonedCandidate.ValidateAlternativeItemsQuantity.Value = this.ValidateAlternativeItemsQuantity.Value;
			clonedCandidate.BlockActionsAfterValidationErrors.Value = this.BlockActionsAfterValidationErrors.Value;
			clonedCandidate.ShowSuppliersGlobalEvaluation.Value = this.ShowSuppliersGlobalEvaluation.Value;
			clonedCandidate.DisableQuantityEditing.Value = this.DisableQuantityEditing.Value;
			clonedCandidate.ValidateIfDeliveryDateIsInFuture.Value = this.ValidateIfDeliveryDateIsInFuture.Value;
			clonedCandidate.RefuseContractIfDeliveryDateIsInThePast.Value = this.RefuseContractIfDeliveryDateIsInThePast.Value;
			// Id is declared on the base model and is copied by value, like the settings.
			clonedCandidate.Id.Value = this.Id.Value;
			clonedCandidate.CompanyFenlalioConnectSettingsId.Value = this.CompanyFenlalioConnectSettingsId.Value;

			// Marks the copy new and replaces its Id with the result of GenerateRandomId, called
			// on this model. Persist would then create the copy rather than update the original's
			// record.
			if (markAsNew)
			{
				clonedCandidate.MarkNew();
				clonedCandidate.Id = GenerateRandomId();
			}

			return clonedCandidate;
		}
	}
}

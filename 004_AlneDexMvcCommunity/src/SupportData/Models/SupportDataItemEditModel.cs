/*
 * Concrete edit model that adds required fields which depend on the item type.
 * FillRequiredModelAttributes first applies the generated rule, which marks Description required
 * when an item is present. It then casts the edited item according to SupportDataType and marks
 * that kind's own fields required.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    ///Model Implementation: AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public class SupportDataItemEditModel : Generated.SupportDataItemEditModelGenerated
    {
        /// <summary>
        /// Passes both nullable values through unchanged. When they are null, the generated getters
        /// fall back to Create and Default.
        /// </summary>
        public SupportDataItemEditModel(SupportDataItemEditInitActionEnum? initAction, SupportDataItemEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

		/// <summary>
		/// CurrentDataItemInEdition must hold the model class that matches SupportDataType, because
		/// each case casts Value directly and a different class makes the cast throw.
		/// </summary>
		public override void FillRequiredModelAttributes()
        {
			// Runs first, so the shared Description rule is in place before the type-specific
			// fields are added.
			base.FillRequiredModelAttributes();
			// Types without a case here keep only the base rule.
			switch(SupportDataType.Value)
            {
                case SupportDataTypeDataContract.UnitOfMeasurement:
                    ((UnitOfMeasurementModel)this.CurrentDataItemInEdition.Value).Symbol.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    break;
                // Payment terms need both a term unit and a quantity.
                case SupportDataTypeDataContract.PaymentTerms:
                    ((PaymentTermOptionModel)this.CurrentDataItemInEdition.Value).TermUnit.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    ((PaymentTermOptionModel)this.CurrentDataItemInEdition.Value).Quantity.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    break;
                case SupportDataTypeDataContract.TypeOfContract:
                    ((TypeOfContractItemModel)this.CurrentDataItemInEdition.Value).Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    break;
            }
        }
    }
}

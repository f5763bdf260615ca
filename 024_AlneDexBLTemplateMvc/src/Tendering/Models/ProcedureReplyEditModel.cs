/*
 * Adds two hooks to the procedure reply edit model: UpdateIncludingModel takes the current
 * division from a data sheet manager model, and FillRequiredModelAttributes marks three attributes
 * of Ride's value as required after the base rules run.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Model ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyEditModel : ProcedureReplyEditModelGenerated, IDataSheetManagerIncludingModel
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProcedureReplyEditModel(ProcedureReplyEditInitActionEnum? initAction, ProcedureReplyEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        #endregion

        /// <summary>
        /// A null model throws here, since its CurrentDivision is read without a check.
        /// </summary>
        public void UpdateIncludingModel(DataSheetManagerModel model)
        {
            this.CurrentReplyDivision.Value = model.CurrentDivision.Value;
        }

        public override void FillRequiredModelAttributes()
        {
            // The base runs first, so the flags set below replace any it set on the same
            // attributes.
            base.FillRequiredModelAttributes();

            // When Ride has no value, no extra flags are set.
            if (this.Ride.HasValue)
            {
                // Each delegate always returns true, so these attributes stay required whenever
                // the flag is read.
                this.Ride.Value.PublicOperationName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
                this.Ride.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
                this.Ride.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
        }
    }
}

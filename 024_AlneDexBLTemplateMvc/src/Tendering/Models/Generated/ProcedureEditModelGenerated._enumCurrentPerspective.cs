/*
 * Keeps the ProcedureEdit model's three current-perspective fields, all starting as null, and two
 * constructors that each wrap the given model in a new value node. Each constructor fills only one
 * of CurrentDossier or CurrentRequest and leaves the other unset.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generated model class for "Tendering.ProcedureEdit" view.
    /// </summary>
    [Serializable]
    public abstract partial class ProcedureEditModelGenerated : MVCInstanceModelBase
    {

        #region Private Fields
        /// <summary>
        /// Nullable, so it can be empty as well as holding a perspective value.
        /// </summary>
        private ProcedureEditPerspectiveEnum? _enumCurrentPerspective = null;

        private ProcedureEditProcedureAddEditLotPerspectiveEnum? _enumCurrentPerspective_ProcedureAddEditLot = null;

        private ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum? _enumCurrentPerspective_EditBuyerDossierForProcedureEdit = null;

        #endregion 

        #region Constructor(s)

        /// <summary>
        /// Constructor for the Model class.
        /// </summary>
        public ProcedureEditModelGenerated(BuyerDossierModel val)
        {
            // The node must exist before its Value is assigned on the next step.
            CurrentDossier = new BuyerDossierModelValueNode();

            CurrentDossier.Value = val;

        }

        public ProcedureEditModelGenerated(ProcedureRequestModel val)
        {
            CurrentRequest = new ProcedureRequestModelValueNode();

            CurrentRequest.Value = val;

        }

        #endregion

    }
}

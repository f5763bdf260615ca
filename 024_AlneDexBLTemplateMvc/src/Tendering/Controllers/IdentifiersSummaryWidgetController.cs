/*
 * Binds the identifiers summary widget's model. After model binding, it fills the widget's serial
 * number and unique identifier from the contract notice request when the contract notice view flag
 * is set and true, and from the current document otherwise. The current step and current document
 * come straight from the model, and refreshing the page re-initializes the view elements.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class IdentifiersSummaryWidgetController : IdentifiersSummaryWidgetControllerGenerated
    {
        public override void OnAfterModelBinds()
        {
            // If the flag has no value, or its value is false, control falls through to the
            // current document's identifiers.
            if (Model.ContractNoticeView.HasValue)
            {
                if (Model.ContractNoticeView.Value.Value)
                {
                    Model.SerialNumber.Value = Model.ContractNotice.Value.RequestSerialNumber.Value;
                    Model.UniqueIdentifier.Value = Model.ContractNotice.Value.RequestUniqueIdentifier.Value;
                    // Returning here stops the current document's values from overwriting the
                    // contract notice request identifiers.
                    return;
                }
            }
            Model.SerialNumber.Value = Model.CurrentDocument.Value.SerialNumber.Value;
            Model.UniqueIdentifier.Value = Model.CurrentDocument.Value.UniqueIdentifier.Value;
        }

        #region Properties


        public override StepMetaDataModel CurrentStep
        {
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get { return Model.CurrentDocument.Value; }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return null; }
        }

        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            // The setter discards its value, so this key always reads as null.
            get { return null; }
            set { }
        }

        #endregion

        #region Methods
        public override string GetInitActionName()
        {
            // The init action name is the model's InitAction node turned into text with ToString.
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
            // A refresh rebuilds the elements through InitializeElements rather than updating them
            // one by one.
            InitializeElements();
        }
        #endregion
    }
}

// Stand-in for the product's own code: turns the external integration items of a service response into the models of a screen's model.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    public static class ExternalIntegrationModelsAdapter
    {
        // The SIIF item's values put into the model (a new model when none is given).
        public static SIIFIntegrationItemModel Transform(SIIFIntegrationItemModel model, SIIFIntegrationItemDataContract dc)
        {
            model = model ?? new SIIFIntegrationItemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Code.Value = dc.Code;
            model.ItemType.Value = dc.ItemType;
            model.PCICode.Value = dc.PCICode;
            model.UsedValue.Value = dc.UsedValue;
            model.Balance.Value = dc.Balance;
            model.IntegrationState.Value = dc.IntegrationState;
            model.IsValid.Value = dc.IsValid;
            return model;
        }

        // The SPGR item's values put into the model (a new model when none is given).
        public static SPGRIntegrationItemModel Transform(SPGRIntegrationItemModel model, SPGRIntegrationItemDataContract dc)
        {
            model = model ?? new SPGRIntegrationItemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.CDPCode.Value = dc.CDPCode;
            model.BPINCode.Value = dc.BPINCode;
            model.PCICode.Value = dc.PCICode;
            model.ValueToUse.Value = dc.ValueToUse;
            model.IntegrationState.Value = dc.IntegrationState;
            model.IsValid.Value = dc.IsValid;
            return model;
        }

        // An integration of a model onto the wire, and back into the given model (a new one when none is given); the contract
        // carries none of the members the model holds (no caller reads one of them yet) (part 024's award edit).
        public static SIIFIntegrationDataContract Transform(this SIIFIntegrationModel model)
        {
            return model == null ? null : new SIIFIntegrationDataContract();
        }

        public static SIIFIntegrationModel Transform(this SIIFIntegrationModel model, SIIFIntegrationDataContract dc)
        {
            model = model ?? new SIIFIntegrationModel();
            // The contract carries no items: the integration's list of items is an empty one.
            if (dc != null && model.Items.Value == null)
                model.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SIIFIntegrationItemModelValueNode>();
            return model;
        }
    }
}

// Stand-in for the product's own code: turns the data sheet data contracts of a service response into the models of a screen's model
// (the evaluation configuration edit's data sheet divisions, the reply envelope's answer states).
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class DataSheetModelsAdapter
    {
        // A node per division received, added to the list (a new list when none is given). The division's data contract (a stand-in)
        // carries no field, so each node's model stays blank (no identifier, no label) until the contract has them.
        public static NodeBase<DataSheetDivisionInformationModelValueNode> Transform(NodeBase<DataSheetDivisionInformationModelValueNode> list, CustomListDataContract<DataSheetDivisionInformationDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<DataSheetDivisionInformationModelValueNode>();
            if (dcs == null)
                return list;
            foreach (DataSheetDivisionInformationDataContract dc in dcs)
                list.AddChildNode(new DataSheetDivisionInformationModelValueNode { Value = new DataSheetDivisionInformationModel() });
            return list;
        }

        // The data sheet received: its data contract (a stand-in) carries no field and no class of the sheet's model is rebuilt (the
        // data sheet manager is not), so the model given is returned as it is.
        public static IDataSheetModel Transform(IDataSheetModel model, IDataSheetDataContract dc)
        {
            return model;
        }

        // The questionnaire's answer states received (part 024's reply envelope keeps them): a node per state, added to the list (a new
        // list when none is given); the state's data contract (a stand-in) carries no field, so each model stays blank.
        public static NodeBase<DataSheetAnswerViewModelReturnModelValueNode> Transform(NodeBase<DataSheetAnswerViewModelReturnModelValueNode> list, CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<DataSheetAnswerViewModelReturnModelValueNode>();
            if (dcs == null)
                return list;
            foreach (DataSheetAnswerViewModelReturnDataContract dc in dcs)
                list.AddChildNode(new DataSheetAnswerViewModelReturnModelValueNode(Transform(null, dc)));
            return list;
        }

        // The answer states kept, as the service takes them (part 024's procedure reply edit refreshes the questionnaire's icons and
        // summary with them): a contract per state (the state's contract, a stand-in, carries no field).
        public static CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> Transform(System.Collections.Generic.IEnumerable<DataSheetAnswerViewModelReturnModelValueNode> list)
        {
            CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> dcs = new CustomListDataContract<DataSheetAnswerViewModelReturnDataContract>();
            if (list == null)
                return dcs;
            foreach (DataSheetAnswerViewModelReturnModelValueNode node in list)
                dcs.Add(new DataSheetAnswerViewModelReturnDataContract());
            return dcs;
        }

        // One answer state received: the model given, or a new one (none when none is received).
        public static DataSheetAnswerViewModelReturnModel Transform(DataSheetAnswerViewModelReturnModel model, DataSheetAnswerViewModelReturnDataContract dc)
        {
            if (dc == null)
                return model;
            return model ?? new DataSheetAnswerViewModelReturnModel();
        }
    }
}

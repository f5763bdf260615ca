// Stand-in for the product's own code: the model of a step of a procedure profile, as the screens' models hold it (part 024). It carries
// the members its callers read; its data contract carries its profile, version and document.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataModel : Generated.StepMetaDataModelGenerated
    {
        public StepMetaDataModel()
        {
            DocState = new StringValueNode();
            AddChildNode(DocState);
            ExecutedActionName = new StringValueNode();
            AddChildNode(ExecutedActionName);
            Actions = new StepMetaDataActionModelValueNodeCollectionValueNode();
            AddChildNode(Actions);
            Properties = new StepMetaDataRegionPropertyModelValueNodeCollectionValueNode();
            AddChildNode(Properties);
            Options = new StepMetaDataOptionModelValueNodeCollectionValueNode();
            AddChildNode(Options);
            StepUniqueName = new StringValueNode();
            AddChildNode(StepUniqueName);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            ExecutedOptionName = new StringValueNode();
            AddChildNode(ExecutedOptionName);
            ContractDocumentRelations = new StepMetaDataContractDocumentRelationModelValueNodeCollectionValueNode();
            AddChildNode(ContractDocumentRelations);
            DocTypeName = new StringValueNode();
            AddChildNode(DocTypeName);
            DocModeName = new StringValueNode();
            AddChildNode(DocModeName);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        public StringValueNode DocState { get; set; }

        public StringValueNode ExecutedActionName { get; set; }

        public StepMetaDataActionModelValueNodeCollectionValueNode Actions { get; set; }

        // The properties of the step's regions (whether each is shown, the values its options are restricted to).
        public StepMetaDataRegionPropertyModelValueNodeCollectionValueNode Properties { get; set; }

        // The step's options: the ways on to the document's next states.
        public StepMetaDataOptionModelValueNodeCollectionValueNode Options { get; set; }

        // The step's unique name in its profile.
        public StringValueNode StepUniqueName { get; set; }

        // The relations between the step's contract documents (documents delivered together).
        public StepMetaDataContractDocumentRelationModelValueNodeCollectionValueNode ContractDocumentRelations { get; set; }

        // The procedure profile instance the step belongs to (the auctions widget names it on the e-auction request it creates).
        public StringValueNode PPI { get; set; }

        // The option of the step the user chose when an action ran (the auctions widget clears it with the action it records).
        public StringValueNode ExecutedOptionName { get; set; }

        // The type of the step's document (the buyer dossier edit gives it to the approval workflow it starts).
        public StringValueNode DocTypeName { get; set; }

        // The mode the step's document opens in ("EDIT" or a read mode; the buyer work area opens the request's step to update or view it).
        public StringValueNode DocModeName { get; set; }

        // The step's unique identifier (part 024's award edit records it on its award as the award's action type).
        public StringValueNode UniqueIdentifier { get; set; }

        // The step's region of that name (a region type name of the procedure documents' meta model), or null when the step has none.
        public StepMetaDataRegionModel GetRegionByName(Enum regionType)
        {
            if (Regions == null || !Regions.HasValue)
                return null;
            var region = Regions.Value.FirstOrDefault(r => r.Value != null && r.Value.Name.Value == regionType.ToString());
            return region != null ? region.Value : null;
        }

        // The value of a parameter of the step's action of that type (an action type name of the procedure documents' configuration, as
        // the profile configures it), or null when the step has no such
        // action or the action no such parameter.
        public string GetActionParameterValue(Enum actionType, string parameterName)
        {
            if (Actions == null || !Actions.HasValue)
                return null;
            StepMetaDataActionModelValueNode action = Actions.Value.FirstOrDefault(a => a.Value != null && a.Value.Name.Value == actionType.ToString());
            string value;
            return action != null && action.Value.Parameters.TryGetValue(parameterName, out value) ? value : null;
        }

        // The same, the parameter being mandatory or not: a mandatory one that the step's action does not hold is refused
        // (KeyNotFoundException); one that is not reads as null (the callers give false: the bidders' replies list's reprint flag, the
        // evaluation sheet's document names).
        public string GetActionParameterValue(Enum actionType, string parameterName, bool mandatory)
        {
            string value = GetActionParameterValue(actionType, parameterName);
            if (value == null && mandatory)
                throw new System.Collections.Generic.KeyNotFoundException(string.Format("The step's action {0} has no parameter {1}.", actionType, parameterName));
            return value;
        }

        // The same, with the value to read when the step has no such parameter (part 024's comparative evaluation edit gives none).
        public string GetActionParameterValue(Enum actionType, string parameterName, string defaultValue)
        {
            return GetActionParameterValue(actionType, parameterName) ?? defaultValue;
        }

        // The same, read as a value of the type of the default given (the default when the step has no such parameter or it does not
        // read as that type).
        public T GetActionParameterValue<T>(Enum actionType, string parameterName, T defaultValue = default(T))
        {
            string text = GetActionParameterValue(actionType, parameterName);
            if (text == null)
                return defaultValue;
            try
            {
                Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
        }

        // The step's action of that type (an action type name of the procedure documents' configuration), or null when the step has none.
        public StepMetaDataActionModel GetActionByName(Enum actionType)
        {
            if (Actions == null || !Actions.HasValue)
                return null;
            StepMetaDataActionModelValueNode action = Actions.Value.FirstOrDefault(a => a.Value != null && a.Value.Name.Value == actionType.ToString());
            return action != null ? action.Value : null;
        }
    }
}

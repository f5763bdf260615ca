// Stand-in for the product's own code: puts the procedure profile data contracts into the screens' models (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ProcedureProfileModelsAdapter
    {
        // The step: the given model (a new one when none is given) with the data contract's members (its actions, when it has a list).
        public static StepMetaDataModel Transform(this StepMetaDataModel model, StepMetaDataDataContract dataContract)
        {
            if (model == null)
                model = new StepMetaDataModel();
            if (dataContract != null)
            {
                model.ProfileName.Value = dataContract.ProfileName;
                model.ProfileVersion.Value = dataContract.ProfileVersion;
                model.DocUniqueName.Value = dataContract.DocUniqueName;
                model.StepUniqueName.Value = dataContract.StepUniqueName;
                if (dataContract.Actions != null)
                {
                    model.Actions.Value = new NodeBase<StepMetaDataActionModelValueNode>();
                    foreach (StepMetaDataActionDataContract action in dataContract.Actions)
                    {
                        var actionModel = new StepMetaDataActionModel();
                        actionModel.Name.Value = action.Name;
                        actionModel.Enabled.Value = action.Enabled;
                        model.Actions.Value.AddChildNode(new StepMetaDataActionModelValueNode(actionModel));
                    }
                }
            }
            return model;
        }

        // The step a service answered, as a new model (part 024's comparative analysis edit goes to the award's step so).
        public static StepMetaDataModel Transform(this StepMetaDataDataContract dataContract)
        {
            return Transform(new StepMetaDataModel(), dataContract);
        }

        // A region of a step: the given model (a new one when none is given) with the data contract's name and visibility.
        public static StepMetaDataRegionModel Transform(StepMetaDataRegionModel model, StepMetaDataRegionDataContract dataContract)
        {
            if (model == null)
                model = new StepMetaDataRegionModel();
            if (dataContract != null)
            {
                model.Name.Value = dataContract.Name;
                model.Visible.Value = dataContract.Visible;
            }
            return model;
        }

        // A region of a step, as the services take it (none for no model): its name, visibility and the grid columns it hides, as
        // columns to create.
        public static StepMetaDataRegionDataContract Transform(StepMetaDataRegionModel model)
        {
            if (model == null)
                return null;
            var columns = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<StepMetaDataRegionGridColumnCreateDataContract>();
            if (model.NotVisibleGridColumns != null && model.NotVisibleGridColumns.HasValue)
                foreach (StepMetaDataRegionGridColumnModelValueNode column in model.NotVisibleGridColumns.Value.ChildNodes)
                    columns.Add(new StepMetaDataRegionGridColumnCreateDataContract { ColumnName = column.Value.ColumnName.Value });
            return new StepMetaDataRegionDataContract
            {
                Name = model.Name.Value,
                Visible = model.Visible.Value,
                NotVisibleGridColumns = new Fenlalio.CommonLibrary.SOA.CUDListDataContract<StepMetaDataRegionGridColumnCreateDataContract, StepMetaDataRegionGridColumnCreateDataContract> { NewEntities = columns },
            };
        }

        // The step, as the services take it (none for no model): its profile, the profile's version and its document.
        public static StepMetaDataDataContract Transform(this StepMetaDataModel model)
        {
            return model == null ? null : new StepMetaDataDataContract { ProfileName = model.ProfileName.Value, ProfileVersion = model.ProfileVersion.Value, DocUniqueName = model.DocUniqueName.Value };
        }

        // The buyer dossier as the procedure document the services take (none for no model): its data contract carries none of its
        // members yet.
        public static IProcedureDocumentDataContract Transform(AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel model)
        {
            return model == null ? null : new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract();
        }

        // A catalog found: its id, name, unique name, versions and state put into the model (a new model when none is given).
        public static ProcedureProfileCatalogIndexedSearchQueryResultSetModel Transform(ProcedureProfileCatalogIndexedSearchQueryResultSetModel model, ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract dc)
        {
            model = model ?? new ProcedureProfileCatalogIndexedSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.UniqueName.Value = dc.UniqueName;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.DocumentsCatalogVersion.Value = dc.DocumentsCatalogVersion;
            model.State.Value = dc.State;
            return model;
        }

        // A model per catalog found (a new list when none is given).
        public static NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode(Transform(null, dc)));
            return list;
        }

        // The related procedure profile instance: its last attached message put into the model (a new model when none is given).
        public static RelatedPPIModel Transform(RelatedPPIModel model, RelatedPPIDataContract dc)
        {
            model = model ?? new RelatedPPIModel();
            if (dc == null)
                return model;
            model.LastAttachedMessage.Value = dc.LastAttachedMessage;
            return model;
        }

        // The procedure documents catalog: its version, build, configuration file, current revision and previous builds put into the
        // model (a new model when none is given).
        public static ProcedureDocumentsCatalogModel Transform(ProcedureDocumentsCatalogModel model, ProcedureDocumentsCatalogDataContract dc)
        {
            model = model ?? new ProcedureDocumentsCatalogModel();
            if (dc == null)
                return model;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.BuildNumber.Value = dc.BuildNumber;
            model.ConfigurationFileId.Value = dc.ConfigurationFileId;
            model.CurrentRevisionDateTime.Value = dc.CurrentRevisionDateTime;
            model.CurrentRevisionAuthorCode.Value = dc.CurrentRevisionAuthorCode;
            var builds = new NodeBase<ProcedureDocumentsBuildModelValueNode>();
            foreach (ProcedureDocumentsBuildDataContract build in dc.PreviousBuilds ?? new CustomListDataContract<ProcedureDocumentsBuildDataContract>())
                builds.AddChildNode(new ProcedureDocumentsBuildModelValueNode(Transform(new ProcedureDocumentsBuildModel(), build)));
            model.PreviousBuilds.Value = builds;
            return model;
        }

        // The procedure documents catalog of the model as the service takes it (its previous builds are the service's own).
        public static ProcedureDocumentsCatalogDataContract Transform(ProcedureDocumentsCatalogModel model)
        {
            if (model == null)
                return null;
            return new ProcedureDocumentsCatalogDataContract
            {
                CatalogVersion = model.CatalogVersion.Value,
                BuildNumber = model.BuildNumber.Value,
                ConfigurationFileId = model.ConfigurationFileId.Value,
                CurrentRevisionDateTime = model.CurrentRevisionDateTime.Value,
                CurrentRevisionAuthorCode = model.CurrentRevisionAuthorCode.Value,
            };
        }

        // A procedure documents catalog found: its version and creation date put into the model (a new model when none is given).
        public static ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel Transform(ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel model, ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract dc)
        {
            model = model ?? new ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.CreateDate.Value = dc.CreateDate;
            return model;
        }

        // A model per catalog found, added to the given list (a new list when none is given); the list says whether more follow.
        public static NodeBase<ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // The criteria of the procedure documents catalog search put into the model (a new model when none is given).
        public static ProcedureDocumentsCatalogIndexedSearchQueryParametersModel Transform(ProcedureDocumentsCatalogIndexedSearchQueryParametersModel model, ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract dc)
        {
            model = model ?? new ProcedureDocumentsCatalogIndexedSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.CreateDateFrom.Value = dc.CreateDateFrom;
            model.CreateDateTo.Value = dc.CreateDateTo;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // The procedure type validation catalog: its name, unique name, state, version, build, configuration file, current revision
        // and previous builds put into the model (a new model when none is given).
        public static ProcedureTypeValidationCatalogModel Transform(ProcedureTypeValidationCatalogModel model, ProcedureTypeValidationCatalogDataContract dc)
        {
            model = model ?? new ProcedureTypeValidationCatalogModel();
            if (dc == null)
                return model;
            model.Name.Value = dc.Name;
            model.UniqueName.Value = dc.UniqueName;
            model.State.Value = dc.State;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.BuildNumber.Value = dc.BuildNumber;
            model.ConfigurationFileId.Value = dc.ConfigurationFileId;
            model.CurrentRevisionDateTime.Value = dc.CurrentRevisionDateTime;
            model.CurrentRevisionAuthorCode.Value = dc.CurrentRevisionAuthorCode;
            var builds = new NodeBase<ProcedureTypeValidationBuildModelValueNode>();
            foreach (ProcedureDocumentsBuildDataContract build in dc.PreviousBuilds ?? new CustomListDataContract<ProcedureDocumentsBuildDataContract>())
                builds.AddChildNode(new ProcedureTypeValidationBuildModelValueNode(Transform(new ProcedureTypeValidationBuildModel(), build)));
            model.PreviousBuilds.Value = builds;
            return model;
        }

        // The procedure type validation catalog of the model as the service takes it (its previous builds are the service's own).
        public static ProcedureTypeValidationCatalogDataContract Transform(ProcedureTypeValidationCatalogModel model)
        {
            if (model == null)
                return null;
            return new ProcedureTypeValidationCatalogDataContract
            {
                Name = model.Name.Value,
                UniqueName = model.UniqueName.Value,
                State = model.State.Value,
                CatalogVersion = model.CatalogVersion.Value,
                BuildNumber = model.BuildNumber.Value,
                ConfigurationFileId = model.ConfigurationFileId.Value,
                CurrentRevisionDateTime = model.CurrentRevisionDateTime.Value,
                CurrentRevisionAuthorCode = model.CurrentRevisionAuthorCode.Value,
            };
        }

        // The procedure profile catalog: its name, unique name, state, version, build, configuration file, current revision, the
        // version of the documents catalog it uses and its previous builds put into the model (a new model when none is given).
        public static ProcedureProfileCatalogModel Transform(ProcedureProfileCatalogModel model, ProcedureProfileCatalogDataContract dc)
        {
            model = model ?? new ProcedureProfileCatalogModel();
            if (dc == null)
                return model;
            model.Name.Value = dc.Name;
            model.Label.Value = dc.Label;
            model.UniqueName.Value = dc.UniqueName;
            model.State.Value = dc.State;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.BuildNumber.Value = dc.BuildNumber;
            model.ConfigurationFileId.Value = dc.ConfigurationFileId;
            model.CurrentRevisionDateTime.Value = dc.CurrentRevisionDateTime;
            model.CurrentRevisionAuthorCode.Value = dc.CurrentRevisionAuthorCode;
            model.DocumentsCatalogVersion.Value = dc.DocumentsCatalogVersion;
            var builds = new NodeBase<ProcedureProfileBuildModelValueNode>();
            foreach (ProcedureDocumentsBuildDataContract build in dc.PreviousBuilds ?? new CustomListDataContract<ProcedureDocumentsBuildDataContract>())
                builds.AddChildNode(new ProcedureProfileBuildModelValueNode(Transform(new ProcedureProfileBuildModel(), build)));
            model.PreviousBuilds.Value = builds;
            return model;
        }

        // A model per procedure profile catalog, added to the given list (a new list when none is given).
        public static NodeBase<ProcedureProfileCatalogModelValueNode> Transform(NodeBase<ProcedureProfileCatalogModelValueNode> list, CustomListDataContract<ProcedureProfileCatalogDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureProfileCatalogModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureProfileCatalogDataContract dc in dcs)
                list.AddChildNode(new ProcedureProfileCatalogModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // The procedure profile catalog of the model as the service takes it (its previous builds are the service's own).
        public static ProcedureProfileCatalogDataContract Transform(ProcedureProfileCatalogModel model)
        {
            if (model == null)
                return null;
            return new ProcedureProfileCatalogDataContract
            {
                Name = model.Name.Value,
                UniqueName = model.UniqueName.Value,
                State = model.State.Value,
                CatalogVersion = model.CatalogVersion.Value,
                BuildNumber = model.BuildNumber.Value,
                ConfigurationFileId = model.ConfigurationFileId.Value,
                CurrentRevisionDateTime = model.CurrentRevisionDateTime.Value,
                CurrentRevisionAuthorCode = model.CurrentRevisionAuthorCode.Value,
                DocumentsCatalogVersion = model.DocumentsCatalogVersion.Value,
            };
        }

        // A previous build of a catalog: its number, revision date and author, configuration file put into the model.
        private static TBuild Transform<TBuild>(TBuild model, ProcedureDocumentsBuildDataContract dc)
            where TBuild : Generated.ProcedureDocumentsBuildModelGenerated
        {
            model.BuildNumber.Value = dc.BuildNumber;
            model.RevisionDateTime.Value = dc.RevisionDateTime;
            model.RevisionAuthorCode.Value = dc.RevisionAuthorCode;
            model.ConfigurationFileId.Value = dc.ConfigurationFileId;
            return model;
        }

        // A procedure type validation catalog found: its name, unique name, version and state put into the model (a new model when none is given).
        public static ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel Transform(ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel model, ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract dc)
        {
            model = model ?? new ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.Name.Value = dc.Name;
            model.UniqueName.Value = dc.UniqueName;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.State.Value = dc.State;
            return model;
        }

        // A model per type validation catalog found, added to the given list (a new list when none is given); the list says whether more follow.
        public static NodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // The criteria of the procedure type validation catalog search put into the model (a new model when none is given).
        public static ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel Transform(ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel model, ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract dc)
        {
            model = model ?? new ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.State.Value = dc.State;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.CreateDateFrom.Value = dc.CreateDateFrom;
            model.CreateDateTo.Value = dc.CreateDateTo;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // The criteria of the procedure profile catalog search put into the model (a new model when none is given).
        public static ProcedureProfileCatalogIndexedSearchQueryParametersModel Transform(ProcedureProfileCatalogIndexedSearchQueryParametersModel model, ProcedureProfileCatalogIndexedSearchQueryParametersDataContract dc)
        {
            model = model ?? new ProcedureProfileCatalogIndexedSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.State.Value = dc.State;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.DocumentsCatalogVersion.Value = dc.DocumentsCatalogVersion;
            model.CreateDateFrom.Value = dc.CreateDateFrom;
            model.CreateDateTo.Value = dc.CreateDateTo;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // A node per catalog state the service offers (the choices of the state drop-down), added to the given list (a new list when none is given).
        public static NodeBase<ProcedureProfileCatalogStateDataContractValueNode> Transform(NodeBase<ProcedureProfileCatalogStateDataContractValueNode> list, CustomListDataContract<ProcedureProfileCatalogStateDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureProfileCatalogStateDataContractValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureProfileCatalogStateDataContract dc in dcs)
                list.AddChildNode(new ProcedureProfileCatalogStateDataContractValueNode(dc));
            return list;
        }

        // A node per procedure side the service offers (the choices of the side drop-down), added to the given list (a new list when none is given).
        public static NodeBase<ProcedureOriginSideValueNode> Transform(NodeBase<ProcedureOriginSideValueNode> list, CustomListDataContract<ProcedureOriginSideDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureOriginSideValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureOriginSideDataContract dc in dcs)
                list.AddChildNode(new ProcedureOriginSideValueNode(dc));
            return list;
        }
    }
}

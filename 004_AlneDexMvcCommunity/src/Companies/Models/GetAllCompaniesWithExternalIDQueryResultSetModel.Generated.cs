using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
   /// <summary>
   /// Provides methods for converting an instance of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/> to an instance of type <see cref="AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract"/> and vice versa.
   /// </summary>
   public static partial class CompaniesModelsAdapter
   {
      /// <summary>
      /// Converts the MVC client layer model equivalent of the <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/>. Basically the instance of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/> is converted to the corresponding data contract of the service layer
      /// </summary>
      /// <param name="model">The MVC client layer model</param>
      /// <returns>The corresponding service data contract</returns>
      public static AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract Transform(GetAllCompaniesWithExternalIDQueryResultSetModel model)
      {
         // Null in, null out: a null model yields a null data contract rather than an empty one,
         // so callers must check the result.
         AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract dc = null;
         if (model != null)
         {
            dc = new AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract();


            if (model != null)
            {
               dc.InternalUID = model.InternalUID;
            }

            // Only fields whose tree value is present and set are copied; unset fields keep the
            // data contract's defaults instead of being cleared.
            if (model.Id != null && model.Id.HasValue)
            {
               // Id holds a nested value, so two levels of Value are read to reach the raw
               // identifier.
               dc.Id = model.Id.Value.Value;
            }
            if (model.Code != null && model.Code.HasValue)
            {
               dc.Code = model.Code.Value;
            }
            if (model.ExternalId != null && model.ExternalId.HasValue)
            {
               dc.ExternalId = model.ExternalId.Value;
            }
            if (model.LogicalId != null && model.LogicalId.HasValue)
            {
               dc.LogicalId = model.LogicalId.Value;
            }
         }
         return dc;
      }

      /// <summary>
      /// Converts the MVC client layer list of models equivalent of the <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/>. Basically the list of models is converted to the corresponding list of data contracts of the service layer
      /// </summary>
      /// <param name="models">The list of MVC client layer models</param>
      /// <returns>The corresponding list of service data contracts</returns>
      public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompaniesWithExternalIDQueryResultSetModelValueNode> models)
      {
         // A null or childless tree gives null, not an empty list, so callers cannot tell "no
         // input" from "no children" by the result.
         Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract> dcs = null;
         if (models != null && models.HasChildNodes)
         {
            dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract>();
            dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract>();
            foreach (var m in models.ChildNodes)
            {
               // Each child goes through the single-model overload, so a child with a null Value
               // adds a null entry to Items.
               dcs.Items.Add(Transform(m.Value));
            }
         }
         return dcs;
      }

      /// <summary>
      /// Converts the service layer data contract <paramref name="dc"/> to an instance of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/>
      /// </summary>
      /// <param name="model">The instance of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/> into which the data contract is to be injected</param>
      /// <param name="dc">The data contract to be injected into an instance of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModel"/></param>
      /// <returns>The resulting model with its properties filled with values from <paramref name="dc"/></returns>
      public static GetAllCompaniesWithExternalIDQueryResultSetModel Transform(GetAllCompaniesWithExternalIDQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract dc)
      {
         // A null data contract leaves the model untouched and returns it as passed, which may
         // itself be null.
         if (dc != null)
         {
            if (model == null)
            {
               model = new GetAllCompaniesWithExternalIDQueryResultSetModel();
            }


            // InternalUID is copied straight across with no presence check, because the list merge
            // keys models by it.
            model.InternalUID = dc.InternalUID;

            // Value and OriginalValue are set to the same thing, so a freshly loaded field counts
            // as unchanged until edited.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Code.Value = dc.Code;
            model.Code.OriginalValue = model.Code.Value;
            model.ExternalId.Value = dc.ExternalId;
            model.ExternalId.OriginalValue = model.ExternalId.Value;
            model.LogicalId.Value = dc.LogicalId;
            model.LogicalId.OriginalValue = model.LogicalId.Value;
         }
         return model;
      }

      /// <summary>
      /// Converts the service layer list of data contract <paramref name="dcs"/> to an instance of list of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModelValueNode"/>
      /// </summary>
      /// <param name="list">The instance of type <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{GetAllCompaniesWithExternalIDQueryResultSetModelValueNode}"/> into which the data contract is to be injected</param>
      /// <param name="dcs">The list of data contracts to be injected into an instance of type <see cref="GetAllCompaniesWithExternalIDQueryResultSetModelValueNode"/></param>
      /// <returns>The resulting list of models with its properties filled with values from <paramref name="dcs"/></returns>
      public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompaniesWithExternalIDQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompaniesWithExternalIDQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllCompaniesWithExternalIDQueryResultSetDataContract> dcs)
      {
         // An empty or null list returns the tree as passed; HasMoreChildNodes is not updated in
         // that case.
         if (dcs != null && dcs.Count > 0)
         {
            if (list == null)
            {
               list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompaniesWithExternalIDQueryResultSetModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Existing children are indexed by InternalUID so incoming contracts merge into them;
            // ToDictionary throws if two existing children share a UID.
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            GetAllCompaniesWithExternalIDQueryResultSetModel model;

            foreach (var dc in dcs.Items)
            {
               // A new UID adds a node and records it, so a later duplicate in the same batch
               // updates that node instead of adding a second one.
               if (!existing.ContainsKey(dc.InternalUID))
               {
                  model = Transform(null, dc);
                  list.AddChildNode(new GetAllCompaniesWithExternalIDQueryResultSetModelValueNode(model));
                  existing.Add(dc.InternalUID, model);
               }
               else
               {
                  // For a known UID the existing model is refreshed in place; its node position
                  // and any children not in this batch stay as they are.
                  Transform(existing[dc.InternalUID], dc);
               }
            }
         }
         return list;
      }
   }
}

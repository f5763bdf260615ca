/*
 * Adds service calls to the password model: saving, deleting one instance or a list of ids, and
 * loading by id. Each method builds a request carrying the current user context. It opens a
 * UsersServiceClient in a using block, so the client is disposed right after its single call.
 * Saving and deleting both go through the CUDPassword operation, and which list is filled on the
 * request decides the action. Loading uses PasswordGetById, and results come back through
 * UsersModelsAdapter.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using System.Linq;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


[Serializable]
  public class PasswordModel : AlneDex.Mvc.Community.Users.Models.Generated.PasswordModelGenerated
  {
      public void Persist()
      {
          // The same request message type carries creates, updates and deletes, so only the list
          // filled below decides what the service does.
          var request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
          // A new model is sent as one create contract and an existing one as one update contract;
          // the other list stays unset.
          if (IsNew)
          {
            request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract>() };
            request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
          }
          else
          {
            request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordUpdateDataContract> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordUpdateDataContract>() };
            request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
          }

          AlneDex.Services.Community.Contracts.Users.CUDPasswordResponseMessage response = null;


          using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
              response = client.CUDPassword(request);
          // The same IsNew test picks the result list that matches the branch taken above; First()
          // throws InvalidOperationException if the service returned that list empty.
          if (IsNew)
            UsersModelsAdapter.Transform((PasswordModel)this, response.CreatedEntities.Items.First());
          else
            UsersModelsAdapter.Transform((PasswordModel)this, response.UpdatedEntities.Items.First());
      }
      public void Delete()
      {
          var request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
          request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>() };
          // Id is unwrapped twice to reach the Int64 key sent for deletion.
          request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
          using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
              client.CUDPassword(request);
      }

      public static void Delete(System.Collections.Generic.IEnumerable<Int64> ids)
      {
          var request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
          request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>() };
          // All ids go into one request, so they are removed by a single service call; an empty
          // sequence still sends a request with an empty delete list.
          request.EntitiesToDelete.Items.AddRange(ids);
          using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
              client.CUDPassword(request);
      }

      public static PasswordModel GetById(Int64 id)
      {
          var request = new AlneDex.Services.Community.Contracts.Users.PasswordGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
          request.Id = id;

          AlneDex.Services.Community.Contracts.Users.PasswordGetByIdResponseMessage result = null;
          using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
              result = client.PasswordGetById(request);

          // A fresh model and the query result are passed to the adapter, and its return value is
          // the loaded model.
          return UsersModelsAdapter.Transform(new PasswordModel(), result.QueryResult);
      }
  }
}

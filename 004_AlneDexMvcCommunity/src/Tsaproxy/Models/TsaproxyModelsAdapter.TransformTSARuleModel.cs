/*
 * Converts TSA rule view models into the service data contracts used for full, create and update
 * calls, and converts a returned data contract back into a model. In the model-to-contract
 * direction, each wrapped field is copied only when its wrapper exists and reports a value, so
 * unset fields keep the contract's defaults. The rule parameter collection is handed to
 * TransformToCUDList. The tree overloads walk the child nodes of a NodeBase and run the
 * single-item conversion on each node's Value, collecting the results in a CustomListDataContract.
 * In the contract-to-model direction, each value is written into both Value and OriginalValue, so
 * every loaded field starts equal to its original, and audit fields are copied last.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// Class that holds custom model &lt;-&gt; dataContract transformation methods for TSARule.
    /// </summary>
    public static partial class TsaproxyModelsAdapter
    {
		 /// <summary>
		 /// Builds a full data contract. A null model yields null rather than an empty contract, so
		 /// callers must handle a null result.
		 /// </summary>
		 public static TSARuleDataContract Transform(TSARuleModel model)
         {
             TSARuleDataContract dataContract = null;
             if (model != null)
             {
                 dataContract = new TSARuleDataContract();
                                                                          // InternalUID is copied unconditionally, unlike the
                                                                          // wrapped fields below, so it carries through even
                                                                          // when no other field has a value.
                                                                          dataContract.InternalUID = model.InternalUID;
                                                                     // Each wrapped field needs both a non-null wrapper
                                                                     // and HasValue, and a field that fails either test
                                                                     // is skipped so the contract keeps its default. For
                                                                     // example, a model whose Name holds a value and
                                                                     // whose PortalId wrapper reports no value gives a
                                                                     // contract with Name set and PortalId left at its
                                                                     // default.
                                                                     if (model.Name != null && model.Name.HasValue)
                     {
                         dataContract.Name = model.Name.Value;
                     }
                                                                     if (model.RelateToCompany != null && model.RelateToCompany.HasValue)
                     {
                         // RelateToCompany, Id and ActivationState are unwrapped twice, taking the
                         // inner Value of the wrapper's Value, whereas Name and the id fields take
                         // the wrapper's Value directly.
                         dataContract.RelateToCompany = model.RelateToCompany.Value.Value;
                     }
                                                                     if (model.PortalId != null && model.PortalId.HasValue)
                     {
                         dataContract.PortalId = model.PortalId.Value;
                     }
                                                                     if (model.MarketId != null && model.MarketId.HasValue)
                     {
                         dataContract.MarketId = model.MarketId.Value;
                     }
                                                                     if (model.PPCatalogId != null && model.PPCatalogId.HasValue)
                     {
                         dataContract.PPCatalogId = model.PPCatalogId.Value;
                     }
                                                                     if (model.CompanyId != null && model.CompanyId.HasValue)
                     {
                         dataContract.CompanyId = model.CompanyId.Value;
                     }
                                                                          // The parameter collection is not tested with
                                                                          // HasValue. Any non-null wrapper is passed whole to
                                                                          // TransformToCUDList, which builds the list placed
                                                                          // on the contract.
                                                                          if (model.TSARuleParameters != null)
                     {
                         dataContract.TSARuleParameters = TransformToCUDList(model.TSARuleParameters);
                     }
                                                                                   if (model.Id != null && model.Id.HasValue)
                     {
                         dataContract.Id = model.Id.Value.Value;
                     }
                                                                     if (model.ActivationState != null && model.ActivationState.HasValue)
                     {
                         dataContract.ActivationState = model.ActivationState.Value.Value;
                     }
                                     // Audit fields are filled last, and only in this full
                                     // conversion; the create and update conversions below do not
                                     // call FillAuditData.
                                     ModelHelper.FillAuditData(dataContract, model);
             }

             return dataContract;
         }

         /// <summary>
         /// Converts every child of a tree node into a full contract. A null tree, or one with no
         /// child nodes, returns null rather than an empty list. A tree with three children returns
         /// a list of three items in child order.
         /// </summary>
         public static CustomListDataContract<TSARuleDataContract> Transform(NodeBase<TSARuleModelValueNode> models)
         {
             CustomListDataContract<TSARuleDataContract> dataContractCustomList = null;
             if (models != null && models.HasChildNodes)
             {
                 dataContractCustomList = new CustomListDataContract<TSARuleDataContract>();
                 dataContractCustomList.Items=new CustomList<TSARuleDataContract>();
                 foreach (TSARuleModelValueNode model in models.ChildNodes)
                 {
                     // Each child's Value goes through the single-model Transform, so a child
                     // whose Value is null adds a null entry instead of being skipped.
                     dataContractCustomList.Items.Add(Transform(model.Value));
                 }
             }
             return dataContractCustomList;
         }
         
         /// <summary>
         /// Produces the create contract with the same field-by-field guards as Transform, but
         /// without audit data and without VersionNumber.
         /// </summary>
         public static TSARuleCreateDataContract TransformToCreate(TSARuleModel model)
         {
             TSARuleCreateDataContract dataContract = null;
             if (model != null)
             {
                 dataContract = new TSARuleCreateDataContract();
                                                                          dataContract.InternalUID = model.InternalUID;
                                                                     if (model.Name != null && model.Name.HasValue)
                     {
                         dataContract.Name = model.Name.Value;
                     }
                                                                     if (model.RelateToCompany != null && model.RelateToCompany.HasValue)
                     {
                         dataContract.RelateToCompany = model.RelateToCompany.Value.Value;
                     }
                                                                     if (model.PortalId != null && model.PortalId.HasValue)
                     {
                         dataContract.PortalId = model.PortalId.Value;
                     }
                                                                     if (model.MarketId != null && model.MarketId.HasValue)
                     {
                         dataContract.MarketId = model.MarketId.Value;
                     }
                                                                     if (model.PPCatalogId != null && model.PPCatalogId.HasValue)
                     {
                         dataContract.PPCatalogId = model.PPCatalogId.Value;
                     }
                                                                     if (model.CompanyId != null && model.CompanyId.HasValue)
                     {
                         dataContract.CompanyId = model.CompanyId.Value;
                     }
                                                                          if (model.TSARuleParameters != null)
                     {
                         dataContract.TSARuleParameters = TransformToCUDList(model.TSARuleParameters);
                     }
                                                                                   // Id is still copied when present, so a create
                                                                                   // contract carries an identifier if the model
                                                                                   // already holds one.
                                                                                   if (model.Id != null && model.Id.HasValue)
                     {
                         dataContract.Id = model.Id.Value.Value;
                     }
                                                                     if (model.ActivationState != null && model.ActivationState.HasValue)
                     {
                         dataContract.ActivationState = model.ActivationState.Value.Value;
                     }
                                 }

             return dataContract;
         }

         /// <summary>
         /// Follows the same null-or-empty rule as the full list overload: a tree without children
         /// gives a null result.
         /// </summary>
         public static CustomListDataContract<TSARuleCreateDataContract> TransformToCreate(NodeBase<TSARuleModelValueNode> models)
         {
             CustomListDataContract<TSARuleCreateDataContract> dataContractCustomList = null;
             if (models != null && models.HasChildNodes)
             {
                 dataContractCustomList = new CustomListDataContract<TSARuleCreateDataContract>();
                 dataContractCustomList.Items=new CustomList<TSARuleCreateDataContract>();
                 foreach (TSARuleModelValueNode model in models.ChildNodes)
                 {
                     dataContractCustomList.Items.Add(TransformToCreate(model.Value));
                 }
             }
             return dataContractCustomList;
         }
         
         /// <summary>
         /// Produces the update contract, which matches the create conversion field for field and
         /// adds VersionNumber.
         /// </summary>
         public static TSARuleUpdateDataContract TransformToUpdate(TSARuleModel model)
         {
             TSARuleUpdateDataContract dataContract = null;
             if (model != null)
             {
                 dataContract = new TSARuleUpdateDataContract();
                                                                          dataContract.InternalUID = model.InternalUID;
                                                                     if (model.Name != null && model.Name.HasValue)
                     {
                         dataContract.Name = model.Name.Value;
                     }
                                                                     if (model.RelateToCompany != null && model.RelateToCompany.HasValue)
                     {
                         dataContract.RelateToCompany = model.RelateToCompany.Value.Value;
                     }
                                                                     if (model.PortalId != null && model.PortalId.HasValue)
                     {
                         dataContract.PortalId = model.PortalId.Value;
                     }
                                                                     if (model.MarketId != null && model.MarketId.HasValue)
                     {
                         dataContract.MarketId = model.MarketId.Value;
                     }
                                                                     if (model.PPCatalogId != null && model.PPCatalogId.HasValue)
                     {
                         dataContract.PPCatalogId = model.PPCatalogId.Value;
                     }
                                                                     if (model.CompanyId != null && model.CompanyId.HasValue)
                     {
                         dataContract.CompanyId = model.CompanyId.Value;
                     }
                                                                          if (model.TSARuleParameters != null)
                     {
                         dataContract.TSARuleParameters = TransformToCUDList(model.TSARuleParameters);
                     }
                                                                                   if (model.Id != null && model.Id.HasValue)
                     {
                         dataContract.Id = model.Id.Value.Value;
                     }
                                                                     if (model.ActivationState != null && model.ActivationState.HasValue)
                     {
                         dataContract.ActivationState = model.ActivationState.Value.Value;
                     }
                                                                     // VersionNumber is the one field copied here that
                                                                     // the other two conversions leave out; it is
                                                                     // unwrapped twice, like Id.
                                                                     if (model.VersionNumber != null && model.VersionNumber.HasValue)
                     {
                         dataContract.VersionNumber = model.VersionNumber.Value.Value;
                     }
                                 }

             return dataContract;
         }

         /// <summary>
         /// Tree form of TransformToUpdate. A null tree or a tree without children returns null,
         /// and each child is converted through the single-model overload in child order.
         /// </summary>
         public static CustomListDataContract<TSARuleUpdateDataContract> TransformToUpdate(NodeBase<TSARuleModelValueNode> models)
         {
             CustomListDataContract<TSARuleUpdateDataContract> dataContractCustomList = null;
             if (models != null && models.HasChildNodes)
             {
                 dataContractCustomList = new CustomListDataContract<TSARuleUpdateDataContract>();
                 dataContractCustomList.Items=new CustomList<TSARuleUpdateDataContract>();
                 foreach (TSARuleModelValueNode model in models.ChildNodes)
                 {
                     dataContractCustomList.Items.Add(TransformToUpdate(model.Value));
                 }
             }
             return dataContractCustomList;
         }

         /// <summary>
         /// Performs model data transformation from specified <see cref="TSARuleDataContract"/> into specified <see cref="TSARuleModel" />
		 /// <see cref="TSARuleDataContract"/> is being clone with it's values
         /// </summary>
         public static TSARuleModel Transform(TSARuleModel model, TSARuleDataContract dc)
         {
             // When the contract is null, the model passed in is returned untouched, and that
             // model may itself be null.
             if (dc != null)
             {
                 if (model == null)
                 {
                     // A null model is replaced by a new one, so a model always comes back
                     // whenever a contract is supplied.
                     model = new TSARuleModel();
                 }

                 model.InternalUID = dc.InternalUID;
                                                  // The wrappers are written without null checks, so
                                                  // the model must already hold an instance for each
                                                  // of these fields.
                                                  model.Id.Value = dc.Id;
                    // Setting OriginalValue equal to Value after each assignment makes the loaded
                    // value the baseline, so the field does not differ from its original until it
                    // is changed later.
                    model.Id.OriginalValue = model.Id.Value;
                                  // Name, RelateToCompany and ActivationState are copied
                                  // unconditionally, so an empty value in the contract overwrites
                                  // whatever the model held.
                                  model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                                  model.RelateToCompany.Value = dc.RelateToCompany;
                    model.RelateToCompany.OriginalValue = model.RelateToCompany.Value;
                                  // PortalId, MarketId and PPCatalogId are copied only when the
                                  // contract holds a value. Otherwise the model keeps its earlier
                                  // value and original, which matters when an existing model is
                                  // passed in.
                                  if (dc.PortalId.HasValue)
                     {
                      model.PortalId.Value = dc.PortalId;
                      model.PortalId.OriginalValue = model.PortalId.Value;
                     }
                                  if (dc.MarketId.HasValue)
                     {
                      model.MarketId.Value = dc.MarketId;
                      model.MarketId.OriginalValue = model.MarketId.Value;
                     }
                                  if (dc.PPCatalogId.HasValue)
                     {
                      model.PPCatalogId.Value = dc.PPCatalogId;
                      model.PPCatalogId.OriginalValue = model.PPCatalogId.Value;
                     }
                                  // CompanyId is tested against null instead of with HasValue, and
                                  // it likewise leaves the model's value in place when the
                                  // contract has none.
                                  if (dc.CompanyId != null)
                     {
                      model.CompanyId.Value = dc.CompanyId;
                      model.CompanyId.OriginalValue = model.CompanyId.Value;
                     }
                                     // The parameter collection is converted by another Transform
                                     // overload that receives the model's current list. Its result
                                     // replaces that list before becoming the baseline.
                                     model.TSARuleParameters.Value = Transform(model.TSARuleParameters.Value, dc.TSARuleParameters);
                     model.TSARuleParameters.OriginalValue = model.TSARuleParameters.Value;
                                                            model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                                     // Audit fields from the contract reach the model only through
                                     // this helper call, since none of the assignments above touch
                                     // them.
                                     ModelAdapterHelper.FillModelAudit(model,dc);
             }
             return model;
         }
    }
}

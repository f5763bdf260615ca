/*
 * Converts supplier annual purchasing plan search results from service data contracts into MVC
 * models, and converts previous-version list models back into data contracts. The single-item
 * Transform copies one contract into a model, creating the model if needed. The list Transform
 * runs that copy over a page of contracts and merges the results into an existing tree node,
 * matching items by InternalUID. The last Transform goes the other way and builds a contract only
 * from model fields that hold a value. Null input is passed through: the given model or list comes
 * back unchanged, or null comes back.
 */
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.App.Models
{
   public static partial class AppModelsAdapter
   {
        /// <summary>
        /// Fills model from dc and returns it, creating a new model when none is passed. Each
        /// field's OriginalValue is set straight after its Value, so the loaded contract state
        /// becomes the model's baseline and Value equals OriginalValue once the copy finishes.
        /// </summary>
        public static SupplierAnnualPurchasingPlanNASearchQueryResultSetModel Transform(SupplierAnnualPurchasingPlanNASearchQueryResultSetModel model, SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract dc)
        {
            // With a null dc nothing is copied, and model is returned as given, which may itself
            // be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SupplierAnnualPurchasingPlanNASearchQueryResultSetModel();
                }
                // AppId, Entity, Year, Categories, Description, CurrencyCode, DecimalPlaces and
                // Version are always overwritten. The other fields below are copied only when the
                // contract holds a non-null value.
                model.InternalUID = dc.InternalUID;
                model.AppId.Value = dc.AppId;
                model.AppId.OriginalValue = model.AppId.Value;
                model.Entity.Value = dc.Entity;
                model.Entity.OriginalValue = model.Entity.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                model.Categories.Value = dc.Categories;
                model.Categories.OriginalValue = model.Categories.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // When an optional contract field is null, the model keeps its existing value. So
                // merging a sparse contract into an already filled model does not clear those
                // fields.
                if ((dc.BeginDate != null))
                {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }
                if ((dc.ExpectedDuration != null))
                {
                    model.ExpectedDuration.Value = dc.ExpectedDuration;
                    model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
                }
                if ((dc.ExpectedDurationUnit != null))
                {
                    model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
                    model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
                }
                if ((dc.PPCUniqueName != null))
                {
                    model.PPCUniqueName.Value = dc.PPCUniqueName;
                    model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;
                }
                if ((dc.ProcedureTypeName != null))
                {
                    model.ProcedureTypeName.Value = dc.ProcedureTypeName;
                    model.ProcedureTypeName.OriginalValue = model.ProcedureTypeName.Value;
                }
                if ((dc.SubProcedureTypeName != null))
                {
                    model.SubProcedureTypeName.Value = dc.SubProcedureTypeName;
                    model.SubProcedureTypeName.OriginalValue = model.SubProcedureTypeName.Value;
                }
                if ((dc.TotalValue != null))
                {
                    model.TotalValue.Value = dc.TotalValue;
                    model.TotalValue.OriginalValue = model.TotalValue.Value;
                }
                if ((dc.LocationCode != null))
                {
                    model.LocationCode.Value = dc.LocationCode;
                    model.LocationCode.OriginalValue = model.LocationCode.Value;
                }
                if ((dc.LocationVersion != null))
                {
                    model.LocationVersion.Value = dc.LocationVersion;
                    model.LocationVersion.OriginalValue = model.LocationVersion.Value;
                }
                if ((dc.LocationNorm != null))
                {
                    model.LocationNorm.Value = dc.LocationNorm;
                    model.LocationNorm.OriginalValue = model.LocationNorm.Value;
                }
                if ((dc.ContactName != null))
                {
                    model.ContactName.Value = dc.ContactName;
                    model.ContactName.OriginalValue = model.ContactName.Value;
                }
                if ((dc.ContactPhone != null))
                {
                    model.ContactPhone.Value = dc.ContactPhone;
                    model.ContactPhone.OriginalValue = model.ContactPhone.Value;
                }
                if ((dc.ContactEmail != null))
                {
                    model.ContactEmail.Value = dc.ContactEmail;
                    model.ContactEmail.OriginalValue = model.ContactEmail.Value;
                }
                model.CurrencyCode.Value = dc.CurrencyCode;
                model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
                model.DecimalPlaces.Value = dc.DecimalPlaces;
                model.DecimalPlaces.OriginalValue = model.DecimalPlaces.Value;
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
                if ((dc.SeleccionAbreviadaAcuerdoMarco != null))
                {
                    model.SeleccionAbreviadaAcuerdoMarco.Value = dc.SeleccionAbreviadaAcuerdoMarco;
                    model.SeleccionAbreviadaAcuerdoMarco.OriginalValue = model.SeleccionAbreviadaAcuerdoMarco.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the child nodes of list, creating the node when null,
        /// and returns it.
        /// </summary>
        public static NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> Transform(NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> list, CustomListDataContract<SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns list untouched. In that case HasMoreChildNodes is not
            // refreshed and no empty node is created.
            if (dcs != null
              && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode>();
                }
                // Copies the service's flag for whether more entities exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children's models by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID.
                var oDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SupplierAnnualPurchasingPlanNASearchQueryResultSetModel oVal;

                foreach (var dc in dcs.Items)
                { 
                    // An unseen InternalUID gets a new model and a new node appended at the end.
                    // The model is also added to oDic, so a repeat of that ID later in the same
                    // page updates it instead of adding a second node. Example: list holds B and
                    // the page is A, B, A. A is appended, B is updated in place, and the second A
                    // updates the node just added.
                    if(!oDic.ContainsKey(dc.InternalUID))
                    {
                        oVal =
                        Transform(
                          null
                          , dc);
                        list.AddChildNode(new SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode(oVal));
                        oDic.Add(dc.InternalUID, oVal);
                    }
                    else
                    {
                        // A known InternalUID updates the existing model in place, so the node
                        // keeps its position and its model instance.
                        Transform(
                          oDic[dc.InternalUID]
                          , dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from a previous-version model, copying InternalUID and then only those
        /// fields whose wrapper is non-null and reports HasValue.
        /// </summary>
        public static GetSupplierAPPPreviousVersionListQueryResultSetDataContract Transform(GetSupplierAPPPreviousVersionListQueryResultSetModel model)
        {
            GetSupplierAPPPreviousVersionListQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetSupplierAPPPreviousVersionListQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields that are skipped keep the contract's default for their type. Each
                // explicit cast fixes the contract's property type and fails at run time if the
                // stored value cannot be converted.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (Int64)model.Id.Value;
                }
                if (model.APPCreateAuthorName != null && model.APPCreateAuthorName.HasValue)
                {
                    dc.APPCreateAuthorName = (String)model.APPCreateAuthorName.Value;
                }
                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                {
                    dc.PublishingDate = (DateTime)model.PublishingDate.Value;
                }
                if (model.APPVersionNumber != null && model.APPVersionNumber.HasValue)
                {
                    dc.APPVersionNumber = (Int32)model.APPVersionNumber.Value;
                }
                if (model.APPLastModifyDate != null && model.APPLastModifyDate.HasValue)
                {
                    dc.APPLastModifyDate = (DateTime)model.APPLastModifyDate.Value;
                }
                if (model.NeedsFileId != null && model.NeedsFileId.HasValue)
                {
                    dc.NeedsFileId = (String)model.NeedsFileId.Value;
                }
                if (model.AcquisitionsFileId != null && model.AcquisitionsFileId.HasValue)
                {
                    dc.AcquisitionsFileId = (String)model.AcquisitionsFileId.Value;
                }
                if (model.StrategicPerspective != null && model.StrategicPerspective.HasValue)
                {
                    dc.StrategicPerspective = (String)model.StrategicPerspective.Value;
                }
                if (model.MissionandVision != null && model.MissionandVision.HasValue)
                {
                    dc.MissionandVision = (String)model.MissionandVision.Value;
                }
            }
            // Returns null for a null model; otherwise returns a new contract with the copied
            // fields.
            return dc;
        }
   }
}

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.AppErrors;
    using Fenlalio.CommonLibrary.Maybe;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Extensions;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
    using Fenlalio.CommonLibrary.SOA.DataContracts.RequestResponse.Metadata;
    using Fenlalio.CommonLibrary.Collections;

    
    /// <summary>Transformer DC &lt;-&gt; Model<br /></summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Populates node base with dc data
        /// </summary>
        /// <param name="list">If not specified, will miss new node node in list, because Node list is immutable</param>
        /// <param name="dcs">DCs to transform</param>
        /// <returns></returns>
        public static NodeBase<PaymentTermOptionModelValueNode> Transform(NodeBase<PaymentTermOptionModelValueNode> list, CustomListDataContract<Services.Community.Contracts.SupportData.PaymentTermOptionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list==null)
                {
                    list = new NodeBase<PaymentTermOptionModelValueNode>();
                }

                //*Set HasMore to list
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var internalModelsDictionaryFiltered = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Services.Community.Contracts.SupportData.PaymentTermOptionUpdateDataContract dc in dcs.Items)
                {
                    if (internalModelsDictionaryFiltered.ContainsKey(dc.InternalUID)==false)
                    {
                        var md = Transform((PaymentTermOptionModel)null, dc);
                        list.AddChildNode(new PaymentTermOptionModelValueNode(md));
                        internalModelsDictionaryFiltered.Add(dc.InternalUID, md);
                    }
                    else
                    {
                        Transform(internalModelsDictionaryFiltered[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Populates model with dc data
        /// </summary>
        /// <param name="model">if not specified, will create new instance</param>
        /// <param name="dc">Dc to transform</param>
        /// <returns></returns>
        public static PaymentTermOptionModel Transform(PaymentTermOptionModel model, Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract dc)
        {
            if (dc!=null)
            {
                if (model==null)
                {
                    model = new PaymentTermOptionModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.TermUnit.Value = dc.TermUnit;
				model.TermUnit.OriginalValue = model.TermUnit.Value;
				model.Quantity.Value = dc.Quantity;
				model.Quantity.OriginalValue = model.Quantity.Value;
				if (dc.Description!=null)
				{
					foreach (var svdc in dc.Description)
					{
                        model.Description.SetValueFromCulture(svdc.Language, svdc.Value);
					}
				}
				if (dc.ExternalID!=null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID!=null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.PaymentTermsOptionsId!=null)
				{
					model.PaymentTermsOptionsId.Value = dc.PaymentTermsOptionsId;
					model.PaymentTermsOptionsId.OriginalValue = model.PaymentTermsOptionsId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Populates node base with dc data
        /// </summary>
        /// <param name="list">If not specified, will miss new node node in list, because Node list is immutable</param>
        /// <param name="dcs">DCs to transform</param>
        /// <returns></returns>
        public static NodeBase<PaymentTermOptionModelValueNode> Transform(NodeBase<PaymentTermOptionModelValueNode> list, CustomListDataContract<Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list==null)
                {
                    list = new NodeBase<PaymentTermOptionModelValueNode>();
                }

                //*Set HasMore to list
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var internalModelsDictionaryFiltered = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract dc in dcs.Items)
                {
                    if (internalModelsDictionaryFiltered.ContainsKey(dc.InternalUID)==false)
                    {
                        var md = Transform((PaymentTermOptionModel)null, dc);
                        list.AddChildNode(new PaymentTermOptionModelValueNode(md));
                        internalModelsDictionaryFiltered.Add(dc.InternalUID, md);
                    }
                    else
                    {
                        Transform(internalModelsDictionaryFiltered[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Create data contract from model
        /// </summary>
        /// <param name="model">model instance</param>
        /// <returns>Data contract instance</returns>
        public static Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract Transform(DocClassificationsSelectSearchNoPagingQueryResultSetModel model)
        {
			Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract dc = null;

            if (model!=null)
            {
				dc = new Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract();
                if(model!=null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Id!=null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.Description!=null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}
				if(model.UniqueIdentifier!=null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
            }
            return dc;
        }

        /// <summary>
        /// Create list of dc from model list
        /// </summary>
        /// <param name="models">model instance</param>
        /// <returns>Data contract instance</returns>
        public static CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract> Transform(NodeBase<DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract> dcs = null;

            if (models !=null && models.HasChildNodes)
            {
				dcs = new CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract>();
				dcs.Items = new CustomList<Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract>();
                foreach (DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms/copies values from data contract instance to model instance.
        /// </summary>
        /// <param name="model">model instance (may be null) - destination object</param>
        /// <param name="dc">Data contract instance</param>
        /// <returns>instance of model</returns>
        public static DocClassificationsSelectSearchNoPagingQueryResultSetModel Transform(DocClassificationsSelectSearchNoPagingQueryResultSetModel model, Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract dc)
        {
            if (dc!=null)
			{
				if (model==null)
                {
                    model = new DocClassificationsSelectSearchNoPagingQueryResultSetModel();
                }
				
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }

        /// <summary>Populates node base with dc data</summary>
        /// <param name="list">If not specified, will miss new node node in list, because Node list is immutable</param>
        /// <param name="dcs">DCs to transform</param>
        /// <returns></returns>
        public static NodeBase<DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode> Transform(NodeBase<DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode> list, CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list==null)
                {
                    list = new NodeBase<DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode>();
                }

                //*Set HasMore to list
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var internalModelsDictionaryFiltered = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract dc in dcs.Items)
                {
                    if (internalModelsDictionaryFiltered.ContainsKey(dc.InternalUID)==false)
                    {
                        var md = Transform((DocClassificationsSelectSearchNoPagingQueryResultSetModel)null, dc);
                        list.AddChildNode(new DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode(md));
                        internalModelsDictionaryFiltered.Add(dc.InternalUID, md);
                    }
                    else
                    {
                        Transform(internalModelsDictionaryFiltered[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Create data contract from model
        /// </summary>
        /// <param name="model">model instance</param>
        /// <returns>Data contract instance</returns>
        public static Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract Transform(GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model)
        {
			Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc = null;

            if (model!=null)
            {
				dc = new Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract();
                if(model!=null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UniqueIdentifier!=null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if(model.UnitsList!=null && model.UnitsList.HasValue)
				{
					dc.UnitsList = new StringListDataRecord(model.UnitsList.ToValueList());
				}
				if(model.GetAuditFields!=null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
            }
            return dc;
        }

        /// <summary>
        /// Create list of dc from model list
        /// </summary>
        /// <param name="models">model instance</param>
        /// <returns>Data contract instance</returns>
        public static CustomListDataContract<Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;

            if (models !=null && models.HasChildNodes)
            {
				dcs = new CustomListDataContract<Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract>();
				dcs.Items = new CustomList<Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    }
}

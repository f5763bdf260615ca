namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    #if !PORTABLE

    public static partial class TenderingModelsAdapter
    {
        #region ContractExecutionPlanItemLine

        #region OneWay

        public static ContractExecutionPlanItemLineModel Transform(ContractExecutionPlanItemLineModel model, ContractExecutionPlanItemLineDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new ContractExecutionPlanItemLineModel();
                }

                model.InternalUID = dc.InternalUID;


                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;


                model.BusinessItemLineId.Value = dc.BusinessItemLineId;
                model.BusinessItemLineId.OriginalValue = model.BusinessItemLineId.Value;


                model.BusinessItemLineIdentifier.Value = dc.BusinessItemLineIdentifier;
                model.BusinessItemLineIdentifier.OriginalValue = model.BusinessItemLineIdentifier.Value;


                if (dc.BusinessItemLineItemCode != null)
                {
                    model.BusinessItemLineItemCode.Value = dc.BusinessItemLineItemCode;
                    model.BusinessItemLineItemCode.OriginalValue = model.BusinessItemLineItemCode.Value;
                }

                if (dc.BusinessItemLineDescription != null)
                {
                    model.BusinessItemLineDescription.Value = dc.BusinessItemLineDescription;
                    model.BusinessItemLineDescription.OriginalValue = model.BusinessItemLineDescription.Value;
                }

                if (dc.BusinessItemLineUnit != null)
                {
                    model.BusinessItemLineUnit.Value = dc.BusinessItemLineUnit;
                    model.BusinessItemLineUnit.OriginalValue = model.BusinessItemLineUnit.Value;
                }

                if (dc.BusinessItemLineQuantity.HasValue)
                {
                    model.BusinessItemLineQuantity.Value = dc.BusinessItemLineQuantity;
                    model.BusinessItemLineQuantity.OriginalValue = model.BusinessItemLineQuantity.Value;
                }

                if (dc.ReceivedQuanity.HasValue)
                {
                    model.ReceivedQuanity.Value = dc.ReceivedQuanity;
                    model.ReceivedQuanity.OriginalValue = model.ReceivedQuanity.Value;
                }

                if (dc.QuantityToReceive.HasValue)
                {
                    model.QuantityToReceive.Value = dc.QuantityToReceive;
                    model.QuantityToReceive.OriginalValue = model.QuantityToReceive.Value;
                }

                if (dc.ContractExecutionPlanItemLinesId.HasValue)
                {
                    model.ContractExecutionPlanItemLinesId.Value = dc.ContractExecutionPlanItemLinesId;
                    model.ContractExecutionPlanItemLinesId.OriginalValue = model.ContractExecutionPlanItemLinesId.Value;
                }


                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }


        public static NodeBase<ContractExecutionPlanItemLineModelValueNode> Transform(NodeBase<ContractExecutionPlanItemLineModelValueNode> list, CustomListDataContract<ContractExecutionPlanItemLineDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractExecutionPlanItemLineModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var previousList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!previousList.ContainsKey(dc.InternalUID))
                    {
                        var itemValue = Transform(null, dc);
                        list.AddChildNode(new ContractExecutionPlanItemLineModelValueNode(itemValue));

                        previousList.Add(dc.InternalUID, itemValue);
                    }
                    else
                    {
                        Transform(previousList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion // OneWay

        #region Create_Create

        public static ContractExecutionPlanItemLineModel Transform(ContractExecutionPlanItemLineModel model, ContractExecutionPlanItemLineCreateDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new ContractExecutionPlanItemLineModel();
                }

                model.InternalUID = dc.InternalUID;


                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;


                model.BusinessItemLineId.Value = dc.BusinessItemLineId;
                model.BusinessItemLineId.OriginalValue = model.BusinessItemLineId.Value;


                model.BusinessItemLineIdentifier.Value = dc.BusinessItemLineIdentifier;
                model.BusinessItemLineIdentifier.OriginalValue = model.BusinessItemLineIdentifier.Value;


                if (dc.BusinessItemLineItemCode != null)
                {
                    model.BusinessItemLineItemCode.Value = dc.BusinessItemLineItemCode;
                    model.BusinessItemLineItemCode.OriginalValue = model.BusinessItemLineItemCode.Value;
                }

                if (dc.BusinessItemLineDescription != null)
                {
                    model.BusinessItemLineDescription.Value = dc.BusinessItemLineDescription;
                    model.BusinessItemLineDescription.OriginalValue = model.BusinessItemLineDescription.Value;
                }

                if (dc.BusinessItemLineUnit != null)
                {
                    model.BusinessItemLineUnit.Value = dc.BusinessItemLineUnit;
                    model.BusinessItemLineUnit.OriginalValue = model.BusinessItemLineUnit.Value;
                }

                if (dc.BusinessItemLineQuantity.HasValue)
                {
                    model.BusinessItemLineQuantity.Value = dc.BusinessItemLineQuantity;
                    model.BusinessItemLineQuantity.OriginalValue = model.BusinessItemLineQuantity.Value;
                }

                if (dc.ReceivedQuanity.HasValue)
                {
                    model.ReceivedQuanity.Value = dc.ReceivedQuanity;
                    model.ReceivedQuanity.OriginalValue = model.ReceivedQuanity.Value;
                }

                if (dc.QuantityToReceive.HasValue)
                {
                    model.QuantityToReceive.Value = dc.QuantityToReceive;
                    model.QuantityToReceive.OriginalValue = model.QuantityToReceive.Value;
                }

                if (dc.ContractExecutionPlanItemLinesId.HasValue)
                {
                    model.ContractExecutionPlanItemLinesId.Value = dc.ContractExecutionPlanItemLinesId;
                    model.ContractExecutionPlanItemLinesId.OriginalValue = model.ContractExecutionPlanItemLinesId.Value;
                }
            }

            return model;
        }


        public static NodeBase<ContractExecutionPlanItemLineModelValueNode> Transform(NodeBase<ContractExecutionPlanItemLineModelValueNode> list, CustomListDataContract<ContractExecutionPlanItemLineCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractExecutionPlanItemLineModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var previousList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!previousList.ContainsKey(dc.InternalUID))
                    {
                        var itemValue = Transform(null, dc);
                        list.AddChildNode(new ContractExecutionPlanItemLineModelValueNode(itemValue));

                        previousList.Add(dc.InternalUID, itemValue);
                    }
                    else
                    {
                        Transform(previousList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion // Create_Create

        #endregion // ContractExecutionPlanItemLine
    }
    #endif
}

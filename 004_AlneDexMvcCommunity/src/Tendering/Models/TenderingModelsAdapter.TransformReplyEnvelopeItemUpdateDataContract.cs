/*
 * Copies reply envelope item update and create data contracts into ReplyEnvelopeItemModel
 * instances, either as single items or as whole lists. Each list overload indexes the nodes
 * already in the list by InternalUID. It then sends every incoming contract to its single-item
 * overload, which either fills a new model or updates the matching existing one in place. The
 * update and create paths are the same, except that only the update path copies VersionNumber.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
        /// <summary>
        /// Fills the given model from an update contract, or a new model if none is given; a null
        /// contract returns the input unchanged, even if it is null.
        /// </summary>
        public static ReplyEnvelopeItemModel Transform(ReplyEnvelopeItemModel model, ReplyEnvelopeItemUpdateDataContract dc)
        {
            if(dc!=null)
            {
                    model = model ?? new ReplyEnvelopeItemModel() ;
					model.InternalUID = dc.InternalUID;
                    model.Id.Set(dc.Id);
                    model.Type.Set(dc.Type);
                    model.Label.Set(dc.Label);
                    model.HideOnPrepareToSubmit.Set(dc.HideOnPrepareToSubmit);

                    // Nullable and reference fields are copied only when the contract carries a
                    // value, so an absent value keeps the model's current one; plain fields are
                    // always overwritten.
                    if(dc.AdHocDocumentsItem.HasValue)
                    {
						model.AdHocDocumentsItem.Set(dc.AdHocDocumentsItem);
                    }

                    if(dc.Documents!=null)
                    {
                    	// Passes the current Documents value and the contract's documents to the
                    	// Transform overload for that type, and stores whatever it returns.
                    	model.Documents.Set(Transform(model.Documents.Value,dc.Documents));
                    }

                    if(dc.IsQuestionnaireItem.HasValue)
                    {
						model.IsQuestionnaireItem.Set(dc.IsQuestionnaireItem);
                    }

                    if(dc.TranslatedLabel!=null)
                    {
                    	model.TranslatedLabel.Set(dc.TranslatedLabel);
                    }

                    model.AllSelected.Set(dc.AllSelected);

                    model.DisplayQuestionnaireAlertInfo.Set(dc.DisplayQuestionnaireAlertInfo);

                    if(dc.ReplyEnvelopeItemsId.HasValue)
                    {
						model.ReplyEnvelopeItemsId.Set(dc.ReplyEnvelopeItemsId);
                    }
					// VersionNumber is copied here only; the create overload leaves it untouched.
					model.VersionNumber.Set(dc.VersionNumber);
                }
            return model ;
        }

        /// <summary>
        /// Merges update contracts into a node list keyed by InternalUID, keeping existing nodes
        /// and their order.
        /// </summary>
        public static NodeBase<ReplyEnvelopeItemModelValueNode> Transform(NodeBase<ReplyEnvelopeItemModelValueNode> list, CustomListDataContract<ReplyEnvelopeItemUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the input as is, without touching
            // HasMoreChildNodes.
            if(dcs!=null && dcs.Count>0)
            {
                    list = list ?? new NodeBase<ReplyEnvelopeItemModelValueNode>() ;
                    list.HasMoreChildNodes=dcs.HasMoreEntities;

		            // ToDictionary throws if two existing nodes share an InternalUID.
		            var modelList = list.ToDictionary(o=>o.Value.InternalUID ,o=>o.Value);
                    foreach (var dc in dcs.Items)
                    {
                        // For example, if the list holds A and the contracts are A and B, A is
                        // updated in place and B is appended; a second B contract in the same
                        // batch then updates that new B instead of adding a duplicate.
                        if(!modelList.ContainsKey(dc.InternalUID))
                        {
						    var model=Transform((ReplyEnvelopeItemModel)null , dc);
						    list.AddChildNode(new ReplyEnvelopeItemModelValueNode(model));
						    modelList.Add(dc.InternalUID , model);
                        }
                        else
						{
							Transform(modelList[dc.InternalUID] , dc);
                        }
                    }
                }
            return list ;
        }

        /// <summary>
        /// Create-contract version of the single-item copy; it follows the same null and HasValue
        /// rules.
        /// </summary>
        public static ReplyEnvelopeItemModel Transform(ReplyEnvelopeItemModel model, ReplyEnvelopeItemCreateDataContract dc)
        {
            if(dc!=null)
            {
                    model = model ?? new ReplyEnvelopeItemModel() ;
					model.InternalUID = dc.InternalUID;
                    model.Id.Set(dc.Id);
                    model.Type.Set(dc.Type);
                    model.Label.Set(dc.Label);
                    model.HideOnPrepareToSubmit.Set(dc.HideOnPrepareToSubmit);

                    if(dc.AdHocDocumentsItem.HasValue)
                    {
						model.AdHocDocumentsItem.Set(dc.AdHocDocumentsItem);
                    }

                    if(dc.Documents!=null)
                    {
                    	model.Documents.Set(Transform(model.Documents.Value,dc.Documents));
                    }

                    if(dc.IsQuestionnaireItem.HasValue)
                    {
						model.IsQuestionnaireItem.Set(dc.IsQuestionnaireItem);
                    }

                    if(dc.TranslatedLabel!=null)
                    {
                    	model.TranslatedLabel.Set(dc.TranslatedLabel);
                    }

                    model.AllSelected.Set(dc.AllSelected);

                    model.DisplayQuestionnaireAlertInfo.Set(dc.DisplayQuestionnaireAlertInfo);

                    if(dc.ReplyEnvelopeItemsId.HasValue)
                    {
						model.ReplyEnvelopeItemsId.Set(dc.ReplyEnvelopeItemsId);
                    }
                }
            return model ;
        }

        /// <summary>
        /// Same merge as for update contracts, with new nodes built by the create overload.
        /// </summary>
        public static NodeBase<ReplyEnvelopeItemModelValueNode> Transform(NodeBase<ReplyEnvelopeItemModelValueNode> list, CustomListDataContract<ReplyEnvelopeItemCreateDataContract> dcs)
        {
            if(dcs!=null && dcs.Count>0)
            {
                    list = list ?? new NodeBase<ReplyEnvelopeItemModelValueNode>() ;
                    list.HasMoreChildNodes=dcs.HasMoreEntities;

		            var modelList = list.ToDictionary(o=>o.Value.InternalUID ,o=>o.Value);
                    foreach (var dc in dcs.Items)
                    {
                        if(!modelList.ContainsKey(dc.InternalUID))
                        {
						    var model=Transform((ReplyEnvelopeItemModel)null , dc);
						    list.AddChildNode(new ReplyEnvelopeItemModelValueNode(model));
						    modelList.Add(dc.InternalUID , model);
                        }
                        else
						{
							Transform(modelList[dc.InternalUID] , dc);
                        }
                    }
                }
            return list ;
        }

	}
}

/*
 * Converts query results of the email content HTML lookup between tree-node models and service
 * data contracts, in both directions. The outbound pair turns one model, or every child node of a
 * model tree, into contracts, copying only value nodes that exist and hold a value. The inbound
 * pair fills or creates a model from one contract. It also merges a contract list into a node tree
 * by InternalUID, updating matching nodes in place and appending the rest.
 */
using System;
using System.Linq;

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;


namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {

        #region GetEmailContentGetHtmlCodeById
        
        
        public static GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract Transform(GetEmailContentGetHtmlCodeByIdQueryResultSetModel model)
        {
            // Stays null for a null model, so the caller gets null back rather than an empty
            // contract.
            GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract entityDataContract = null;
            if (model != null)
            {
                entityDataContract = new GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract();
                entityDataContract.InternalUID = model.InternalUID;
                // Each field is copied only when its node exists and reports a value; otherwise
                // the contract field is left as constructed. Id and Template are unwrapped from
                // long? to a plain value here.
                if ((model.Id != null) && ((ValueNodeBase<Nullable<long>, INode>)model.Id).HasValue)
                {
                    entityDataContract.Id = (((ValueNodeBase<Nullable<long>, INode>)model.Id).Value).Value;
                }
                if ((model.Template != null) && ((ValueNodeBase<Nullable<long>, INode>)model.Template).HasValue)
                {
                    entityDataContract.Template = (((ValueNodeBase<Nullable<long>, INode>)model.Template).Value).Value;
                }
                if ((model.BodyHTMLCode != null) && ((ValueNodeBase<String, INode>)model.BodyHTMLCode).HasValue)
                {
                    entityDataContract.BodyHTMLCode = ((ValueNodeBase<String, INode>)model.BodyHTMLCode).Value;
                }
                if ((model.TitleHTMLCode != null) && ((ValueNodeBase<String, INode>)model.TitleHTMLCode).HasValue)
                {
                    entityDataContract.TitleHTMLCode = ((ValueNodeBase<String, INode>)model.TitleHTMLCode).Value;
                }
            }
            return entityDataContract;
        }

        public static CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract> Transform(NodeBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract> dataContracts = null;
            // A null tree or one with no child nodes yields null, not an empty list. A child whose
            // Value is null adds a null entry, because the single-model Transform returns null for
            // it.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract>();
                dataContracts.Items = new CustomList<GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract>();
                foreach (GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    var dc = Transform(node.Value);
                    dataContracts.Items.Add(dc);
                }
            }
            return dataContracts;
        }

        public static GetEmailContentGetHtmlCodeByIdQueryResultSetModel Transform(GetEmailContentGetHtmlCodeByIdQueryResultSetModel model, GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract dc)
        {
            // With a null contract the model is returned untouched, which is null if none was
            // passed in.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetEmailContentGetHtmlCodeByIdQueryResultSetModel();
                }
                model.InternalUID = (dc.InternalUID);
                // Each value node must already exist on the model, since it is written without a
                // null check. Value and OriginalValue are set equal, so after loading the two do
                // not differ. A null field in the contract overwrites whatever the node held.
                model.Id.Value = (dc.Id);            
                model.Id.OriginalValue = model.Id.Value;
                model.Template.Value = (dc.Template);            
                model.Template.OriginalValue = model.Template.Value;
                model.BodyHTMLCode.Value = (dc.BodyHTMLCode);            
                model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
                model.TitleHTMLCode.Value = (dc.TitleHTMLCode);            
                model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
            }
            return model;
        }

        public static NodeBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode> Transform(NodeBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, including a null tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. Two existing children with the
                // same InternalUID make ToDictionary throw, and so does a child whose Value is
                // null.
                Dictionary<Guid, GetEmailContentGetHtmlCodeByIdQueryResultSetModel> updateCheck = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetEmailContentGetHtmlCodeByIdQueryResultSetModel model;
                foreach (GetEmailContentGetHtmlCodeByIdQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and the contracts are B, C, C. B is updated
                    // in place. The first C is appended and registered, and the second C then
                    // updates that new node, leaving A, B, C. Children absent from the contracts,
                    // such as A, are kept.
                    if (!updateCheck.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode(model));
                        updateCheck.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(updateCheck[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion


    }
}

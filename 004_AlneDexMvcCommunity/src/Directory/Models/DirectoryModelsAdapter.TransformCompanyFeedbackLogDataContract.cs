/*
 * Converts company feedback log data contracts from the service layer into MVC models, and turns a
 * company feedback query result model back into a data contract. The three list overloads merge
 * one page of contracts into a NodeBase tree keyed by InternalUID. Each contract goes to the
 * single-item Transform for its type, which either builds a new model or refreshes the existing
 * one. Those single-item mappers copy each field into both Value and OriginalValue, so a freshly
 * loaded model shows no pending edits. The reverse mapper copies only the model fields that report
 * a value.
 */
using System;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using System.Linq;

namespace AlneDex.Mvc.Community.Directory.Models
{
	
	public static partial class DirectoryModelsAdapter
	{
		#region CompanyFeedbackLog

        /// <summary>
        /// Merges a page of feedback log contracts into the tree and returns it. Existing nodes
        /// whose InternalUID appears in the page are refreshed in place, new ones are appended, and
        /// nodes absent from the page are kept.
        /// </summary>
        public static NodeBase<CompanyFeedbackLogModelValueNode> Transform(NodeBase<CompanyFeedbackLogModelValueNode> list, CustomListDataContract<CompanyFeedbackLogDataContract> dcs)
        {
            // For a null or empty page, the list is returned exactly as passed, which may be null,
            // and HasMoreChildNodes is left untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyFeedbackLogModelValueNode>();
                }

                // Carries the service's paging flag so the view can tell whether more entries can
                // be requested.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID so matching contracts update the
                // same model instance. ToDictionary throws if two existing children share an
                // InternalUID.
                var cachedObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: if the tree holds A and B and the page brings B and C, B's model is
                    // refreshed, C gets a new node, and A stays.
                    if (!cachedObjects.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new CompanyFeedbackLogModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same page updates this model instead of adding a second node.
                        cachedObjects.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(cachedObjects[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from a create contract, creating one when model is null. A null contract
        /// returns the model unchanged, possibly null.
        /// </summary>
        public static CompanyFeedbackLogModel Transform(CompanyFeedbackLogModel model, CompanyFeedbackLogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyFeedbackLogModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly loaded Value gives every field a baseline,
                // so later edits can be told apart from loaded data.
                model.Id.OriginalValue = model.Id.Value;

                model.LogDate.Value = dc.LogDate;
                model.LogDate.OriginalValue = model.LogDate.Value;

                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;

                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;

                model.Reason.Value = dc.Reason;
                model.Reason.OriginalValue = model.Reason.Value;

                model.PreviousState.Value = dc.PreviousState;
                model.PreviousState.OriginalValue = model.PreviousState.Value;

                model.NextState.Value = dc.NextState;
                model.NextState.OriginalValue = model.NextState.Value;

                // Copied only when present, so refreshing an existing model with a contract
                // lacking this id keeps the model's earlier value and baseline.
                if (dc.CompanyFeedbackLogsId != null)
                {
                    model.CompanyFeedbackLogsId.Value = dc.CompanyFeedbackLogsId;
                    model.CompanyFeedbackLogsId.OriginalValue = model.CompanyFeedbackLogsId.Value;
                }

            }

            return model;
        }
        /// <summary>
        /// Same merge-by-InternalUID as the first list overload, with each item mapped through the
        /// create-contract Transform.
        /// </summary>
        public static NodeBase<CompanyFeedbackLogModelValueNode> Transform(NodeBase<CompanyFeedbackLogModelValueNode> list, CustomListDataContract<CompanyFeedbackLogCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyFeedbackLogModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var cachedObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!cachedObjects.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new CompanyFeedbackLogModelValueNode(model));
                        cachedObjects.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(cachedObjects[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the create-contract overload, plus the VersionNumber field that the
        /// update contract carries.
        /// </summary>
        public static CompanyFeedbackLogModel Transform(CompanyFeedbackLogModel model, CompanyFeedbackLogUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyFeedbackLogModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.LogDate.Value = dc.LogDate;
                model.LogDate.OriginalValue = model.LogDate.Value;

                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;

                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;

                model.Reason.Value = dc.Reason;
                model.Reason.OriginalValue = model.Reason.Value;

                model.PreviousState.Value = dc.PreviousState;
                model.PreviousState.OriginalValue = model.PreviousState.Value;

                model.NextState.Value = dc.NextState;
                model.NextState.OriginalValue = model.NextState.Value;

                if (dc.CompanyFeedbackLogsId != null)
                {
                    model.CompanyFeedbackLogsId.Value = dc.CompanyFeedbackLogsId;
                    model.CompanyFeedbackLogsId.OriginalValue = model.CompanyFeedbackLogsId.Value;
                }

                // VersionNumber gets the same Value/OriginalValue baseline as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }

            return model;
        }
        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, with each item mapped through the
        /// update-contract Transform.
        /// </summary>
        public static NodeBase<CompanyFeedbackLogModelValueNode> Transform(NodeBase<CompanyFeedbackLogModelValueNode> list, CustomListDataContract<CompanyFeedbackLogUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyFeedbackLogModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var cachedObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!cachedObjects.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new CompanyFeedbackLogModelValueNode(model));
                        cachedObjects.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(cachedObjects[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

		#endregion
		#region GetCompanyFeedbacksByCompanyQueryResultSet

        /// <summary>
        /// Builds a result-set contract from a model and returns null for a null model. A model
        /// field is copied only when it is non-null and reports HasValue; otherwise the contract
        /// keeps its default for that property.
        /// </summary>
        public static GetCompanyFeedbacksByCompanyQueryResultSetDataContract Transform(GetCompanyFeedbacksByCompanyQueryResultSetModel model)
        {
            GetCompanyFeedbacksByCompanyQueryResultSetDataContract dc = null;
            
            if (model != null)
            {
                dc = new GetCompanyFeedbacksByCompanyQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            
                // Id, Type, the three dates and State are read through a second .Value. FineValue,
                // ActNumber, both references and CompanyAuthorCode are assigned from a single
                // .Value.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
            
                if (model.ModifiedDate != null && model.ModifiedDate.HasValue)
                {
                    dc.ModifiedDate = model.ModifiedDate.Value.Value;
                }
            
                if (model.IssueDate != null && model.IssueDate.HasValue)
                {
                    dc.IssueDate = model.IssueDate.Value.Value;
                }
            
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    dc.EndDate = model.EndDate.Value.Value;
                }
            
                if (model.FineValue != null && model.FineValue.HasValue)
                {
                    dc.FineValue = model.FineValue.Value;
                }
            
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
            
                if (model.ActNumber != null && model.ActNumber.HasValue)
                {
                    dc.ActNumber = model.ActNumber.Value;
                }
            
                if (model.ProcurementContractReference != null && model.ProcurementContractReference.HasValue)
                {
                    dc.ProcurementContractReference = model.ProcurementContractReference.Value;
                }
            
                if (model.ProcedureRequestReference != null && model.ProcedureRequestReference.HasValue)
                {
                    dc.ProcedureRequestReference = model.ProcedureRequestReference.Value;
                }
            
                if (model.CompanyAuthorCode != null && model.CompanyAuthorCode.HasValue)
                {
                    dc.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }
            
            }
            
            // Null when no model was given; otherwise a new contract carrying InternalUID and
            // whichever fields had values.
            return dc;
        }

		#endregion

	}
}

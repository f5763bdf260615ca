/*
 * Converts between tendering view models and service data contracts, in both directions for single
 * objects and for lists. Contract-to-model methods fill each field wrapper's Value and
 * OriginalValue with the same value, so the result starts out with no pending edits.
 * Model-to-contract methods copy only the wrappers that exist and report HasValue. List methods
 * merge incoming contracts into a NodeBase tree by InternalUID, or build a CustomListDataContract
 * from a tree's child nodes in order. Each list method calls the single-object overload of the
 * same type for every element.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        #region AwardReportDetail

		/// <summary>
		/// Transforms AwardReportDetailCreateDataContract into a AwardReportDetailModel
		/// </summary>
		public static AwardReportDetailModel Transform(AwardReportDetailModel model, AwardReportDetailCreateDataContract dc)
		{
		    // A null contract leaves the target untouched, so the caller gets back whatever model
		    // it passed in, including null.
		    if (dc != null)
		    {
		        // Passing null creates a fresh model, while passing an existing one updates it in
		        // place so references held elsewhere see the new values.
		        if (model == null)
		        {
		            model = new AwardReportDetailModel();
		        }

		        // InternalUID is copied before anything else because the list merge below uses it
		        // as the key that matches incoming contracts to existing nodes.
		        model.InternalUID = dc.InternalUID;

		        // Id is copied even when it is a default value, unlike the null-guarded fields
		        // below, and OriginalValue mirrors Value so the field is not seen as edited.
		        model.Id.Value = dc.Id;
		        model.Id.OriginalValue = model.Id.Value;

					// Null contract fields are skipped rather than copied, so a partial contract
					// never clears a value the model already holds.
					if (dc.ReportUniqueIdentifier != null)
					{
						model.ReportUniqueIdentifier.Value = dc.ReportUniqueIdentifier;
						model.ReportUniqueIdentifier.OriginalValue = model.ReportUniqueIdentifier.Value;
					}

					if (dc.ReportID != null)
					{
						model.ReportID.Value = dc.ReportID;
						model.ReportID.OriginalValue = model.ReportID.Value;
					}

					if (dc.DocumentIDs != null)
					{
						// DocumentIDs goes through the Transform overload for its own type, with
						// the model's current value passed as the target.
						model.DocumentIDs.Value = Transform(model.DocumentIDs.Value, dc.DocumentIDs);
						model.DocumentIDs.OriginalValue = model.DocumentIDs.Value;
					}

					if (dc.ReportSentDate != null)
					{
						model.ReportSentDate.Value = dc.ReportSentDate;
						model.ReportSentDate.OriginalValue = model.ReportSentDate.Value;
					}

					if (dc.ReportSentUserCode != null)
					{
						model.ReportSentUserCode.Value = dc.ReportSentUserCode;
						model.ReportSentUserCode.OriginalValue = model.ReportSentUserCode.Value;
					}
				    // ReportDetailType is assigned with no null check, so it always overwrites the
				    // model's value.
				    model.ReportDetailType.Value = dc.ReportDetailType;
				    model.ReportDetailType.OriginalValue = model.ReportDetailType.Value;

				    if (dc.AwardDetailAwardReportDetailsId != null)
				    {
				        model.AwardDetailAwardReportDetailsId.Value = dc.AwardDetailAwardReportDetailsId;
				        model.AwardDetailAwardReportDetailsId.OriginalValue = model.AwardDetailAwardReportDetailsId.Value;
				    }
			}
		
			// Returns the updated or newly created model, or null when both arguments were null.
			return model;
		}
		
		/// <summary>
		/// Transforms generic list of AwardReportDetailCreateDataContract into a list of AwardReportDetailModel
		/// </summary>
		public static NodeBase<AwardReportDetailModelValueNode> Transform(NodeBase<AwardReportDetailModelValueNode> list, CustomListDataContract<AwardReportDetailCreateDataContract> dcs)
		{
		    // A null or empty contract list returns the list argument as it was, possibly null,
		    // with no nodes added and HasMoreChildNodes left unchanged.
		    if (dcs != null && dcs.Count > 0)
		    {
		        if (list == null)
		        {
		            list = new NodeBase<AwardReportDetailModelValueNode>();
		        }

		        // HasMoreChildNodes takes the service's flag for more entities beyond this batch,
		        // so paging state follows each merge.
		        list.HasMoreChildNodes = dcs.HasMoreEntities;
        
		        // The lookup is built from nodes already in the tree, and ToDictionary throws if
		        // two of them share an InternalUID.
		        var idx = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
       
		        foreach (var dc in dcs.Items)
		        {
		            AwardReportDetailModel css;
		            // Example: a tree holding A merged with contracts A and B updates A's model in
		            // place and appends a new node for B, leaving two nodes with A first.
		            if (!idx.ContainsKey(dc.InternalUID))
		            {
		                css = Transform(null, dc);
		                list.AddChildNode(new AwardReportDetailModelValueNode(css));
		                // Adding the new model to the lookup means a later contract with the same
		                // InternalUID in this batch updates that model and adds no second node.
		                idx.Add(dc.InternalUID, css);
		            }
		            else
		            {
		                // Known InternalUIDs are merged into the existing model object, so the
		                // node's position in the tree stays the same.
		                css = Transform(idx[dc.InternalUID], dc);
		            }
		        }
		    }		

			// Returns the merged tree, which is the same instance that was passed in unless a new
			// one had to be created.
			return list;
		}
		
		#endregion AwardReportDetail

        #region GetContractNoticeMessagesBeforeInterestQueryParameters

        /// <summary>
        /// Transforms GetContractNoticeMessagesBeforeInterestQueryParametersModel into a GetContractNoticeMessagesBeforeInterestQueryParametersDataContract
        /// </summary>
        public static GetContractNoticeMessagesBeforeInterestQueryParametersDataContract Transform(GetContractNoticeMessagesBeforeInterestQueryParametersModel model)
        {
            // The result stays null for a null model, so callers must handle a null contract.
            GetContractNoticeMessagesBeforeInterestQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new GetContractNoticeMessagesBeforeInterestQueryParametersDataContract();
                
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

				// A wrapper that is null or has no value is skipped, leaving the contract property
				// at its default instead of sending an empty value.
				if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
				{
					result.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
				}

				if (model.PortalCode != null && model.PortalCode.HasValue)
				{
					result.PortalCode = model.PortalCode.Value;
				}

				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					result.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					result.EndIdx = model.EndIdx.Value;
				}
            }

            // Returns the populated query contract, or null when no model was given.
            return result;
        }

        /// <summary>
        /// Transforms generic list of GetContractNoticeMessagesBeforeInterestQueryParametersModel into a list of GetContractNoticeMessagesBeforeInterestQueryParametersDataContract
        /// </summary>
        public static CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryParametersDataContract> Transform(NodeBase<GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryParametersDataContract> result = null;

            // A null tree, or one without child nodes, yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeMessagesBeforeInterestQueryParametersDataContract>();

                // Child nodes are converted in tree order, and each contract is added even when it
                // comes back null.
                foreach (var childNode in models.ChildNodes)
                {
                    result.Items.Add(Transform(childNode.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms GetContractNoticeMessagesBeforeInterestQueryParametersDataContract into a GetContractNoticeMessagesBeforeInterestQueryParametersModel
        /// </summary>
        public static GetContractNoticeMessagesBeforeInterestQueryParametersModel Transform(GetContractNoticeMessagesBeforeInterestQueryParametersModel model, GetContractNoticeMessagesBeforeInterestQueryParametersDataContract dc)
        {
            // Works like the award report detail overload: a null contract returns the model
            // argument as it was, and otherwise fields are written in place.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetContractNoticeMessagesBeforeInterestQueryParametersModel();
                }

                // The same InternalUID is the key for the query-parameter list merge below.
                model.InternalUID = dc.InternalUID;

                    // Every query field is null-guarded, so a contract that leaves StartIdx or
                    // EndIdx out keeps the model's earlier paging bounds.
                    if (dc.ContractUniqueIdentifier != null)
                    {
                        model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;
                        model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;
                    }

                    if (dc.PortalCode != null)
                    {
                        model.PortalCode.Value = dc.PortalCode;
                        model.PortalCode.OriginalValue = model.PortalCode.Value;
                    }

                    if (dc.StartIdx != null)
                    {
                        model.StartIdx.Value = dc.StartIdx;
                        model.StartIdx.OriginalValue = model.StartIdx.Value;
                    }

                    if (dc.EndIdx != null)
                    {
                        model.EndIdx.Value = dc.EndIdx;
                        model.EndIdx.OriginalValue = model.EndIdx.Value;
                    }
            }

            return model;
        }
		
        /// <summary>
        /// Transforms generic list of GetContractNoticeMessagesBeforeInterestQueryParametersDataContract into a list of GetContractNoticeMessagesBeforeInterestQueryParametersModel
        /// </summary>
        public static NodeBase<GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode> Transform(NodeBase<GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode> list, CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryParametersDataContract> dcs)
		{
		    // A null or empty contract list leaves the tree untouched, just as in the award report
		    // detail merge.
		    if (dcs != null && dcs.Count > 0)
		    {
		        if (list == null)
		        {
		            list = new NodeBase<GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode>();
		        }

		        list.HasMoreChildNodes = dcs.HasMoreEntities;
        
		        // The lookup is keyed by InternalUID, so if two existing nodes share one,
		        // ToDictionary throws before any merging.
		        var idx = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
       
		        foreach (var dc in dcs.Items)
		        {
		            GetContractNoticeMessagesBeforeInterestQueryParametersModel css;
		            // Unknown InternalUIDs become new nodes and are added to the lookup, while
		            // known ones are updated in the model already in the tree.
		            if (!idx.ContainsKey(dc.InternalUID))
		            {
		                css = Transform(null, dc);
		                list.AddChildNode(new GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode(css));
		                idx.Add(dc.InternalUID, css);
		            }
		            else
		            {
		                css = Transform(idx[dc.InternalUID], dc);
		            }
		        }
		    }		

			// Returns the same tree instance, or a new one only when null was passed in with a
			// non-empty contract list.
			return list;
		}
		
        #endregion GetContractNoticeMessagesBeforeInterestQueryParameters

        #region GetContractNoticeForLeadDetailQueryResultSet

        /// <summary>
        /// Transforms GetContractNoticeForLeadDetailQueryResultSetModel into a GetContractNoticeForLeadDetailQueryResultSetDataContract
        /// </summary>
        public static GetContractNoticeForLeadDetailQueryResultSetDataContract Transform(GetContractNoticeForLeadDetailQueryResultSetModel model)
        {
            // Returns null for a null model, and otherwise a contract holding only the result
            // fields whose wrappers have values.
            GetContractNoticeForLeadDetailQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new GetContractNoticeForLeadDetailQueryResultSetDataContract();
                
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

				// Each wrapper must exist and report HasValue before it is copied, so an unset
				// field stays at the contract default.
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.Description != null && model.Description.HasValue)
				{
					result.Description = model.Description.Value;
				}

				if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
				{
					result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
				}

				if (model.RequestReference != null && model.RequestReference.HasValue)
				{
					result.RequestReference = model.RequestReference.Value;
				}

				if (model.RequestName != null && model.RequestName.HasValue)
				{
					result.RequestName = model.RequestName.Value;
				}

				if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
				{
					// The state wrapper's Value is unwrapped once more to get the value type the
					// contract property holds.
					result.ContractNoticeState = model.ContractNoticeState.Value.Value;
				}

				if (model.Market != null && model.Market.HasValue)
				{
					result.Market = model.Market.Value;
				}

				if (model.CancelDate != null && model.CancelDate.HasValue)
				{
					result.CancelDate = model.CancelDate.Value;
				}

				if (model.CancelCompanyName != null && model.CancelCompanyName.HasValue)
				{
					result.CancelCompanyName = model.CancelCompanyName.Value;
				}
            }

            // Returns the filled result-set contract, or null when the model was null.
            return result;
        }

        /// <summary>
        /// Transforms generic list of GetContractNoticeForLeadDetailQueryResultSetModel into a list of GetContractNoticeForLeadDetailQueryResultSetDataContract
        /// </summary>
        public static CustomListDataContract<GetContractNoticeForLeadDetailQueryResultSetDataContract> Transform(NodeBase<GetContractNoticeForLeadDetailQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetContractNoticeForLeadDetailQueryResultSetDataContract> result = null;

            // As with the query-parameter list, an empty or null tree returns null instead of an
            // empty contract list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetContractNoticeForLeadDetailQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeForLeadDetailQueryResultSetDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    result.Items.Add(Transform(childNode.Value));
                }
            }

            // Returns contracts in the tree's child order, with HasMoreEntities not set here.
            return result;
        }
		
        #endregion GetContractNoticeForLeadDetailQueryResultSet
    }
}

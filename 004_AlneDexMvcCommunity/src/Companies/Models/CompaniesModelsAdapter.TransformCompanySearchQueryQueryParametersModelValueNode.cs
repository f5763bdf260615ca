using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// The Companies Model adapter providing all transformation method for Companies
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
        //derived transformations
        #region Transformation of CompanySearchQueryQueryParameters to CompanySearchQueryQueryParametersModelValueNode
        /// <summary>
        /// Transforms a node of <see cref="CompanySearchQueryQueryParametersModelValueNode" /> to a customlist of <see cref="CompanySearchQueryQueryParametersDataContract" />
        /// in the case that the node is not null, and contains at least one child node
        /// </summary>
        /// <param name="models">The Companies Model to be transformed</param>
        /// <returns>
        ///   a customlist of <see cref="CompanySearchQueryQueryParametersDataContract" />; 
        ///   otherwise null
        /// </returns>
        public static CustomListDataContract<CompanySearchQueryQueryParametersDataContract>
            Transform(NodeBase<CompanySearchQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CompanySearchQueryQueryParametersDataContract> dcs = null;

            // An absent or childless node yields null, not an empty list, so callers must handle
            // null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySearchQueryQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanySearchQueryQueryParametersDataContract>();
                //take all model's childNodes and transform their data
                foreach (var childNode in models.ChildNodes)
                {
                    // Items are added in child-node order, one contract per child, with no
                    // filtering.
                    dcs.Items.Add(
                        Transform(childNode.Value)
                    );
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a <see cref="CompanySearchQueryQueryParametersDataContract" /> to a <see cref="CompanySearchQueryQueryParametersModel" />
        /// </summary>
        /// <param name="model">The destination model</param>
        /// <param name="dc">The CompanySearchQueryQueryParameters DataContract</param>
        /// <returns>
        ///   a <see cref="CompanySearchQueryQueryParametersModel" />
        /// </returns>
        public static CompanySearchQueryQueryParametersModel Transform(CompanySearchQueryQueryParametersModel model, CompanySearchQueryQueryParametersDataContract dc)
		{
            // A null contract does nothing and returns the model as given, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanySearchQueryQueryParametersModel();
                }
                // InternalUID is always copied, even when every other field in the contract is
                // null. That keeps the identity used for matching in the list overload.
                model.InternalUID = dc.InternalUID;
                //CompanySearchQueryQueryParameters data transform
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    // OriginalValue is set to the incoming value, so a freshly loaded field counts
                    // as its own baseline rather than as a user edit.
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                if (dc.IBAN != null)
                {
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = model.IBAN.Value;
                }
                if (dc.CreateDateFrom != null)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                if (dc.CreateDateTo != null)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }
                if (dc.Active != null)
                {
                    model.Active.Value = dc.Active;
                    model.Active.OriginalValue = model.Active.Value;
                }
                if (dc.Group != null)
                {
                    model.Group.Value = dc.Group;
                    model.Group.OriginalValue = model.Group.Value;
                }
                // A null or empty collection is skipped, so the model keeps any collection it
                // already had. A non-empty one replaces it completely instead of merging.
                if (dc.MarketplaceIds != null && dc.MarketplaceIds.Count > 0)
                {
                    model.MarketplaceIds.Value = new NodeBase<Int64ValueNode>();
                    // OriginalValue is assigned the new node before the children are added, so it
                    // refers to the node object that receives them.
                    model.MarketplaceIds.OriginalValue = model.MarketplaceIds.Value;
                    foreach (var marketplaceIds in dc.MarketplaceIds)
                    {
                        model.MarketplaceIds.Value.AddChildNode(new Int64ValueNode(marketplaceIds));
                    }
                }
                // The same replace-only-when-non-empty rule as MarketplaceIds applies here.
                if (dc.Offers != null && dc.Offers.Count > 0)
                {
                    model.Offers.Value = new NodeBase<StringValueNode>();
                    model.Offers.OriginalValue = model.Offers.Value;
                    foreach (var offers in dc.Offers)
                    {
                        model.Offers.Value.AddChildNode(new StringValueNode(offers));
                    }
                }
                // The same replace-only-when-non-empty rule as MarketplaceIds applies here.
                if (dc.InAdminModeFilterCompanyCodes != null && dc.InAdminModeFilterCompanyCodes.Count > 0)
                {
                    model.InAdminModeFilterCompanyCodes.Value = new NodeBase<StringValueNode>();
                    model.InAdminModeFilterCompanyCodes.OriginalValue = model.InAdminModeFilterCompanyCodes.Value;
                    foreach (var inAdminModeFilterCompanyCodes in dc.InAdminModeFilterCompanyCodes)
                    {
                        model.InAdminModeFilterCompanyCodes.Value.AddChildNode(new StringValueNode(inAdminModeFilterCompanyCodes));
                    }
                }
                if (dc.NameVAT != null)
                {
                    model.NameVAT.Value = dc.NameVAT;
                    model.NameVAT.OriginalValue = model.NameVAT.Value;
                }
                // StartIdx and EndIdx carry the paging window. Like the other fields, they are
                // only overwritten when the contract supplies them.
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
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
		}

        /// <summary>
        /// Transforms a customlist of <see cref="CompanySearchQueryQueryParametersDataContract" /> to a <see cref="CompanySearchQueryQueryParametersModelValueNode" />
        /// in the case that customlist is not null, and contains at least one item
        /// </summary>
        /// <param name="list">The destination model</param>
        /// <param name="dcs">The CompanySearchQueryQueryParameters DataContract</param>
        /// <returns>
        ///   a <see cref="CompanySearchQueryQueryParametersModelValueNode" />; 
        ///   otherwise null
        /// </returns>
        public static NodeBase<CompanySearchQueryQueryParametersModelValueNode> Transform(NodeBase<CompanySearchQueryQueryParametersModelValueNode> list, CustomListDataContract<CompanySearchQueryQueryParametersDataContract> dcs)
        {
            //transform only if there is data in the data container
            if(dcs != null && dcs.Count > 0)
            {
                // A null or empty contract list leaves the destination untouched, so a null list
                // stays null and existing entries keep their data.
                if(list == null)
                {
                    list = new NodeBase<CompanySearchQueryQueryParametersModelValueNode>();
                }
                //alows control for next page in the UI
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //use dictionary for convinience of modifying and searching through the existing data of the list
                var dDestinationList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // One variable is reused across iterations. It holds either the freshly created
                // model or the existing one, depending on the branch.
                CompanySearchQueryQueryParametersModel itemModel = null;
                //begin transformation
                foreach (var itemDC in dcs.Items)
                {
                     //if not contained in the list, that means it is new, and transform it and add it
                    if (!dDestinationList.ContainsKey(itemDC.InternalUID))
                    {
                        //create new model
                        itemModel = Transform(null, itemDC);
                        //add the item to the destination list
                        list.AddChildNode(
                            new CompanySearchQueryQueryParametersModelValueNode(itemModel)
                        );
                        // The new model is also registered in the lookup. If the same InternalUID
                        // appears again later in this batch, it updates this entry instead of
                        // adding a second node.
                        dDestinationList.Add(itemDC.InternalUID, itemModel);
                    }
                    else //otherwise, if item is contained, then modify its contents
                    {
                        //get the local itemModel, and pass it as destination model for transformation
                        itemModel = dDestinationList[itemDC.InternalUID];
                        // The return value is not needed because the existing model is updated in
                        // place and stays attached to its node.
                        Transform(itemModel, itemDC);
                    }
                }
            }
            return list;
        }
        #endregion


        #region Transformation of GetCompanyRegistrationConfirmationQueryResultSet to GetCompanyRegistrationConfirmationQueryResultSetModelValueNode
        /// <summary>
        /// Transforms a <see cref="GetCompanyRegistrationConfirmationQueryResultSetModel" /> to a <see cref="GetCompanyRegistrationConfirmationQueryResultSetDataContract" />
        /// </summary>
        /// <param name="model">The Companies Model to be transformed</param>
        /// <returns>
        ///   a <see cref="GetCompanyRegistrationConfirmationQueryResultSetDataContract" />; 
        ///   otherwise null
        /// </returns>
        public static GetCompanyRegistrationConfirmationQueryResultSetDataContract
            Transform(GetCompanyRegistrationConfirmationQueryResultSetModel model)
        {
            GetCompanyRegistrationConfirmationQueryResultSetDataContract dc =
                null;
            // A null model gives a null contract.
            if (model != null)
            {
                dc =
                    new GetCompanyRegistrationConfirmationQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields are copied only when the model holds a value. Otherwise the contract
                // keeps its default for that property.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    dc.HTMLCode = model.HTMLCode.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms a node of <see cref="GetCompanyRegistrationConfirmationQueryResultSetModelValueNode" /> to a customlist of <see cref="GetCompanyRegistrationConfirmationQueryResultSetDataContract" />
        /// in the case that the node is not null, and contains at least one child node
        /// </summary>
        /// <param name="models">The Companies Model to be transformed</param>
        /// <returns>
        ///   a customlist of <see cref="GetCompanyRegistrationConfirmationQueryResultSetDataContract" />; 
        ///   otherwise null
        /// </returns>
        public static CustomListDataContract<GetCompanyRegistrationConfirmationQueryResultSetDataContract>
            Transform(NodeBase<GetCompanyRegistrationConfirmationQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyRegistrationConfirmationQueryResultSetDataContract> dcs = null;

            // An absent or childless node yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyRegistrationConfirmationQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyRegistrationConfirmationQueryResultSetDataContract>();
                //take all model's childNodes and transform their data
                foreach (var childNode in models.ChildNodes)
                {
                    // Each child is converted by the model-to-contract overload above, in
                    // child-node order.
                    dcs.Items.Add(
                        Transform(childNode.Value)
                    );
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a <see cref="GetCompanyRegistrationConfirmationQueryResultSetDataContract" /> to a <see cref="GetCompanyRegistrationConfirmationQueryResultSetModel" />
        /// </summary>
        /// <param name="model">The destination model</param>
        /// <param name="dc">The GetCompanyRegistrationConfirmationQueryResultSet DataContract</param>
        /// <returns>
        ///   a <see cref="GetCompanyRegistrationConfirmationQueryResultSetModel" />
        /// </returns>
        public static GetCompanyRegistrationConfirmationQueryResultSetModel Transform(GetCompanyRegistrationConfirmationQueryResultSetModel model, GetCompanyRegistrationConfirmationQueryResultSetDataContract dc)
		{
            // A null contract leaves the model as given, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyRegistrationConfirmationQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                //GetCompanyRegistrationConfirmationQueryResultSet data transform
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // HTMLCode is copied as is, with no encoding or checks here.
                model.HTMLCode.Value = dc.HTMLCode;
                model.HTMLCode.OriginalValue = model.HTMLCode.Value;
            }
            return model;
		}
        #endregion

    }
}

#region System
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlTypes;
#endregion
#region Fenlalio.CommonLibrary
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.BusinessCommon;
using Fenlalio.CommonLibrary.SOA;

#endregion
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Adapter factory methods for transformation between data contracts 
    /// and presentation models of the <see cref="CompaniesArea"/> area.
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
    #region Public Methods

        #region GetScopesInCompanyTypesQueryParametersModel Transform Methods

         /// <summary>
        /// Creates a new instance of the 
        /// <see cref="GetScopesInCompanyTypesQueryParametersModel" /> class and 
        /// populates it with data from the given data contract.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc">
        /// The <see cref="GetScopesInCompanyTypesQueryParametersDataContract"/> 
        /// to transform.
        /// </param>
        /// <returns>
        /// A new instance of the <see cref="GetScopesInCompanyTypesQueryParametersModel"/>
        /// class, or <see langword="null"/> if the given instance of the data 
        /// contract is also <see langword="null"/>.
        /// </returns>
        public static GetScopesInCompanyTypesQueryParametersModel Transform(GetScopesInCompanyTypesQueryParametersModel model, GetScopesInCompanyTypesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetScopesInCompanyTypesQueryParametersModel();				
				
				model.InternalUID = dc.InternalUID;
                model.TypeCountryCode.Value = dc.TypeCountryCode;
                // Setting OriginalValue to the freshly loaded value marks the field as unchanged,
                // so only later edits count as modifications. Reversing these two assignments
                // would record the previous value as the baseline.
                model.TypeCountryCode.OriginalValue = model.TypeCountryCode.Value;
                model.WantToDO.Value = dc.WantToDO;
                model.WantToDO.OriginalValue = model.WantToDO.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
				
            }

            return model;
        }

         /// <summary>
        /// Creates a new instance of the 
        /// <see cref="GetScopesInCompanyTypesQueryParametersModel" /> class and 
        /// populates it with data from the given data contract.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs">
        /// The <see cref="CustomListDataContract&lt;GetScopesInCompanyTypesQueryParametersDataContract&gt;"/> 
        /// from which to copy data from.
        /// </param>
        /// <returns>
        /// A new instance of the <see cref="NodeBase&lt;GetScopesInCompanyTypesQueryParametersModelValueNode&gt;"/>
        /// class, or <see langword="null"/> if the given instance 
        /// is also <see langword="null"/> or does not contain any data.
        /// </returns>
        public static NodeBase<GetScopesInCompanyTypesQueryParametersModelValueNode> Transform(NodeBase<GetScopesInCompanyTypesQueryParametersModelValueNode> list, CustomListDataContract<GetScopesInCompanyTypesQueryParametersDataContract> dcs)
        {
            // A null or empty contract list leaves the tree exactly as passed in, including null,
            // and HasMoreChildNodes is not touched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetScopesInCompanyTypesQueryParametersModelValueNode>();

                // The paging flag is overwritten from every non-empty batch, so it always reflects
                // the most recent batch rather than an accumulation of earlier ones.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing child nodes are indexed by InternalUID so incoming contracts update
                // models already on the page instead of adding duplicates. ToDictionary throws if
                // two existing nodes share an InternalUID, so the tree must keep each identifier
                // at most once.
                Dictionary<Guid, GetScopesInCompanyTypesQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetScopesInCompanyTypesQueryParametersModel model;
                foreach (GetScopesInCompanyTypesQueryParametersDataContract dc in dcs.Items)
                {
                    // Adds new instance if it doesn't exist yet, othwerwise existing model is updated 
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model,
                        // because the contract here is known to be non-null.
                        model = Transform(null, dc);
                        list.AddChildNode(new GetScopesInCompanyTypesQueryParametersModelValueNode(model));
                        // Registering the new model here makes a later contract with the same
                        // InternalUID in the same batch update this model rather than add a second
                        // node, so the last contract in the batch wins.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion		
        #region GetContactsFromCompaniesQueryResultSetDataContract Transform Methods

        /// <summary>
        /// Creates a new instance of the <see cref="GetContactsFromCompaniesQueryResultSetDataContract"/>
        /// class and populates it with data from the given model.
        /// </summary>
        /// <param name="model">The <see cref="GetContactsFromCompaniesQueryResultSetModel"/> to transform.</param>
        /// <returns>
        /// A new instance of the <see cref="GetContactsFromCompaniesQueryResultSetDataContract"/> class, 
        /// or <see langword="null"/> if the given instance of the model
        /// is also <see langword="null"/>.
        /// </returns>
        public static GetContactsFromCompaniesQueryResultSetDataContract Transform(GetContactsFromCompaniesQueryResultSetModel model)
        {
            GetContactsFromCompaniesQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetContactsFromCompaniesQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
				
				// Only fields whose value node reports a value are copied, so unset fields keep
				// the contract's default instead of being overwritten. The cast reaches HasValue
				// on the base value node.
				if (model.Code != null && ((ValueNodeBase<string>)model.Code).HasValue)
                    dc.Code = model.Code.Value;
				
				if (model.Name != null && ((ValueNodeBase<string>)model.Name).HasValue)
                    dc.Name = model.Name.Value;
				
				if (model.Email != null && ((ValueNodeBase<string>)model.Email).HasValue)
                    dc.Email = model.Email.Value;
				
				if (model.Mobile != null && ((ValueNodeBase<string>)model.Mobile).HasValue)
                    dc.Mobile = model.Mobile.Value;
				
				if (model.ContactEmailAddress != null && ((ValueNodeBase<string>)model.ContactEmailAddress).HasValue)
                    dc.ContactEmailAddress = model.ContactEmailAddress.Value;
				
				if (model.ContactPhoneNumber != null && ((ValueNodeBase<string>)model.ContactPhoneNumber).HasValue)
                    dc.ContactPhoneNumber = model.ContactPhoneNumber.Value;
				
				if (model.ContactFaxNumber != null && ((ValueNodeBase<string>)model.ContactFaxNumber).HasValue)
                    dc.ContactFaxNumber = model.ContactFaxNumber.Value;
				
            }

            return dc;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="CustomListDataContract&lt;GetContactsFromCompaniesQueryResultSetDataContract&gt;"/>
        /// class and populates it with data from the given tree node.
        /// </summary>
        /// <param name="models">The <see cref="NodeBase&lt;GetContactsFromCompaniesQueryResultSetModelValueNode&gt;"/> instance from which to copy data.</param>
        /// <returns>
        /// A new instance of the <see cref="CustomListDataContract&lt;GetContactsFromCompaniesQueryResultSetDataContract&gt;"/> class, 
        /// or <see langword="null"/> if the given instance of the tree node
        /// is also <see langword="null"/> or does not contain any data.
        /// </returns>        
        public static CustomListDataContract<GetContactsFromCompaniesQueryResultSetDataContract> Transform(NodeBase<GetContactsFromCompaniesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetContactsFromCompaniesQueryResultSetDataContract> dcs = null;

            // A null tree or one without child nodes yields null rather than an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContactsFromCompaniesQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetContactsFromCompaniesQueryResultSetDataContract>();

                foreach (GetContactsFromCompaniesQueryResultSetModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="GetContactsFromCompaniesQueryResultSetModel"/>
        /// class and populates it with data from the given data contract.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc">The <see cref="GetContactsFromCompaniesQueryResultSetDataContract"/> to transform.</param>
        /// <returns>
        /// A new instance of the <see cref="GetContactsFromCompaniesQueryResultSetModel"/> class, 
        /// or <see langword="null"/> if the given instance of the data contract
        /// is also <see langword="null"/>.
        /// </returns>
        public static GetContactsFromCompaniesQueryResultSetModel Transform(GetContactsFromCompaniesQueryResultSetModel model, GetContactsFromCompaniesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetContactsFromCompaniesQueryResultSetModel();
				
				model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                // Each OriginalValue is set right after its Value so the loaded contract becomes
                // the clean baseline for change tracking on the page.
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Email.Value = dc.Email;
                model.Email.OriginalValue = model.Email.Value;
                model.Mobile.Value = dc.Mobile;
                model.Mobile.OriginalValue = model.Mobile.Value;
                model.ContactEmailAddress.Value = dc.ContactEmailAddress;
                model.ContactEmailAddress.OriginalValue = model.ContactEmailAddress.Value;
                model.ContactPhoneNumber.Value = dc.ContactPhoneNumber;
                model.ContactPhoneNumber.OriginalValue = model.ContactPhoneNumber.Value;
                model.ContactFaxNumber.Value = dc.ContactFaxNumber;
                model.ContactFaxNumber.OriginalValue = model.ContactFaxNumber.Value;
				
            }

            return model;
        }
        #endregion

        #region GetContactsFromCompaniesQueryResultSetDataContract Transform Methods

        /// <summary>
        /// Creates a new instance of the 
        /// <see cref="GetContactsFromCompaniesQueryResultSetModel" /> class and 
        /// populates it with data from the given data contract.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs">
        /// The <see cref="CustomListDataContract&lt;GetContactsFromCompaniesQueryResultSetDataContract&gt;"/> 
        /// from which to copy data from.
        /// </param>
        /// <returns>
        /// A new instance of the <see cref="NodeBase&lt;GetContactsFromCompaniesQueryResultSetModelValueNode&gt;"/>
        /// class, or <see langword="null"/> if the given instance 
        /// is also <see langword="null"/> or does not contain any data.
        /// </returns>
        public static NodeBase<GetContactsFromCompaniesQueryResultSetModelValueNode> Transform(NodeBase<GetContactsFromCompaniesQueryResultSetModelValueNode> list, CustomListDataContract<GetContactsFromCompaniesQueryResultSetDataContract> dcs)
        {
            // An empty or null batch returns the tree unchanged, so an earlier page stays as it
            // was and its HasMoreChildNodes flag keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetContactsFromCompaniesQueryResultSetModelValueNode>();

                // HasMoreEntities from the latest batch replaces the flag, so a last page clears
                // it even when earlier pages had more.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing child nodes are indexed by InternalUID so a refreshed or paged batch
                // merges into the tree. ToDictionary throws on duplicate identifiers already in
                // the tree, so each InternalUID must appear at most once.
                Dictionary<Guid, GetContactsFromCompaniesQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetContactsFromCompaniesQueryResultSetModel model;
                foreach (GetContactsFromCompaniesQueryResultSetDataContract dc in dcs.Items)
                {
                    // Adds new instance if it doesn't exist yet, othwerwise existing model is updated 
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetContactsFromCompaniesQueryResultSetModelValueNode(model));
                        // The new model is added to the index so that a repeated InternalUID later
                        // in the same batch overwrites it in place, and the tree never holds two
                        // nodes for one identifier.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion		
        #region RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract Transform Methods

        /// <summary>
        /// Creates a new instance of the 
        /// <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract" /> class and 
        /// populates it with data from the given model.
        /// </summary>
        /// <param name="model"></param>
        /// <returns>
        /// A new instance of the <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract"/>
        /// class, or <see langword="null"/> if the given instance of the model 
        /// is also <see langword="null"/>.
        /// </returns>
        public static RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract Transform(RENVITECCompanyGetCompaniesByUserQueryResultSetModel model)
        {
            RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
				
				// Only Name and Code are copied from the model, and each only when its node holds
				// a value, leaving missing fields at their contract defaults.
				if (model.Name != null && ((ValueNodeBase<string>)model.Name).HasValue)
                    dc.Name = model.Name.Value;
				
				if (model.Code != null && ((ValueNodeBase<string>)model.Code).HasValue)
                    dc.Code = model.Code.Value;
				
            }

            return dc;
        }

        /// <summary>
        /// Creates a new instance of the 
        /// <see cref="CustomListDataContract&lt;RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract&gt;"/> class and 
        /// populates it with data from the given tree node.
        /// </summary>
        /// <param name="models"></param>
        /// <returns>
        /// A new instance of the <see cref="CustomListDataContract&lt;RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract&gt;"/>
        /// class, or <see langword="null"/> if the given instance 
        /// is also <see langword="null"/> or does not contain any data.
        /// </returns>
        public static CustomListDataContract<RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract> Transform(NodeBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract> dcs = null;

            // A null tree or one without children gives null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract>();
                dcs.Items = new CustomList<RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract>();

                foreach (RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Creates a new instance of the 
        /// <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModel" /> class and 
        /// populates it with data from the given data contract.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc">
        /// The <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract"/> 
        /// to transform.
        /// </param>
        /// <returns>
        /// A new instance of the <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModel"/>
        /// class, or <see langword="null"/> if the given instance of the data 
        /// contract is also <see langword="null"/>.
        /// </returns>
        public static RENVITECCompanyGetCompaniesByUserQueryResultSetModel Transform(RENVITECCompanyGetCompaniesByUserQueryResultSetModel model, RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RENVITECCompanyGetCompaniesByUserQueryResultSetModel();				
				
				model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                // The loaded value becomes the original too, so this model starts out unmodified
                // whether it is new or being refreshed.
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
				
            }

            return model;
        }

         /// <summary>
        /// Creates a new instance of the 
        /// <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModel" /> class and 
        /// populates it with data from the given data contract.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs">
        /// The <see cref="CustomListDataContract&lt;RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract&gt;"/> 
        /// from which to copy data from.
        /// </param>
        /// <returns>
        /// A new instance of the <see cref="NodeBase&lt;RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode&gt;"/>
        /// class, or <see langword="null"/> if the given instance 
        /// is also <see langword="null"/> or does not contain any data.
        /// </returns>
        public static NodeBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode> Transform(NodeBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode>();

                // The flag comes from this batch only, so the most recent page decides whether
                // more companies can be loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are keyed by InternalUID so a reload updates the companies
                // already shown instead of appending copies. Duplicate identifiers already in the
                // tree make ToDictionary throw.
                Dictionary<Guid, RENVITECCompanyGetCompaniesByUserQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RENVITECCompanyGetCompaniesByUserQueryResultSetModel model;
                foreach (RENVITECCompanyGetCompaniesByUserQueryResultSetDataContract dc in dcs.Items)
                {
                    // Adds new instance if it doesn't exist yet, othwerwise existing model is updated 
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode(model));
                        // Adding the model to the index keeps later duplicates in the same batch
                        // merging into this node, with the last one winning.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion		
        #region GetCompaniesVATByVATListQueryResultSetDataContract Transform Methods

        /// <summary>
        /// Creates a new instance of the <see cref="GetCompaniesVATByVATListQueryResultSetDataContract"/>
        /// class and populates it with data from the given model.
        /// </summary>
        /// <param name="model">The <see cref="GetCompaniesVATByVATListQueryResultSetModel"/> to transform.</param>
        /// <returns>
        /// A new instance of the <see cref="GetCompaniesVATByVATListQueryResultSetDataContract"/> class, 
        /// or <see langword="null"/> if the given instance of the model
        /// is also <see langword="null"/>.
        /// </returns>
        public static GetCompaniesVATByVATListQueryResultSetDataContract Transform(GetCompaniesVATByVATListQueryResultSetModel model)
        {
            GetCompaniesVATByVATListQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetCompaniesVATByVATListQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
				
				// VAT is copied only when the node holds a value. Otherwise the contract keeps its
				// default.
				if (model.VAT != null && ((ValueNodeBase<string>)model.VAT).HasValue)
                    dc.VAT = model.VAT.Value;
				
            }

            return dc;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="CustomListDataContract&lt;GetCompaniesVATByVATListQueryResultSetDataContract&gt;"/>
        /// class and populates it with data from the given tree node.
        /// </summary>
        /// <param name="models">The <see cref="NodeBase&lt;GetCompaniesVATByVATListQueryResultSetModelValueNode&gt;"/> instance from which to copy data.</param>
        /// <returns>
        /// A new instance of the <see cref="CustomListDataContract&lt;GetCompaniesVATByVATListQueryResultSetDataContract&gt;"/> class, 
        /// or <see langword="null"/> if the given instance of the tree node
        /// is also <see langword="null"/> or does not contain any data.
        /// </returns>        
        public static CustomListDataContract<GetCompaniesVATByVATListQueryResultSetDataContract> Transform(NodeBase<GetCompaniesVATByVATListQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompaniesVATByVATListQueryResultSetDataContract> dcs = null;

            // Without child nodes the result is null instead of an empty list, matching the other
            // list conversions in this class.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompaniesVATByVATListQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompaniesVATByVATListQueryResultSetDataContract>();

                foreach (GetCompaniesVATByVATListQueryResultSetModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }
        #endregion
        
    #endregion
    }
}

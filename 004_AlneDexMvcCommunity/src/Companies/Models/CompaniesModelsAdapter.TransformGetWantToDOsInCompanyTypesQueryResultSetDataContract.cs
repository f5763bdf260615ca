using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Class designed for manually defined custom functionality.
	/// </summary>
	public static partial class CompaniesModelsAdapter
	{
		#region GetWantToDOsInCompanyTypesQueryResultSet

        /// <summary>
        /// Configures the default Transform method. The methods checks if the data contract is null
        /// and if not, the values of the model are loaded (assigning all the OriginalValues to the current values).
        /// </summary>
        /// <param name="model">Current model, null if it has not been created yet.</param>
        /// <param name="dc">Loaded data-contract.</param>
        /// <returns>Transformed model.</returns>
        public static GetWantToDOsInCompanyTypesQueryResultSetModel Transform(GetWantToDOsInCompanyTypesQueryResultSetModel model, GetWantToDOsInCompanyTypesQueryResultSetDataContract dc)
        {
            // A null contract returns the model unchanged, which may be null. No new model is
            // created in that case.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetWantToDOsInCompanyTypesQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.WantToDO.Value = dc.WantToDO;
                // Setting OriginalValue equal to Value marks the loaded value as the unchanged
                // baseline for later edits.
                model.WantToDO.OriginalValue = model.WantToDO.Value;
            }

            return model;
        }
        
        /// <summary>
        /// Configures the default Transform for lists. The methods reads all the data contracts 
        /// and loads all the data contracts into the list of models (assigning all the OriginalValues to the current values).
        /// </summary>
        /// <param name="list">Current list model, null if it has not been created yet.</param>
        /// <param name="dcs">Loaded list of data-contracts.</param>
        /// <returns>Transformed model.</returns>
		public static NodeBase<GetWantToDOsInCompanyTypesQueryResultSetModelValueNode> Transform(
            NodeBase<GetWantToDOsInCompanyTypesQueryResultSetModelValueNode> list, 
            CustomListDataContract<GetWantToDOsInCompanyTypesQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns the list untouched, including null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetWantToDOsInCompanyTypesQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold each InternalUID at most once. Each node must also carry a non-null Value.
                var existingModelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                GetWantToDOsInCompanyTypesQueryResultSetModel model;

                foreach (var dc in dcs.Items)
                {
                    // A new InternalUID gets a node appended at the end. A known one is updated in
                    // place, and existing nodes missing from this page are kept. For example,
                    // nodes {A,B} merged with a page {B,C} give A, B updated, C.
                    if (!existingModelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetWantToDOsInCompanyTypesQueryResultSetModelValueNode(model));
                        // Registering the new entry here makes a duplicate InternalUID later in
                        // the same page update this model rather than add a second node.
                        existingModelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModelsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		#endregion
				
		#region CompanySearchQueryQueryResultSet

        /// <summary>
        /// Configures the default Transform for model to data contract casting.
        /// </summary>
        /// <param name="model">Model which should be casted to data contract.</param>
        /// <returns>Casted data contract.</returns>
        public static CompanySearchQueryQueryResultSetDataContract Transform(CompanySearchQueryQueryResultSetModel model)
        {
            CompanySearchQueryQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanySearchQueryQueryResultSetDataContract();
                
				if(model != null) 
				{
					dc.InternalUID = model.InternalUID;					
				}
				// Only fields that hold a value are copied. The others keep the contract's
				// default, so an empty field and a field never set look the same to the service.
				if(model.CompanyId != null && model.CompanyId.HasValue)
				{
					// The second Value unwraps the model field's nullable content, which HasValue
					// has already confirmed is present.
					dc.CompanyId = model.CompanyId.Value.Value;					
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;					
				}
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;					
				}
				if(model.VAT != null && model.VAT.HasValue)
				{
					dc.VAT = model.VAT.Value;					
				}
				if(model.IBAN != null && model.IBAN.HasValue)
				{
					dc.IBAN = model.IBAN.Value;					
				}
				if(model.RegistrationDate != null && model.RegistrationDate.HasValue)
				{
					dc.RegistrationDate = model.RegistrationDate.Value.Value;					
				}
				if(model.PrimaryContact != null && model.PrimaryContact.HasValue)
				{
					dc.PrimaryContact = model.PrimaryContact.Value;					
				}
			}

            return dc;
        }
        
        /// <summary>
        /// Transforms the node model list into a data contract list.
        /// </summary>
        /// <param name="models">Current viewstate model list.</param>
        /// <returns>Transformed data contract.</returns>
        public static CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Transform(NodeBase<CompanySearchQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> dcs = null;
            
            // A null list or a list with no child nodes yields null, not an empty contract list,
            // so callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySearchQueryQueryResultSetDataContract>();
                dcs.Items = new CustomList<CompanySearchQueryQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Contract items keep the order of the child nodes.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Configures the default Transform method. The methods checks if the data contract is null
        /// and if not, the values of the model are loaded (assigning all the OriginalValues to the current values).
        /// </summary>
        /// <param name="model">Current model, null if it has not been created yet.</param>
        /// <param name="dc">Loaded data-contract.</param>
        /// <returns>Transformed model.</returns>
        public static CompanySearchQueryQueryResultSetModel Transform(CompanySearchQueryQueryResultSetModel model, CompanySearchQueryQueryResultSetDataContract dc)
        {
            // A null contract returns the model unchanged, which may be null. When a model is
            // passed in, it is updated in place and the same instance is returned.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanySearchQueryQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
				model.CompanyId.Value = dc.CompanyId;
				// Setting OriginalValue equal to Value marks the loaded state as the unchanged
				// baseline, so later edits are measured against what the service returned.
				model.CompanyId.OriginalValue = model.CompanyId.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.VAT.Value = dc.VAT;
				model.VAT.OriginalValue = model.VAT.Value;
				model.IBAN.Value = dc.IBAN;
				model.IBAN.OriginalValue = model.IBAN.Value;
				model.RegistrationDate.Value = dc.RegistrationDate;
				model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
				// PrimaryContact is only copied when the contract has one. When it has none, a
				// reused model keeps its previous value and OriginalValue, unlike every other
				// field, which is always overwritten.
				if(dc.PrimaryContact.HasValue)
				{
					model.PrimaryContact.Value = dc.PrimaryContact;
					model.PrimaryContact.OriginalValue = model.PrimaryContact.Value;
				}
			}

            return model;
        }
        
        /// <summary>
        /// Configures the default Transform for lists. The methods reads all the data contracts 
        /// and loads all the data contracts into the list of models (assigning all the OriginalValues to the current values).
        /// </summary>
        /// <param name="list">Current list model, null if it has not been created yet.</param>
        /// <param name="dcs">Loaded list of data-contracts.</param>
        /// <returns>Transformed model.</returns>
		public static NodeBase<CompanySearchQueryQueryResultSetModelValueNode> Transform(
            NodeBase<CompanySearchQueryQueryResultSetModelValueNode> list, 
            CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns the list untouched, including null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanySearchQueryQueryResultSetModelValueNode>();
                }

                // The flag is overwritten by each incoming page, so it always reflects the most
                // recent call's HasMoreEntities, not any earlier page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold each InternalUID at most once. Each node must also carry a non-null Value.
                var existingModelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                CompanySearchQueryQueryResultSetModel model;

                foreach (var dc in dcs.Items)
                {
                    // A new InternalUID gets a node appended at the end, after all existing nodes.
                    // A known one updates its model in place, so the node and its position stay
                    // the same. Existing nodes that are missing from this page are kept.
                    if (!existingModelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanySearchQueryQueryResultSetModelValueNode(model));
                        // The new entry is registered at once, so a repeated InternalUID later in
                        // the same page updates this model instead of appending a second node. The
                        // later copy's values win.
                        existingModelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModelsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		#endregion
				
		#region CompanySearchAllCompaniesQueryResultSet

        /// <summary>
        /// Configures the default Transform for model to data contract casting.
        /// </summary>
        /// <param name="model">Model which should be casted to data contract.</param>
        /// <returns>Casted data contract.</returns>
        public static CompanySearchAllCompaniesQueryResultSetDataContract Transform(CompanySearchAllCompaniesQueryResultSetModel model)
        {
            CompanySearchAllCompaniesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanySearchAllCompaniesQueryResultSetDataContract();
                
				if(model != null) 
				{
					dc.InternalUID = model.InternalUID;					
				}
				// Only fields that hold a value are copied. The others keep the contract's default
				// value.
				if(model.CompanyId != null && model.CompanyId.HasValue)
				{
					dc.CompanyId = model.CompanyId.Value.Value;					
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;					
				}
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;					
				}
				if(model.CommercialName != null && model.CommercialName.HasValue)
				{
					dc.CommercialName = model.CommercialName.Value;					
				}
				if(model.VAT != null && model.VAT.HasValue)
				{
					dc.VAT = model.VAT.Value;					
				}
				if(model.IBAN != null && model.IBAN.HasValue)
				{
					dc.IBAN = model.IBAN.Value;					
				}
				if(model.RegistrationDate != null && model.RegistrationDate.HasValue)
				{
					dc.RegistrationDate = model.RegistrationDate.Value.Value;					
				}
				if(model.PrimaryContact != null && model.PrimaryContact.HasValue)
				{
					dc.PrimaryContact = model.PrimaryContact.Value;					
				}
				if(model.CompanyType != null && model.CompanyType.HasValue)
				{
					dc.CompanyType = model.CompanyType.Value;					
				}
				if(model.Country != null && model.Country.HasValue)
				{
					dc.Country = model.Country.Value;					
				}
				if(model.CreationType != null && model.CreationType.HasValue)
				{
					dc.CreationType = model.CreationType.Value.Value;					
				}
				if(model.WantToDO != null && model.WantToDO.HasValue)
				{
					dc.WantToDO = model.WantToDO.Value.Value;					
				}
			}

            return dc;
        }
        
        /// <summary>
        /// Transforms the node model list into a data contract list.
        /// </summary>
        /// <param name="models">Current viewstate model list.</param>
        /// <returns>Transformed data contract.</returns>
        public static CustomListDataContract<CompanySearchAllCompaniesQueryResultSetDataContract> Transform(NodeBase<CompanySearchAllCompaniesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanySearchAllCompaniesQueryResultSetDataContract> dcs = null;
            
            // A null list or a list with no child nodes yields null, not an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySearchAllCompaniesQueryResultSetDataContract>();
                dcs.Items = new CustomList<CompanySearchAllCompaniesQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        
		#endregion
	}
}

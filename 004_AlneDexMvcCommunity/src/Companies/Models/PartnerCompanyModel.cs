/*
 * Reads, saves and deletes partner companies through CompaniesServiceClient, and declares the enum
 * value nodes and collections that the model's fields use. Each service method builds one request
 * carrying the current user context, opens a client in a using block for a single call, and uses
 * CompaniesModelsAdapter to convert between the model and the data contracts. Persist sends a
 * create or an update depending on IsNew and then passes the first returned entity back to the
 * adapter together with this model. The enum value nodes add comparisons against enum member names
 * given as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

using PartnerCompanyModel = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel;
using PartnerCompanyModelCollection = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelCollection;
using PartnerCompanyModelValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNode;
using PartnerCompanyModelValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNodeCollection;
using PartnerCompanyModelValueNodeCollectionValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNodeCollectionValueNode;
using PartnerCompanyModelValidator = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValidator;
using PartnerTypeEnumValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerTypeEnumValueNode;
using PartnerTypeEnumValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PartnerTypeEnumValueNodeCollection;
using PaymentConditionValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentConditionValueNode;
using PaymentConditionValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentConditionValueNodeCollection;
using PaymentFrequencyValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentFrequencyValueNode;
using PaymentFrequencyValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentFrequencyValueNodeCollection;
using PaymentMethodValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentMethodValueNode;
using PaymentMethodValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentMethodValueNodeCollection;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete partner company model; its fields come from PartnerCompanyModelGenerated, and this
    /// class adds the calls to the companies service.
    /// </summary>
    [Serializable]
    //$CodeCoverageIgnoreStart
    public class PartnerCompanyModel : PartnerCompanyModelGenerated
    {
        /// <summary>
        /// Saves this model as exactly one entity. IsNew is read once to build the request and read
        /// again to pick the result list, so nothing in between may change it.
        /// </summary>
        public void Persist()
        {
            // Every request starts from the current user's context, so these methods need a user
            // context to be set.
            var request = new CUDPartnerCompanyRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // Only one of the create and update lists is filled; the other is left as the
            // constructor created it.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PartnerCompanyCreateDataContract>();
                // Items gets a fresh list here, before the Add below uses it.
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PartnerCompanyCreateDataContract>();

                request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PartnerCompanyUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PartnerCompanyUpdateDataContract>();

                // Existing models go through TransformToUpdate, which yields the update contract
                // instead of the create contract.
                request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
            }
            CUDPartnerCompanyResponseMessage response = null;

            // The client is disposed right after the single call, and the response is read only
            // after that.
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                response = client.CUDPartnerCompany(request);
            }

            if (this.IsNew)
            {
                // First() throws InvalidOperationException if the service returns no created
                // entity, so the model is not updated in that case.
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                // Same for updates: the first updated entity is handed to the adapter with this
                // model.
                CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this model, using its own Id. No result is read, so the method gives no
        /// sign of whether a row was actually removed.
        /// </summary>
        public void Delete()
        {
            var request = new CUDPartnerCompanyRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();

            // The long id is read through two Value steps, so the Id node must hold a value; call
            // this only for a model that has an Id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                client.CUDPartnerCompany(request);    
            }
        }
        /// <summary>
        /// Deletes many companies with one service call. An empty sequence still sends a request,
        /// only with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<System.Int64> ids)
        {
            var request = new CUDPartnerCompanyRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();

            // ids is enumerated once here, and duplicates are passed on as they are.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                client.CUDPartnerCompany(request);    
            }
        }
        
        /// <summary>
        /// Loads one company by its id and returns it as a model.
        /// </summary>
        public static PartnerCompanyModel GetById(
            System.Int64 id
        )
        {
            PartnerCompanyGetByIdRequestMessage request = new PartnerCompanyGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;


            PartnerCompanyGetByIdResponseMessage response = null;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                response = client.PartnerCompanyGetById(request);
            }

            // Returns whatever the adapter returns for a fresh model filled from QueryResult, not
            // necessarily that same new instance.
            return CompaniesModelsAdapter.Transform(new PartnerCompanyModel(), response.QueryResult); 
        }
    }
    
    /// <summary>
    /// Concrete value node for a partner company model; both constructors only forward to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class PartnerCompanyModelValueNode : PartnerCompanyModelValueNodeGenerated
    {
        
        public PartnerCompanyModelValueNode() : base() { }
        public PartnerCompanyModelValueNode(PartnerCompanyModel value) : base(value) { }
    }
    
    
    /// <summary>
    /// Concrete collection node for partner company models, with no members of its own.
    /// </summary>
    [Serializable]
    public class PartnerCompanyModelCollection : PartnerCompanyModelCollectionGenerated
    { 
    }
    
    [Serializable]
    public class PartnerCompanyModelValueNodeCollectionValueNode : PartnerCompanyModelValueNodeCollectionValueNodeGenerated
    {
        
        public PartnerCompanyModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// Concrete validator; the required-field checks all come from
    /// PartnerCompanyModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public class PartnerCompanyModelValidator : PartnerCompanyModelValidatorGenerated
    {
        
        public PartnerCompanyModelValidator()
        {
        }
    }
    
    /// <summary>
    /// Holds a nullable PartnerTypeEnumDataContract and can be compared with a string that names an
    /// enum member.
    /// </summary>
    [Serializable]
    public class PartnerTypeEnumValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract>
    {
    	
    	public PartnerTypeEnumValueNode() : base() { }
    	public PartnerTypeEnumValueNode(AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract value) : base(value) { }
    	
    	/// <summary>
    	/// A node that holds a value equals a string only when the string is not blank and parses
    	/// to the same member. Enum.Parse accepts member names or numeric text, is case-sensitive,
    	/// and throws ArgumentException for an unknown name. A null node, or one with no value,
    	/// equals only a null, empty or whitespace string, so an empty node == " " is true.
    	/// </summary>
    	public static bool operator==(PartnerTypeEnumValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? true : false;
    		}
    	}
    	
    	/// <summary>
    	/// Returns the exact negation of == in every case. It also throws for an unknown name,
    	/// because Enum.Parse runs whenever the node has a value and the string is not blank.
    	/// </summary>
    	public static bool operator!=(PartnerTypeEnumValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? false : true;
    		}
    	}
    	
    	/// <summary>
    	/// C# warns when a type defines == without overriding Equals and GetHashCode; both
    	/// overrides keep the base behaviour.
    	/// </summary>
    	public override int GetHashCode()
    	{
    		return base.GetHashCode();
    	}
    	
    	/// <summary>
    	/// Compares as the base class does and does not use the string operators above.
    	/// </summary>
    	public override bool Equals(object obj)
    	{
    		return base.Equals(obj);
    	}
    }
    
    /// <summary>
    /// Collection of partner type nodes whose items carry nullable enum values.
    /// </summary>
    [Serializable]
    public class PartnerTypeEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<PartnerTypeEnumValueNode, AlneDex.Services.Community.Contracts.Companies.PartnerTypeEnumDataContract?>
    {
        
        public PartnerTypeEnumValueNodeCollection()
        {
        }
    }
    
    /// <summary>
    /// Same string comparison rules as PartnerTypeEnumValueNode, applied to
    /// PaymentConditionDataContract.
    /// </summary>
    [Serializable]
    public class PaymentConditionValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract>
    {
    	
    	public PaymentConditionValueNode() : base() { }
    	public PaymentConditionValueNode(AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract value) : base(value) { }
    	
    	/// <summary>
    	/// A blank string matches only a node that is null or holds no value; any other string is
    	/// parsed and compared by member.
    	/// </summary>
    	public static bool operator==(PaymentConditionValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? true : false;
    		}
    	}
    	
    	/// <summary>
    	/// Negation of ==; an unknown name makes Enum.Parse throw whenever the node has a value.
    	/// </summary>
    	public static bool operator!=(PaymentConditionValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? false : true;
    		}
    	}
    	
    	public override int GetHashCode()
    	{
    		return base.GetHashCode();
    	}
    	
    	public override bool Equals(object obj)
    	{
    		return base.Equals(obj);
    	}
    }
    
    /// <summary>
    /// Collection of payment condition nodes with nullable enum items.
    /// </summary>
    [Serializable]
    public class PaymentConditionValueNodeCollection : PrimitiveValueNodeCollectionBase<PaymentConditionValueNode, AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract?>
    {
        
        public PaymentConditionValueNodeCollection()
        {
        }
    }
    
    /// <summary>
    /// Same string comparison rules, applied to PaymentFrequencyDataContract.
    /// </summary>
    [Serializable]
    public class PaymentFrequencyValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract>
    {
    	
    	public PaymentFrequencyValueNode() : base() { }
    	public PaymentFrequencyValueNode(AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract value) : base(value) { }
    	
    	/// <summary>
    	/// A node with a value never equals a blank string; a node with no value equals only a
    	/// blank one.
    	/// </summary>
    	public static bool operator==(PaymentFrequencyValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? true : false;
    		}
    	}
    	
    	/// <summary>
    	/// Negation of ==, with the same exceptions from Enum.Parse.
    	/// </summary>
    	public static bool operator!=(PaymentFrequencyValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? false : true;
    		}
    	}
    	
    	public override int GetHashCode()
    	{
    		return base.GetHashCode();
    	}
    	
    	public override bool Equals(object obj)
    	{
    		return base.Equals(obj);
    	}
    }
    
    /// <summary>
    /// Collection of payment frequency nodes with nullable enum items.
    /// </summary>
    [Serializable]
    public class PaymentFrequencyValueNodeCollection : PrimitiveValueNodeCollectionBase<PaymentFrequencyValueNode, AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract?>
    {
        
        public PaymentFrequencyValueNodeCollection()
        {
        }
    }
    
    /// <summary>
    /// Same string comparison rules, applied to PaymentMethodDataContract.
    /// </summary>
    [Serializable]
    public class PaymentMethodValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract>
    {
    	
    	public PaymentMethodValueNode() : base() { }
    	public PaymentMethodValueNode(AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract value) : base(value) { }
    	
    	/// <summary>
    	/// Parses the string only after the node is known to hold a value and the string is not
    	/// blank.
    	/// </summary>
    	public static bool operator==(PaymentMethodValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? true : false;
    		}
    	}
    	
    	/// <summary>
    	/// Negation of ==; an empty node differs from every non-blank string, even one that is not
    	/// a valid name.
    	/// </summary>
    	public static bool operator!=(PaymentMethodValueNode v1, string v2)
    	{
    		if(!ReferenceEquals(v1, null) && v1.Value.HasValue) 
    		{
    			return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract), v2));
    		}
    		else {
    			return string.IsNullOrWhiteSpace(v2) ? false : true;
    		}
    	}
    	
    	public override int GetHashCode()
    	{
    		return base.GetHashCode();
    	}
    	
    	public override bool Equals(object obj)
    	{
    		return base.Equals(obj);
    	}
    }
    
    /// <summary>
    /// Collection of payment method nodes with nullable enum items.
    /// </summary>
    [Serializable]
    public class PaymentMethodValueNodeCollection : PrimitiveValueNodeCollectionBase<PaymentMethodValueNode, AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract?>
    {
        
        public PaymentMethodValueNodeCollection()
        {
        }
    }
    
    //$CodeCoverageIgnoreEnd
}

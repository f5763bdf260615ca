/*
 * Validates, saves, deletes and loads publicity amendments for tendering, and lets a search-order
 * enum node be compared with enum names given as strings. The validator checks the buyer company,
 * the activation date and the expiration date. Each check runs only when NodeValidationContext
 * allows that node and that named rule. Each failure records a message and a resource key through
 * ValidationHelper, and checking goes on, so one pass gathers every message. The model builds a
 * create, update or delete request with the current user context, sends it through
 * TenderingServiceClient, and uses TenderingModelsAdapter to copy service results back into the
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.DataStructures;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tender;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Management;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Files;
 namespace AlneDex.Mvc.Community.Tendering.Models.Generated { 
 
/// <summary>
/// Node Validator for the 'PublicityAmendmentModel' Model
/// </summary>
[Serializable]
public abstract class PublicityAmendmentModelValidatorGenerated: NodeValidator<PublicityAmendmentModel>
{
  /// <summary>
  /// Validates the provided node
  /// </summary>
  /// <param name="node">The node to validate</param>
  /// <returns>Returns a value indicating if the validation was successful</returns>
  protected override bool OnValidate(PublicityAmendmentModel node)
  {
    // Starts true and is only ever set to false, so the method returns false if at least one rule
    // failed; rules never stop early, so every failing field gets its message in the same pass.
    bool isValid = true;

    #region BuyerCompanyId
    
    // The context can skip a whole node; when it allows the node, each rule inside is still
    // checked again by its rule name, so a caller can turn off single rules.
    if(NodeValidationContext.ShouldValidateNode(node.BuyerCompanyId))
    {
      
      #region requiredCompany
      // Required rule: fails only when the node holds no value. The rule name given to the context
      // is the same string that ends the resource key passed further down.
      if (NodeValidationContext.ShouldValidateNodeRule(node.BuyerCompanyId, "requiredCompany") && !node.BuyerCompanyId.HasValue)
      {
        isValid = false;
        IValueWrapper<string> error = new StringValueWrapper("The Company is mandatory");
        // tempValues stays empty unless the error wrapper is a StringFormatValueWrapper; in that
        // case each format value is added as a pair with an empty Key.
        List<object> tempValues = new List<object>();
        StringFormatValueWrapper formatWrapper = error as StringFormatValueWrapper;
        if (formatWrapper != null)
          formatWrapper.Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));
        // The node itself is passed so the message is tied to this field; the same text goes in
        // both message slots, followed by the resource key used for this rule.
        ValidationHelper.AddValidationErrorMessage(node.BuyerCompanyId, ValidationMessagesTypeEnum.Required, error.Value, error.Value, null, null, "Community.Tendering.PublicityAmendment.ValidationMessages.BuyerCompany.requiredCompany", tempValues);
      }
      #endregion
      ;
    }
    #endregion

    #region ActivationDate
    
    if(NodeValidationContext.ShouldValidateNode(node.ActivationDate))
    {
      
      #region requiredActivationDate
      // Same required pattern as the company check, applied to the activation date.
      if (NodeValidationContext.ShouldValidateNodeRule(node.ActivationDate, "requiredActivationDate") && !node.ActivationDate.HasValue)
      {
        isValid = false;
        IValueWrapper<string> error = new StringValueWrapper("The activation date is mandatory");
        List<object> tempValues = new List<object>();
        StringFormatValueWrapper formatWrapper = error as StringFormatValueWrapper;
        if (formatWrapper != null)
          formatWrapper.Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));
        ValidationHelper.AddValidationErrorMessage(node.ActivationDate, ValidationMessagesTypeEnum.Required, error.Value, error.Value, null, null, "Community.Tendering.PublicityAmendment.ValidationMessages.ActivationDate.requiredActivationDate", tempValues);
      }
      #endregion
      ;
      #region ActivationDateGreaterThanOrEqual
      // The extra null and HasValue guards make this rule skip a missing date, so an empty
      // activation date yields only the required message above and not a second date message.
      if (NodeValidationContext.ShouldValidateNodeRule(node.ActivationDate, "ActivationDateGreaterThanOrEqual") && node.ActivationDate != null && node.ActivationDate.HasValue && node.ActivationDate.Value.HasValue)
      {
        // The test is strict, so a date equal to the current instant fails, whatever the rule name
        // suggests. DateTime comparison looks only at ticks and ignores Kind, so the stored value
        // is compared as if it were UTC; a local-time value is off by the local offset.
        bool _resultval = node.ActivationDate.Value > DateTime.UtcNow;
        if(!_resultval)
        {
          isValid = false;
          IValueWrapper<string> error = new StringValueWrapper("'Active From' date must be greater than the current date");
          List<object> tempValues = new List<object>();
          StringFormatValueWrapper formatWrapper = error as StringFormatValueWrapper;
          if (formatWrapper != null)
            formatWrapper.Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));
          // Reported with the GreaterThan message type, unlike the Required type used for missing
          // values.
          ValidationHelper.AddValidationErrorMessage(node.ActivationDate, ValidationMessagesTypeEnum.GreaterThan, error.Value, error.Value, null, null, "Community.Tendering.PublicityAmendment.ValidationMessages.ActivationDate.ActivationDateGreaterThanOrEqual", tempValues);
        }
      }
      #endregion
      ;
    }
    #endregion

    #region ExpirationDate
    
    if(NodeValidationContext.ShouldValidateNode(node.ExpirationDate))
    {
      
      #region requiredExpirationDate
      // Required pattern for the expiration date.
      if (NodeValidationContext.ShouldValidateNodeRule(node.ExpirationDate, "requiredExpirationDate") && !node.ExpirationDate.HasValue)
      {
        isValid = false;
        IValueWrapper<string> error = new StringValueWrapper("The expiration date is mandatory");
        List<object> tempValues = new List<object>();
        StringFormatValueWrapper formatWrapper = error as StringFormatValueWrapper;
        if (formatWrapper != null)
          formatWrapper.Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));
        ValidationHelper.AddValidationErrorMessage(node.ExpirationDate, ValidationMessagesTypeEnum.Required, error.Value, error.Value, null, null, "Community.Tendering.PublicityAmendment.ValidationMessages.ExpirationDate.requiredExpirationDate", tempValues);
      }
      #endregion
      ;
      #region ExpirationDateGreaterThanActivationDate
      // Cross-field rule: runs only when both dates hold values, so a missing date on either side
      // skips it. It does not depend on whether the ActivationDate node itself was checked.
      if (NodeValidationContext.ShouldValidateNodeRule(node.ExpirationDate, "ExpirationDateGreaterThanActivationDate") && node.ExpirationDate != null && node.ExpirationDate.HasValue && node.ExpirationDate.Value.HasValue && node.ActivationDate != null && node.ActivationDate.HasValue && node.ActivationDate.Value.HasValue)
      {
        // Strict comparison: an expiration equal to the activation instant fails; for example,
        // both set to the same moment gives false and adds the error.
        bool _resultval = (node.ExpirationDate.Value.Value > node.ActivationDate.Value.Value);
        if(!_resultval)
        {
          isValid = false;
          IValueWrapper<string> error = new StringValueWrapper("'Active Until' date must be greater than 'Active From'");
          List<object> tempValues = new List<object>();
          StringFormatValueWrapper formatWrapper = error as StringFormatValueWrapper;
          if (formatWrapper != null)
            formatWrapper.Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));
          // The error is attached to the expiration field only, even though the activation date
          // takes part in the comparison.
          ValidationHelper.AddValidationErrorMessage(node.ExpirationDate, ValidationMessagesTypeEnum.GreaterThan, error.Value, error.Value, null, null, "Community.Tendering.PublicityAmendment.ValidationMessages.ExpirationDate.ExpirationDateGreaterThanActivationDate", tempValues);
        }
      }
      #endregion
      ;
    }
    #endregion
    // True only if no rule in the method set isValid to false.
    return isValid;
  }
}
/// <summary>
/// Node Value for the 'PublicityAmendmentModel' Model
/// </summary>
[Serializable]
public abstract class PublicityAmendmentModelValueNodeGenerated: MVCEntityModelValueNodeBase<PublicityAmendmentModel>
{

  /// <summary>
  /// Default constructor
  /// </summary>
  public PublicityAmendmentModelValueNodeGenerated() { }
  
  /// <summary>
  /// Constructor that accepts the node value
  /// </summary>
  /// <param name="value">The node value</param>
  public PublicityAmendmentModelValueNodeGenerated(PublicityAmendmentModel value):base(value) { }
}
/// <summary>
/// Node Collection for the 'PublicityAmendmentModel' Model
/// </summary>
[Serializable]
public abstract class PublicityAmendmentModelCollectionGenerated: NodeBase<PublicityAmendmentModel>
{

}
/// <summary>
/// Value Node Collection for the PublicityAmendmentModelValueNode entity
/// </summary>
[Serializable]
public abstract class PublicityAmendmentModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase <PublicityAmendmentModelValueNode, PublicityAmendmentModel>
{                  
}
}

 namespace AlneDex.Mvc.Community.Tendering.Models { 
// ===========================================================================================================
// CLASS: PublicityAmendmentModel 
// ===========================================================================================================

  /// <summary>
  /// Tender amendment for displaying notifications 
  /// </summary>
  [Serializable]
  public class PublicityAmendmentModel:Generated.PublicityAmendmentModelGenerated {

    #region Persistence
      /// <summary> 
      /// Persists this instance of model
      /// </summary>
      public void Persist()
      {
        // The request carries the current user context; each service call in this class builds one
        // the same way.
        CUDPublicityAmendmentRequestMessage request = new CUDPublicityAmendmentRequestMessage(UserContext.CurrentUserContext);

        // Exactly one of the two lists is filled, with this single model turned into a create or
        // an update contract.
        if (IsNew)
        {
          request.EntitiesToCreate = new CustomListDataContract<PublicityAmendmentCreateDataContract>
          {
            Items = new CustomList<PublicityAmendmentCreateDataContract> {TenderingModelsAdapter.TransformToCreate(this)}
          };
        }
        else
            {
          request.EntitiesToUpdate = new CustomListDataContract<PublicityAmendmentUpdateDataContract>
          {
            Items = new CustomList<PublicityAmendmentUpdateDataContract> {TenderingModelsAdapter.TransformToUpdate(this)}
          };
        }
        // The client is disposed as soon as the call returns or throws, so the response is read
        // after the using block.
        CUDPublicityAmendmentResponseMessage response = null;
        using (TenderingServiceClient svc = new TenderingServiceClient())
        {
          response = svc.CUDPublicityAmendment(request);
        }

        // IsNew is read again to pick the response list that matches the request sent. First
        // throws if the service returns an empty list, and the adapter copies the returned
        // entity's values back onto this instance.
        if (IsNew)
        {
          TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
        }
        else { TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First()); }
      }
    #endregion

    #region Delete
      /// <summary> 
      /// Delete method
      /// </summary> 
      public void Delete() { 
          // Deletes this instance by its id. A model that has no id makes Id.Value.Value throw, so
          // call this only on a saved model.
          CUDPublicityAmendmentRequestMessage request = new CUDPublicityAmendmentRequestMessage(UserContext.CurrentUserContext);
          request.EntitiesToDelete = new CustomListDataContract<Int64>
          {
                Items= new CustomList<Int64> { this.Id.Value.Value } 
          };

          // The finally block disposes the client whether or not the call throws, the same effect
          // as the using blocks elsewhere.
          TenderingServiceClient serviceClient = new TenderingServiceClient();
          try { serviceClient.CUDPublicityAmendment(request); }
          finally { if(serviceClient!=null) serviceClient.Dispose(); }
      }
    #endregion

    #region Delete(Obj)
      /// <summary> 
      /// Deletes the objects specified by the provided identifiers
      /// </summary>
      ///<param name="ids">Collection of ids to delete</param>
      public static void Delete(IEnumerable<Int64> ids) { 
          // Static batch delete that sends all given ids in one request.
          CUDPublicityAmendmentRequestMessage request = new CUDPublicityAmendmentRequestMessage(UserContext.CurrentUserContext);
          request.EntitiesToDelete = new CustomListDataContract<Int64>
          {
                Items= new CustomList<Int64>() 
          };
          // The ids sequence is enumerated here; an empty sequence still sends a request whose
          // delete list is empty.
          request.EntitiesToDelete.Items.AddRange(ids);

          using (TenderingServiceClient serviceClient = new TenderingServiceClient())
          { serviceClient.CUDPublicityAmendment(request); }
      }
    #endregion

    #region GetById
      /// <summary> 
      /// Gets entry by id
      /// </summary>
      public static PublicityAmendmentModel GetById(Int64 id) { 
          // Loads a single amendment by its id.
          PublicityAmendmentGetByIdRequestMessage request = new PublicityAmendmentGetByIdRequestMessage(UserContext.CurrentUserContext);
          request.Id = id;

          PublicityAmendmentGetByIdResponseMessage response = null;
          using (TenderingServiceClient serviceClient = new TenderingServiceClient())
          { response = serviceClient.PublicityAmendmentGetById(request); }
          // A fresh model is filled from the query result, and whatever the adapter returns is
          // handed back.
          return TenderingModelsAdapter.Transform(new PublicityAmendmentModel(), response.QueryResult); 
      }
    #endregion
  }
// ===========================================================================================================
// CLASS: PublicityAmendmentModelValueNode
// ===========================================================================================================

[Serializable]
public class PublicityAmendmentModelValueNode: Generated.PublicityAmendmentModelValueNodeGenerated
{
  /// <summary>
  /// Default constructor
  /// </summary>
  public PublicityAmendmentModelValueNode() { }
  
  /// <summary>
  /// Constructor that accepts the node value
  /// </summary>
  /// <param name="value">The node value</param>
  public PublicityAmendmentModelValueNode(PublicityAmendmentModel value):base(value) { }
}
// ===========================================================================================================
// CLASS: PublicityAmendmentModelCollection
// ===========================================================================================================

[Serializable]
public class PublicityAmendmentModelCollection: Generated.PublicityAmendmentModelCollectionGenerated
{

}
// ===========================================================================================================
// CLASS: PublicityAmendmentModelValueNodeCollectionValueNode
// ===========================================================================================================

[Serializable]
public class PublicityAmendmentModelValueNodeCollectionValueNode: Generated.PublicityAmendmentModelValueNodeCollectionValueNodeGenerated
{                  
}
// ===========================================================================================================
// CLASS: PublicityAmendmentModelValidator
// ===========================================================================================================

/// <summary>
/// Node Validator for the 'PublicityAmendmentModel' Model
/// </summary>
[Serializable]
public class PublicityAmendmentModelValidator: Generated.PublicityAmendmentModelValidatorGenerated
{

}
// ===========================================================================================================
// CLASS: PublicityAmendmentSearchOrderParamValueNode
// ===========================================================================================================

		/// <summary>
		/// PublicityAmendmentSearchOrderParm node
		/// </summary>
		[Serializable]
		public class PublicityAmendmentSearchOrderParamValueNode : EnumValueNodeBase<PublicityAmendmentSearchOrderParamDataContract>
		{
		  	
			
			/// <summary>
			/// Default constructor
			/// </summary>
      public PublicityAmendmentSearchOrderParamValueNode() { }
      
      /// <summary>
      /// Constructor that accepts the node value
      /// </summary>
      /// <param name="value">The node value</param>
      public PublicityAmendmentSearchOrderParamValueNode(PublicityAmendmentSearchOrderParamDataContract value):base(value) { }
      /// <summary>
        /// Override equal operator
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator ==(PublicityAmendmentSearchOrderParamValueNode v1, string v2)
        {
            // When the node holds a value, a blank string compares as unequal; otherwise the
            // string is turned into the enum by name with Enum.Parse and the two values are
            // compared. Enum.Parse throws ArgumentException for a name that is not defined, and it
            // also accepts numeric strings.
            if ((object)v1 != null && v1.Value != null)
                return (string.IsNullOrWhiteSpace(v2)) ? false : v1.Value.Value.Equals((PublicityAmendmentSearchOrderParamDataContract)Enum.Parse(typeof(PublicityAmendmentSearchOrderParamDataContract), v2));

            // A null node, or one with no value, equals a null, empty or whitespace string and
            // nothing else; for example, a null node compared with null gives true, and compared
            // with any name gives false.
            return (string.IsNullOrWhiteSpace(v2)) ? true : false;
        }

        /// <summary>
        /// Override not equal operator
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator !=(PublicityAmendmentSearchOrderParamValueNode v1, string v2)
        {
            // Gives the opposite of == in every case: with a value, a blank string gives true and
            // a name gives true when the parsed value differs; with no value, only a non-blank
            // string gives true. A name that is not defined still throws from Enum.Parse.
            if ((object)v1 != null && v1.Value != null)
                return (!string.IsNullOrWhiteSpace(v2)) ? !v1.Value.Value.Equals((PublicityAmendmentSearchOrderParamDataContract)Enum.Parse(typeof(PublicityAmendmentSearchOrderParamDataContract), v2)) : true;

            // With no node or no value, a non-blank string always counts as different, and a blank
            // one counts as the same.
            return (!string.IsNullOrWhiteSpace(v2)) ? true : false;
        }

        /// <summary>
        /// Get hashcode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Defers to the base hash, so defining the string operators leaves hashing unchanged;
            // overriding both GetHashCode and Equals keeps the compiler from warning about a class
            // that defines == alone.
            return base.GetHashCode();
        }

        /// <summary>
        /// Overriden equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Object equality stays with the base class; only the string operators above parse
            // names.
            return base.Equals(obj);
        }
		}
// ===========================================================================================================
// CLASS: PublicityAmendmentSearchOrderParamValueNodeCollection
// ===========================================================================================================

		/// <summary>
		/// Collection of PublicityAmendmentSearchOrderParamValueNode objects
		/// </summary>
		[Serializable]
		public class PublicityAmendmentSearchOrderParamValueNodeCollection: PrimitiveValueNodeCollectionBase<PublicityAmendmentSearchOrderParamValueNode, PublicityAmendmentSearchOrderParamDataContract?>
		{
		  	
		}
}

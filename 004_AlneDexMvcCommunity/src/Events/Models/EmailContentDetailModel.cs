  using System;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using AlneDex.Mvc.Community.Events.Models.Generated;
  
namespace AlneDex.Mvc.Community.Events.Models
{
   /// <summary>
   /// Class that represents the Model associated with EmailContentDetailModel
   /// </summary>
   [Serializable()]
   public class EmailContentDetailModel : EmailContentDetailModelGenerated 
   {
       /// <summary>
       /// Passing null for either argument gives the View action and Default perspective.
       /// </summary>
       public EmailContentDetailModel(EmailContentDetailInitActionEnum? initAction, EmailContentDetailPerspectiveEnum? initPerspective)
         : base(initAction, initPerspective)
       { 
          
       }

   }
   
   /// <summary>
   /// Class that represents a TreeModel ValueNode EmailContentDetailModelValueNode.
   /// </summary>
   [Serializable()]
   public class EmailContentDetailModelValueNode : EmailContentDetailModelValueNodeGenerated
   {
       /// <summary>
       /// Builds an empty value node that holds no model yet.
       /// </summary>
       public EmailContentDetailModelValueNode()
       {
       }
       
       /// <summary>
       /// Wraps an existing detail model so it can sit inside another model's tree.
       /// </summary>
       public EmailContentDetailModelValueNode(EmailContentDetailModel value) : base(value)
       {
       }
       
   }
   
   /// <summary>
   /// Class that represents a TreeModel ValueNode EmailContentDetailModelCollection.
   /// </summary>
   [Serializable()]
   public class EmailContentDetailModelCollection : EmailContentDetailModelCollectionGenerated
   {
       /// <summary>
       /// Empty collection node for detail models.
       /// </summary>
       public EmailContentDetailModelCollection()
       {
       }
   }
   
   /// <summary>
   /// Class that represents a TreeModel ValueNode EmailContentDetailModelValueNodeCollectionValueNode.
   /// </summary>
   [Serializable()]
   public class EmailContentDetailModelValueNodeCollectionValueNode : EmailContentDetailModelValueNodeCollectionValueNodeGenerated
   {
       /// <summary>
       /// Empty collection of detail model value nodes.
       /// </summary>
       public EmailContentDetailModelValueNodeCollectionValueNode()
       {
       }
   }
   
   /// <summary>
   /// Naming validator to be used in the EmailContentDetailModel
   /// </summary>
   [Serializable()]
   public class EmailContentDetailModelValidator : EmailContentDetailModelValidatorGenerated
   {
   }
}

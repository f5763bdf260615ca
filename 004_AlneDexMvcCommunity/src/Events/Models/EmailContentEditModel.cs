  using System;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using AlneDex.Mvc.Community.Events.Models.Generated;
  
namespace AlneDex.Mvc.Community.Events.Models
{
   /// <summary>
   /// Class that represents the Model associated with EmailContentEditModel
   /// </summary>
   [Serializable()]
   public class EmailContentEditModel : EmailContentEditModelGenerated 
   {
       /// <summary>
       /// Passing null for either argument gives the Create action and Default perspective.
       /// </summary>
       public EmailContentEditModel(EmailContentEditInitActionEnum? initAction, EmailContentEditPerspectiveEnum? initPerspective)
         : base(initAction, initPerspective)
       { 
          
       }

   }
   
   /// <summary>
   /// Class that represents a TreeModel ValueNode EmailContentEditModelValueNode.
   /// </summary>
   [Serializable()]
   public class EmailContentEditModelValueNode : EmailContentEditModelValueNodeGenerated
   {
       /// <summary>
       /// Builds an empty value node that holds no edit model yet.
       /// </summary>
       public EmailContentEditModelValueNode()
       {
       }
       
       /// <summary>
       /// Wraps an existing edit model so it can sit inside another model's tree.
       /// </summary>
       public EmailContentEditModelValueNode(EmailContentEditModel value) : base(value)
       {
       }
       
   }
   
   /// <summary>
   /// Class that represents a TreeModel ValueNode EmailContentEditModelCollection.
   /// </summary>
   [Serializable()]
   public class EmailContentEditModelCollection : EmailContentEditModelCollectionGenerated
   {
       /// <summary>
       /// Empty collection node for edit models.
       /// </summary>
       public EmailContentEditModelCollection()
       {
       }
   }
   
   /// <summary>
   /// Class that represents a TreeModel ValueNode EmailContentEditModelValueNodeCollectionValueNode.
   /// </summary>
   [Serializable()]
   public class EmailContentEditModelValueNodeCollectionValueNode : EmailContentEditModelValueNodeCollectionValueNodeGenerated
   {
       /// <summary>
       /// Empty collection of edit model value nodes.
       /// </summary>
       public EmailContentEditModelValueNodeCollectionValueNode()
       {
       }
   }
   
   /// <summary>
   /// Naming validator to be used in the EmailContentEditModel
   /// </summary>
   [Serializable()]
   public class EmailContentEditModelValidator : EmailContentEditModelValidatorGenerated
   {
   }
}

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

//
// Designer Partial Class Implementation 
//		Usable for partial class implementaton
//		NOTICE:	ONLY properties can be implemented on the DESIGNER
//              ALL METHODS SHOULD be implemented on the REGULAR PARTIAL CLASS
//

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary> 
    /// Main Model.
    ///		Do NOT forget to implement a "Validator" class to represent your validations.
	/// IMPORTANT NOTICE TO DEVELOPERS: Do not alter the structure of top-level model fields e.g. constructor, field defintions via designer page as this page is auto-generated.
    /// </summary>
	 [Serializable()]
	public partial class ProcedureBiddersRepliesListItemModel : ProcedureBiddersRepliesListItemModelGenerated
    {
		#region Instance Methods

		#endregion //Instance Methods

		#region Static Methods
		public  static ProcedureBiddersRepliesListItemModel GetById(long id)
		{
			ProcedureBiddersRepliesListItemGetByIdRequestMessage requestMessage = new ProcedureBiddersRepliesListItemGetByIdRequestMessage(UserContext.CurrentUserContext);
			requestMessage.Id = id;
			ProcedureBiddersRepliesListItemGetByIdResponseMessage rm;
			using (TenderingServiceClient c = new TenderingServiceClient())
			 {
				 rm = c.ProcedureBiddersRepliesListItemGetById(requestMessage);
			 } 
			return TenderingModelsAdapter.Transform(new ProcedureBiddersRepliesListItemModel(), rm.QueryResult);
		}
		
		
		#endregion //Static Methods
    }
    
	/// <summary>
	/// Model Value Node
	/// </summary>
	 [Serializable()]
	public class ProcedureBiddersRepliesListItemModelValueNode	: ProcedureBiddersRepliesListItemModelValueNodeGenerated
	{
           	  public ProcedureBiddersRepliesListItemModelValueNode()
                    {

                    }

                    public ProcedureBiddersRepliesListItemModelValueNode(ProcedureBiddersRepliesListItemModel value)
	                    :base(value)
                    {

                    }

	}

	/// <summary>
	/// Model Collection
	/// </summary>
	 [Serializable()]
	public class ProcedureBiddersRepliesListItemModelCollection : ProcedureBiddersRepliesListItemModelCollectionGenerated
	{
	}

	/// <summary>
	/// Model Collection Value Node
	/// </summary>
	 [Serializable()]
	public class ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNode : ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary> 
	/// Node Validator
	/// </summary>
	 [Serializable()]
	public class ProcedureBiddersRepliesListItemModelValidator :
		 ProcedureBiddersRepliesListItemModelValidatorGenerated
    {
	}
}

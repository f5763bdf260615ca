/*
 * Query parameter model holding one string collection node, Codes, registered as a child. IsDirty
 * adds that collection's flag to the base flag, and construction attaches a new parameters
 * validator.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNodeCollection _codes;
		
		public virtual StringValueNodeCollection Codes 
		{
			get {return _codes;}
		    protected set { _codes = value; }
		}
		public override bool IsDirty 
		{ 
		    get 
		    { 
			    return 
				    base.IsDirty
                    ||_codes.IsDirty
				;
		    } 
		}
		
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelGenerated()
		{
			// The collection is assigned before AddChildNode reads it through the virtual getter.
			// IsDirty later reads the field, so it must not be left null.
			Codes = new StringValueNodeCollection();
			AddChildNode(Codes);
			base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValidator();
		}
	}
}

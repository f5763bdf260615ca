/*
 * Holds the GetContactsFromCompanies query parameters: one collection node of company code
 * strings, not one node per code. The constructor creates and registers that collection and
 * attaches the validator. IsDirty is true when either the model's own flag or the collection's
 * flag is set.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsFromCompaniesQueryParametersModelGenerated : MVCModelBase
	{
		#region Fields

		private StringValueNodeCollection _companyCodes;

		#endregion Fields

		#region Properties

		public virtual StringValueNodeCollection CompanyCodes
		{
		    get { return _companyCodes; }
		    
			protected set { _companyCodes = value; } 
		}

		#endregion Properties

	    #region Overriden methods

	    public override bool IsDirty
	    {
	        get 
	        { 
	            // This reads the field, not the virtual property, so _companyCodes must be
	            // non-null. The constructor ensures that, unless a subclass later stores null
	            // through the protected setter.
	            return
				base.IsDirty 
				|| _companyCodes.IsDirty; 
	        }
	    }

	    #endregion Overriden methods
		public GetContactsFromCompaniesQueryParametersModelGenerated()
		{
			// CompanyCodes [String]

			CompanyCodes = new StringValueNodeCollection();
			this.AddChildNode((INode)CompanyCodes);


            Validator = new GetContactsFromCompaniesQueryParametersModelValidator();
		}
	}
}

/*
 * Holds the single value returned by the GetDefaultLegalFrameworkUIDByCompanyCode query as one
 * string node, DefaultLegalFrameworkUID. The constructor creates and registers that node and
 * attaches the validator. IsDirty is true when either the model's own flag or the node's flag is
 * set.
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
	public abstract class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		private StringValueNode _defaultLegalFrameworkUID;

		#endregion Fields

		#region Properties

		public virtual StringValueNode DefaultLegalFrameworkUID
		{
		    get { return _defaultLegalFrameworkUID; }
		    
			protected set { _defaultLegalFrameworkUID = value; } 
		}

		#endregion Properties

	    #region Overriden methods

	    public override bool IsDirty
	    {
	        get 
	        { 
	            // This reads the field, not the virtual property, so an overriding getter does not
	            // change the result. The field must also be non-null when it is read.
	            return
				base.IsDirty 
				|| _defaultLegalFrameworkUID.IsDirty; 
	        }
	    }

	    #endregion Overriden methods
		public GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelGenerated()
		{
			// DefaultLegalFrameworkUID [String]

			DefaultLegalFrameworkUID = new StringValueNode();
			this.AddChildNode((INode)DefaultLegalFrameworkUID);


            Validator = new GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValidator();
		}
	}
}

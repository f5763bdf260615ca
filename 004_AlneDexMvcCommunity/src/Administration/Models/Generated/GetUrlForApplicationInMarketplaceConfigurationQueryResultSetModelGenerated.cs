/*
 * Generated base for one application-URL result row with a single string value node, BaseAddress.
 * The constructor creates the node, registers it as a child and attaches
 * GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValidator. IsDirty combines the
 * base flag with that node's flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ObjectNodes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{

		private StringValueNode _baseAddress;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BaseAddress 
        {
			get { return _baseAddress; }
			protected set
			{ 
			    _baseAddress = value;
			    
            }
        }

		public override bool IsDirty
		{
			get
			{
                // Reads the field, so with the base clean the result equals _baseAddress.IsDirty;
                // the field is non-null once the constructor has run.
                return base.IsDirty ||                       _baseAddress.IsDirty;			}
		}

		public GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelGenerated()
			:base()	
		{            

            // Stored through the protected setter, and then the same instance is registered as a
            // child.
            BaseAddress = new StringValueNode();
            this.AddChildNode(BaseAddress);

            Validator = new AlneDex.Mvc.Community.Administration.Models.GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValidator();
		}
	}
}

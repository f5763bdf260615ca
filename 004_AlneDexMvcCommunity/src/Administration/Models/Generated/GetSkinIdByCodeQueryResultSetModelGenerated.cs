/*
 * Generated base for one skin-id result row holding a single Int64 value node, Id. Its constructor
 * creates and registers that node and attaches GetSkinIdByCodeQueryResultSetModelValidator.
 * IsDirty reports the base flag or the node's flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetSkinIdByCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{

		private Int64ValueNode _id;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id 
        {
			get { return _id; }
			protected set
			{ 
			    _id = value;
			    
            }
        }

		public override bool IsDirty
		{
			get
			{
                // Uses the field directly, so an override of the virtual Id property does not
                // change what is checked.
                return base.IsDirty ||                       _id.IsDirty;			}
		}

		public GetSkinIdByCodeQueryResultSetModelGenerated()
			:base()	
		{            

            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            Validator = new AlneDex.Mvc.Community.Administration.Models.GetSkinIdByCodeQueryResultSetModelValidator();
		}
	}
}

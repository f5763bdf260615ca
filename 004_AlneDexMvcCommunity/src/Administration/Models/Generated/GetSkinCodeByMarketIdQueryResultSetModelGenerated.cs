/*
 * Generated base for one skin-code result row with a single string value node, SkinCode. The
 * constructor creates that node, registers it as a child and attaches
 * GetSkinCodeByMarketIdQueryResultSetModelValidator. IsDirty combines the base flag with the
 * node's flag.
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
	public abstract class GetSkinCodeByMarketIdQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{

		private StringValueNode _skinCode;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SkinCode 
        {
			get { return _skinCode; }
			protected set
			{ 
			    _skinCode = value;
			    
            }
        }

		public override bool IsDirty
		{
			get
			{
                // Reads the field, not the virtual property; with the base clean, the result is
                // simply _skinCode.IsDirty.
                return base.IsDirty ||                       _skinCode.IsDirty;			}
		}

		public GetSkinCodeByMarketIdQueryResultSetModelGenerated()
			:base()	
		{            

            // The node has to exist before IsDirty is read, because IsDirty dereferences the field
            // directly.
            SkinCode = new StringValueNode();
            this.AddChildNode(SkinCode);

            Validator = new AlneDex.Mvc.Community.Administration.Models.GetSkinCodeByMarketIdQueryResultSetModelValidator();
		}
	}
}

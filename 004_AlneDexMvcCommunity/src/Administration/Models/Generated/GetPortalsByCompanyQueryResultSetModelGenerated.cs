/*
 * Generated base for one portal-by-company result row holding three value nodes: an Int64 Id and
 * the strings Code and Name. The constructor builds each node, registers it as a child and
 * attaches GetPortalsByCompanyQueryResultSetModelValidator. IsDirty then combines the base flag
 * with each node's own flag.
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
	public abstract class GetPortalsByCompanyQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{

		private Int64ValueNode _id;
		private StringValueNode _code;
		private StringValueNode _name;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id 
        {
			get { return _id; }
			protected set
			{ 
			    _id = value;
			    
            }
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code 
        {
			get { return _code; }
			protected set
			{ 
			    _code = value;
			    
            }
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name 
        {
			get { return _name; }
			protected set
			{ 
			    _name = value;
			    
            }
        }

		public override bool IsDirty
		{
			get
			{
                // Reads the backing fields rather than the virtual properties and stops at the
                // first true value. For example, if only _name reports dirty, base, _id and _code
                // give false and _name gives true, so the result is true.
                return base.IsDirty ||                       _id.IsDirty || _code.IsDirty || _name.IsDirty;			}
		}

		public GetPortalsByCompanyQueryResultSetModelGenerated()
			:base()	
		{            

            // Each node is created, stored through its protected setter and then read back for
            // AddChildNode, so the instance that IsDirty reads is the one registered as a child.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            Code = new StringValueNode();
            this.AddChildNode(Code);

            Name = new StringValueNode();
            this.AddChildNode(Name);

            Validator = new AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValidator();
		}
	}
}

using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Generated value-node base that wraps a PageRedirectionModel. It adds nothing to the base
	/// node, which holds the wrapped model.
	/// </summary>
	[Serializable]
    public abstract class PageRedirectionModelValueNodeGenerated : MVCEntityModelValueNodeBase<PageRedirectionModel>
    {
		///<summary>Sets the value of every property to default on the .Net initialization</summary>
        public PageRedirectionModelValueNodeGenerated()
            : base()
        {
        }

		///<summary>Sets the value of every property to information stored in PageRedirectionModel</summary>
        public PageRedirectionModelValueNodeGenerated(PageRedirectionModel value)
            : base(value)
        {
        }
	}
}

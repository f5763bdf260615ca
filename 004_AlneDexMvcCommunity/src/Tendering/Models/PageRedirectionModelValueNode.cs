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
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The editable value node for a PageRedirectionModel; both constructors pass straight through
    /// to the generated base.
    /// </summary>
    [Serializable]
    public class PageRedirectionModelValueNode : PageRedirectionModelValueNodeGenerated
    {
		///<summary>Sets the value of every property to default on the .Net initialization</summary>
        public PageRedirectionModelValueNode()
            : base()
        {
        }

		///<summary>Sets the value of every property to information stored in PageRedirectionModel</summary>
        public PageRedirectionModelValueNode(PageRedirectionModel value)
            : base(value)
		{
		}
    }
}

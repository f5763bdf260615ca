/*
 * Concrete value node wrapping a categorization system code result; C# does not inherit
 * constructors, so the empty and model-taking forms are redeclared and forwarded unchanged to the
 * base.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public partial class PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode : PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNodeGenerated
	{
		public PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode() : base() {}
		
		public PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode(PortalGetMainCategorizationSystemCodeQueryResultSetModel value) : base(value) {}
	}
}

/*
 * Thin concrete subclasses over the generated bases: the model, a value node wrapping one model, a
 * collection, a collection value node and a validator. Each class adds only constructors that
 * forward to its base. Behavior and child nodes therefore come from the generated classes and
 * their library bases. The [Serializable] marks let the whole tree go through binary
 * serialization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class ConnectUsersManagementModel : ConnectUsersManagementModelGenerated
	{
		/// <summary>
		/// Either argument may be null. InitAction then reads as Index and CurrentPerspective as
		/// Default.
		/// </summary>
		public ConnectUsersManagementModel(ConnectUsersManagementInitActionEnum? initAction, ConnectUsersManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
	
	[Serializable]
	public class ConnectUsersManagementModelValueNode : ConnectUsersManagementModelValueNodeGenerated
	{
		public ConnectUsersManagementModelValueNode()
		{
		}

		public ConnectUsersManagementModelValueNode(ConnectUsersManagementModel value) : base(value) {}
	}
	
	[Serializable]
	public class ConnectUsersManagementModelCollection : ConnectUsersManagementModelCollectionGenerated
	{
		public ConnectUsersManagementModelCollection()
		{
		}
	}
	
	   [Serializable]
	   public class ConnectUsersManagementModelValueNodeCollectionValueNode : ConnectUsersManagementModelValueNodeCollectionValueNodeGenerated
	   {
	       public ConnectUsersManagementModelValueNodeCollectionValueNode()
	       {
	       }
	   }
	
	[Serializable]
	public class ConnectUsersManagementModelValidator : ConnectUsersManagementModelValidatorGenerated
	{
	    public ConnectUsersManagementModelValidator()
        {
        }
	}
}

/*
 * Closes the password recovery entry bases with concrete types and defines the enum-backed node
 * for the recovery type, which supports equality checks against a string. A blank string matches
 * an empty node, and any other string is parsed as an enum member. A typed collection of these
 * nodes with nullable values completes the file.
 */
using System;

using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcBase.Masters.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ExtensionMethods;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.ActionLog;
using Fenlalio.CommonLibrary.Services.Contracts.Customization.WebApp;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.Common.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{		
	/// <summary>
	/// The cloning code in the base creates instances of this class and marks them new when asked.
	/// </summary>
	[Serializable]
	public class PasswordRecoveryModel : PasswordRecoveryModelGenerated
		{
		}		
	[Serializable]
	public class PasswordRecoveryModelValueNode : PasswordRecoveryModelValueNodeGenerated
		{
		 	public PasswordRecoveryModelValueNode()
		 	{
		 	}
		
		 	public PasswordRecoveryModelValueNode(PasswordRecoveryModel value)
				 : base(value)
		 	{
		 	}
		}
	[Serializable]
	public class PasswordRecoveryModelCollection : PasswordRecoveryModelCollectionGenerated
		{
		}
	[Serializable]
	public class PasswordRecoveryModelValueNodeCollectionValueNode : PasswordRecoveryModelValueNodeCollectionValueNodeGenerated
		{
		}
	[Serializable]
	public class PasswordRecoveryModelValidator : PasswordRecoveryModelValidatorGenerated
		{
		}
	 
	/// <summary>
	/// Holds a PasswordRecoveryTypeDataContract value that may be empty.
	/// </summary>
	[Serializable]
		public class PasswordRecoveryTypeValueNode : EnumValueNodeBase<PasswordRecoveryTypeDataContract> 
		{
		 	public PasswordRecoveryTypeValueNode()
		 	{
		 	}

		 	public PasswordRecoveryTypeValueNode(PasswordRecoveryTypeDataContract value)
				 : base(value)
		 	{
		 	}

		 	/// <summary>
		 	/// When both the node and its value are present, v2 is parsed and compared; a blank v2
		 	/// then gives false. When either is missing, only a blank or null v2 matches, so a null
		 	/// node equals "" but not a member name.
		 	/// </summary>
		 	public static bool operator ==(PasswordRecoveryTypeValueNode v1, string v2)
		 	{
		 	    if ((object)v1 != null && v1.Value != null)
		 	    {
		 	        if (!string.IsNullOrWhiteSpace(v2))
		 	        {
		 	            // Enum.Parse throws ArgumentException if v2 is neither a member name nor a
		 	            // number, and the match is case-sensitive.
		 	            return v1.Value.Value.Equals((PasswordRecoveryTypeDataContract)Enum.Parse(typeof(PasswordRecoveryTypeDataContract), v2));
		 	        }
		 	        return false;
		 	    }
		 	    if (string.IsNullOrWhiteSpace(v2)) return true;
		 	    return false;
		 	}

		 	/// <summary>
		 	/// Mirrors == case by case, so its result is always the opposite of == for the same
		 	/// arguments.
		 	/// </summary>
		 	public static bool operator !=(PasswordRecoveryTypeValueNode v1, string v2)
		 	{
		 	    if ((object)v1 != null && v1.Value != null)
		 	    {
		 	        if (!string.IsNullOrWhiteSpace(v2))
		 	        {
		 	            return !v1.Value.Value.Equals((PasswordRecoveryTypeDataContract)Enum.Parse(typeof(PasswordRecoveryTypeDataContract), v2));
		 	        }
		 	        return true;
		 	    }
		 	    if (!string.IsNullOrWhiteSpace(v2)) return true;
		 	    return false;
		 	}
		
		 	/// <summary>
		 	/// Defining == and != calls for overrides of Equals and GetHashCode; both keep the base
		 	/// behaviour, so Equals(object) does not use the string rules above.
		 	/// </summary>
		 	public override int GetHashCode()
		 	{
		 		return base.GetHashCode();
		 	}

		 	public override bool Equals(object obj)
		 	{
		 		return base.Equals(obj);
		 	}
		}
			 
	/// <summary>
	/// The item value type is the nullable enum, matching the empty state a single node can hold.
	/// </summary>
	[Serializable]
		public class PasswordRecoveryTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<PasswordRecoveryTypeValueNode,PasswordRecoveryTypeDataContract?> 
		{
		 	public PasswordRecoveryTypeValueNodeCollection()
		 	{
		 	}
		}
}

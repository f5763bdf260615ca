using System;
using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class EmailContentManagementBulkActionModel: EmailContentManagementBulkActionModelGenerated
    {
		public EmailContentManagementBulkActionModel(EmailContentManagementBulkActionInitActionEnum? initAction, EmailContentManagementBulkActionPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
	    {
	    }
    }
    
    #region ModelValueNode
	[Serializable]
	public class EmailContentManagementBulkActionModelValueNode: EmailContentManagementBulkActionModelValueNodeGenerated
	{
	    public EmailContentManagementBulkActionModelValueNode()
	    {
	    }
	    
	    public EmailContentManagementBulkActionModelValueNode(EmailContentManagementBulkActionModel value): base(value)
	    {
	    }
	}
	#endregion
    
    #region Collection
	[Serializable]
	public class EmailContentManagementBulkActionModelCollection: EmailContentManagementBulkActionModelCollectionGenerated
	{
	}

	[Serializable]
	public class EmailContentManagementBulkActionModelValueNodeCollectionValueNode: EmailContentManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
	}
	#endregion
	
	#region Validator
    [Serializable]
    public class EmailContentManagementBulkActionModelValidator : EmailContentManagementBulkActionModelValidatorGenerated
    {
    }
    #endregion
}

/*
 * Thin concrete classes that complete the abstract bases in the Generated namespace: the edit
 * model, a value node that wraps one, a plain collection, a collection value node and the
 * validator. None of them adds state or behaviour. The edit model and value node constructors pass
 * their arguments to the base, and the others are parameterless, so all the logic lives in the
 * base classes.
 */
namespace AlneDex.Mvc.Community.SupportData.Models  
{
	using System;

	[Serializable()] 
    public class DocumentsTypeClassEditModel : AlneDex.Mvc.Community.SupportData.Models.Generated.DocumentsTypeClassEditModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The base keeps the null and only turns it into Create for
        /// InitAction or Default for CurrentPerspective when the property is read.
        /// </summary>
        public DocumentsTypeClassEditModel
		( Nullable<DocumentsTypeClassEditInitActionEnum> initAction, Nullable<DocumentsTypeClassEditPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}

    }

	[Serializable()] 
    public class DocumentsTypeClassEditModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocumentsTypeClassEditModelValueNodeGenerated
	{
        public DocumentsTypeClassEditModelValueNode(){}
		public DocumentsTypeClassEditModelValueNode(DocumentsTypeClassEditModel value) : base(value){}
	}

	[Serializable()] 
    public class DocumentsTypeClassEditModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.DocumentsTypeClassEditModelCollectionGenerated
	{
        public DocumentsTypeClassEditModelCollection() {  }

    }

	[Serializable()] 
    public class DocumentsTypeClassEditModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocumentsTypeClassEditModelValueNodeCollectionValueNodeGenerated
	{
        public DocumentsTypeClassEditModelValueNodeCollectionValueNode() {  }

    }

	[Serializable()] 
    public class DocumentsTypeClassEditModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.DocumentsTypeClassEditModelValidatorGenerated
	{
        public DocumentsTypeClassEditModelValidator() {  }

    }


}

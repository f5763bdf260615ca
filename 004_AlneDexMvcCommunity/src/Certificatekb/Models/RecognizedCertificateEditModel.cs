using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;


namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// RecognizedCertificateEditModel EditModel class.
    /// </summary>
    /// <history>
    /// This class was created automatically and should not be edited. Any changes done in this
    /// file will be lost when the code is regenerated.
    /// </history>
    [Serializable]
    public class RecognizedCertificateEditModel : RecognizedCertificateEditModelGenerated
    {
        /// <summary>
        /// Passes the init action and perspective through unchanged, so null arguments get the same
        /// Create and Default fallbacks as in the base class.
        /// </summary>
        public RecognizedCertificateEditModel(RecognizedCertificateEditInitActionEnum? initAction, RecognizedCertificateEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// RecognizedCertificateEditModel ValueNode class for ValueNodeCollection.
    /// </summary>
    /// <history>
    /// This class was created automatically and should not be edited. Any changes done in this
    /// file will be lost when the code is regenerated.
    /// </history>
    [Serializable]
    public class RecognizedCertificateEditModelValueNode : RecognizedCertificateEditModelValueNodeGenerated
    {
        #region Construction and Initialization
        /// <summary>
        /// Parameterless constructor for creating an empty node before a value is assigned.
        /// </summary>
        public RecognizedCertificateEditModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing edit model so it can be held in a value node collection.
        /// </summary>
        public RecognizedCertificateEditModelValueNode(RecognizedCertificateEditModel value) : base(value)
        {
        }
        #endregion
    }
    
    [Serializable]
    public class RecognizedCertificateEditModelCollection : RecognizedCertificateEditModelCollectionGenerated
    {
        #region Construction and Initialization
        /// <summary>
        /// Public, unlike the protected base constructor, so this is the type that gets created.
        /// </summary>
        public RecognizedCertificateEditModelCollection()
        {
        }
        #endregion
    }
    
    [Serializable]
    public class RecognizedCertificateEditModelValueNodeCollectionValueNode : RecognizedCertificateEditModelValueNodeCollectionValueNodeGenerated
    {
        #region Construction and Initialization
        /// <summary>
        /// Public parameterless constructor so this concrete collection node can be created
        /// directly.
        /// </summary>
        public RecognizedCertificateEditModelValueNodeCollectionValueNode()
        {
        }
        #endregion
    }
}

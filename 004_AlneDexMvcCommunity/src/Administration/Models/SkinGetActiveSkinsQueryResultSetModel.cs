/*
 * Closes the generated active-skins result types with concrete serializable classes that add no
 * members. They are the types the generic bases refer to, such as
 * NodeValidator<SkinGetActiveSkinsQueryResultSetModel>.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinGetActiveSkinsQueryResultSetModel : SkinGetActiveSkinsQueryResultSetModelGenerated
    {
    }//class

    /// <summary>
    /// Both constructors forward to the generated base; the one that takes a row passes it on as
    /// the wrapped value.
    /// </summary>
    [Serializable]
    public class SkinGetActiveSkinsQueryResultSetModelValueNode : SkinGetActiveSkinsQueryResultSetModelValueNodeGenerated
    {
        public SkinGetActiveSkinsQueryResultSetModelValueNode() { }
        public SkinGetActiveSkinsQueryResultSetModelValueNode(SkinGetActiveSkinsQueryResultSetModel value) : base(value) { }
    }//class

    [Serializable]
    public class SkinGetActiveSkinsQueryResultSetModelCollection : SkinGetActiveSkinsQueryResultSetModelCollectionGenerated
    {
    }//class

    [Serializable]
    public class SkinGetActiveSkinsQueryResultSetModelValueNodeCollectionValueNode : SkinGetActiveSkinsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }//class

    /// <summary>
    /// The generated model constructor creates this validator. It inherits the OnValidate that
    /// accepts every row.
    /// </summary>
    [Serializable]
    public class SkinGetActiveSkinsQueryResultSetModelValidator : SkinGetActiveSkinsQueryResultSetModelValidatorGenerated
    {
    }//class
}

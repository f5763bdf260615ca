/*
 * Concrete, serializable types for one query result row about administrative document templates.
 * Each class here derives from its counterpart in the Generated namespace and adds no members, so
 * all columns, dirty tracking, child-node setup and validation come from those bases. The
 * generated code refers to these concrete names. For example, the generated model constructor
 * creates the validator declared here, and the generated validator, wrapper and collection bases
 * are typed over the model declared here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.DataContext;
using Fenlalio.CommonLibrary.MvcLib.Debug;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelGenerated
    {
    }
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeGenerated
    {
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode() : base()
        {
            // EMPTY
        }
        /// <summary>
        /// Hands the model straight to the generated base constructor. The parameterless overload
        /// above likewise only calls its base.
        /// </summary>
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel value) : base(value)
        {
            // EMPTY
        }
    }
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelCollection : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelCollectionGenerated
    {
    }
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValidator : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValidatorGenerated
    {
    }
}

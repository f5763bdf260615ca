/*
 * Validator base for the skins result row; OnValidate never reads the node and returns true, so
 * every row passes whatever its field values are.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class HasAssociatedSkinsQueryResultSetModelValidatorGenerated : NodeValidator<HasAssociatedSkinsQueryResultSetModel>
    {
        protected override bool OnValidate(HasAssociatedSkinsQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }

    }
}

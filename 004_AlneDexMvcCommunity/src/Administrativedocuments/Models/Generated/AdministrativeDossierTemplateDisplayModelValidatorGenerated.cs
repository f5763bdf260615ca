/*
 * Generated validator base for the display model. OnValidate is its only override, and it never
 * reads the node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
[System.SerializableAttribute]
public abstract class AdministrativeDossierTemplateDisplayModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateDisplayModel>
{
    protected override bool OnValidate(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateDisplayModel node)
        {
            // The flag starts as true and nothing changes it, so this method returns true for any
            // display model.
            bool __vortalValidationHasError = true;
            return __vortalValidationHasError;
        }
}
}

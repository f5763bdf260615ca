using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Constants;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// A class that represents a validator for 
    /// <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyAttributeModel" />.
    /// It derives from a specific generated class marked as regeneratable. 
    /// If additional logic needs to be added in this class, then it needs to
    /// be placed in the appropriate method in this class or the <see cref="AlneDex.Mvc.Community.Companies.Models.Generated.CompanyAttributeModelValidatorGenerated" />
    /// class. When the CPTG is run, this class is not overwritten, i.e. it is regeneration safe.
    /// </summary>
    [Serializable] 
    public partial class CompanyAttributeModelValidator : CompanyAttributeModelValidatorGenerated
    {

    }
}

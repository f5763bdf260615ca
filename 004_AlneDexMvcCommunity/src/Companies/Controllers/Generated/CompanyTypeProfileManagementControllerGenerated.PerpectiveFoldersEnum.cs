/*
 * Adds a protected enum of three perspective folder names to the partial generated controller
 * base, visible only to this class and its subclasses.
 */
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementModel>
    {
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
			ClosePopUp
        }	
	}
}

/*
 * Empty model class in the companies area; it has only a public parameterless constructor and
 * holds no state.
 */
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.CommonBusiness.Mvc.Attributes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public class ConnectUsersModel
    {
        public ConnectUsersModel()
        {
        }
    }
}

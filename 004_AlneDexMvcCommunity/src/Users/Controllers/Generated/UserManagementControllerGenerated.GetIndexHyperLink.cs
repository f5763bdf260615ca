/*
 * Builds the relative link that reopens the user-management Index view with the model's current
 * perspective, paging and search filters, and reports the page and package ids tied to each
 * perspective. GetHyperLink is the entry point: it calls GetIndexHyperLink only when a model
 * exists and its init action is Index, and returns null otherwise. GetIndexHyperLink reads nothing
 * but the Model and appends a fixed sequence of query parameters, each only when its value is
 * present. GetPageId and GetPackageId use the same perspective-to-id table, the package id being
 * the page id prefixed with "users.".
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Info;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;


using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Controllers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Models;






namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public  abstract partial class UserManagementControllerGenerated: CommunityManagementControllerBase<Models.UserManagementModel>

    {
       

        /// <summary>
        /// Dereferences Model without a null check, so callers must supply a model, as GetHyperLink
        /// does. Parameters are always emitted in the order written below, so reordering blocks
        /// changes the URL text but not the set of pairs. Each optional pair appears only when its
        /// value reports HasValue, so an empty search yields just the path and the Perspective
        /// pair.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            // The path has no leading slash, so the result is relative and its resolution depends
            // on where the caller places it.
            hyperLinkBuilder.Append("Users/UserManagement/Index");
            
   
        // Perspective is always written and opens the query string with '?'. It is formatted by
        // AppendFormat's default ToString and is not URL-encoded. For example, the Basic
        // perspective with PageNumber 2 and nothing else set gives
        // "Users/UserManagement/Index?Perspective=Basic&PageNumber=2".
        hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                // first starts false and no block ever sets it to true, so every later parameter
                // takes the '&' branch. That matches the '?' already written for Perspective; if
                // the Perspective pair were dropped, first would have to start true for the query
                // string to begin correctly.
                bool first = false;
               
            // Both checks are needed and their order matters: SearchCriteria is read through
            // .Value, which throws InvalidOperationException on an empty nullable, and the &&
            // short-circuit stops that read when no criteria are present. Each
            // SearchCriteria-based block below repeats this guard for the same reason.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        // The value is URL-encoded from the text its ToString renders.
                        hyperLinkBuilder.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                first = false;
                
                }                                 


   
            // PageNumber, like StartIdx, EndIdx, CurrentPagingStyle, DisplayAdvancedParams and
            // SearchExecuted below, is written through AppendFormat's default formatting without
            // URL encoding. The search-criteria values are the ones passed through
            // HttpUtility.UrlEncode.
            if(Model.PageNumber.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                first = false;
                
                }                                 


   
            // StartIdx and EndIdx are emitted independently, so a link may carry one bound without
            // the other.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                first = false;
                
                }                                 


   
            if(Model.CurrentPagingStyle.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                first = false;
                
                }                                 


   
            if(Model.DisplayAdvancedParams.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        // OrderParam is encoded like the other criteria text, so any spaces or
                        // reserved characters in its rendered form are escaped rather than
                        // breaking the query string.
                        hyperLinkBuilder.AppendFormat("{0}={1}", "OrderParam", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.OrderParam)));
                first = false;
                
                }                                 


   
            if(Model.SearchExecuted.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserCode.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        // HttpUtility.UrlEncode turns spaces into '+' and escapes characters such
                        // as '&' and '=', so a value containing them cannot split into extra
                        // parameters.
                        hyperLinkBuilder.AppendFormat("{0}={1}", "UserCode", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UserCode)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompleteName.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "CompleteName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CompleteName)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DisplayName.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "DisplayName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.DisplayName)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserName.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "UserName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UserName)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Email.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Email", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Email)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        // CreateDateFrom and CreateDateTo are two separate pairs; either bound may
                        // appear alone.
                        hyperLinkBuilder.AppendFormat("{0}={1}", "CreateDateFrom", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CreateDateFrom)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "CreateDateTo", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CreateDateTo)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobTitle.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "JobTitle", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.JobTitle)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.IdNumber.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "IdNumber", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.IdNumber)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Phone.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Phone", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Phone)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Fax.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Fax", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Fax)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MemberIn.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "MemberIn", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.MemberIn)));
                first = false;
                
                }                                 


   
            // MemberInText is read from the Model itself, not from SearchCriteria, so it is
            // emitted even when no search criteria exist, unlike the MemberIn pair just above.
            if(Model.MemberInText.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "MemberInText", HttpUtility.UrlEncode(Convert.ToString(Model.MemberInText)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "State", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.State)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Gender.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Gender", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Gender)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Address.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Address", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Address)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ZipCode.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "ZipCode", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.ZipCode)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Province.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Province", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Province)));
                first = false;
                
                }                                 


   
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Country.HasValue)

            {
                  hyperLinkBuilder.Append(first?'?':'&');
                        hyperLinkBuilder.AppendFormat("{0}={1}", "Country", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Country)));
                first = false;
                }                                             

            // Country is the last optional pair; the builder's text is returned exactly as
            // assembled, with no trailing separator because each '&' is written before its pair.
            return hyperLinkBuilder.ToString();
        }

 


 


  

        /// <summary>
        /// Returns null both when there is no model and when the init action is anything other than
        /// Index, so callers must handle a null link.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            // The && short-circuit keeps InitAction from being read on a null Model, which is also
            // what makes GetIndexHyperLink's unchecked Model access hold.
            if((Model != null) && (Model.InitAction == UserManagementInitActionEnum.Index))
            {
                result = GetIndexHyperLink();
            }
            return result;
        }


    /// <summary>
    /// Always reports true; there is no branch on model state or request.
    /// </summary>
    protected override bool IsMvcManagement()
    {
        return true;
    }

    /// <summary>
    /// Maps each of the six listed perspectives to its own page id string. A null Model falls back
    /// to the Basic perspective's id, while a non-null model whose perspective matches none of the
    /// branches leaves the result null. A new perspective value needs a branch here and a matching
    /// one in GetPackageId.
    /// </summary>
    protected override string GetPageId()
    {
        string result = null;
        if(Model != null)
        { 
            if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.Basic)
            {
                result = "12004957";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.LastModified)
            {
                result = "12004966";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.All)
            {
                result = "12004975";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.Active)
            {
                result = "12004984";
            }
                else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.Inactive)
            {
                result = "12004993";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.LockedUsers)
            {
                result = "12005008";
            }
        }
        else
        {
            // Same id as the Basic branch, so a request without a model resolves to the Basic
            // page.
            result = "12004957";
        }
        return result;
    }

    /// <summary>
    /// Each branch returns "users." followed by the id that GetPageId returns for the same
    /// perspective, e.g. LockedUsers gives "users.12005008". Unlike GetPageId there is no fallback:
    /// a null Model, or a perspective with no branch, returns null. Keep both tables in step when
    /// ids or perspectives change.
    /// </summary>
    protected override string GetPackageId()
    {
        string result = null;
        if(Model != null)
        { 
            if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.Basic)
            {
                result = "users.12004957";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.LastModified)
            {
                result = "users.12004966";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.All)
            {
                result = "users.12004975";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.Active)
            {
                result = "users.12004984";
            }
                else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.Inactive)
            {
                result = "users.12004993";
            }
            else if(Model.CurrentPerspective==Models.UserManagementPerspectiveEnum.LockedUsers)
            {
                result = "users.12005008";
            }
        }
        return result;
    }


    }


    
}

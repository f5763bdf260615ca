/*
 * Turns the page model's search criteria, selected perspective and paging indices into a
 * password-policy query, and re-renders parts of the management page straight into the response
 * output. The refresh methods share one order: update the context URL, store the page number,
 * build the form if it is missing, set the grid state, then write the grid markup. The search
 * widget methods first copy the advanced-search flag onto the widget, then render it. The
 * remaining private helpers return the same field elements under several names, or return fixed
 * true or false values.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.Mvc;
    using System.Web.Routing;
	using System.Web.UI;
	using AlneDex.Mvc.Community.Users.Models;
    using System.Configuration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Common.Http;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Validation;
    using Fenlalio.CommonLibrary.SOA.Validation;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Services.Community.Contracts.Users;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Services.Community.Contracts.Users.Generated;
	

    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        #region | Public Functions |

        #region | Common |

        /// <summary>
        /// Only criteria that carry a value are copied, so unset filters stay as the caller left
        /// them on queryPrms. The free-text search is applied in every mode, but the detailed
        /// filters apply only when a folder is selected or advanced parameters are shown.
        /// </summary>
        protected virtual void FillQueryParameters(PasswordPolicySearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The && short-circuits, so the inner flag is read only when DisplayAdvancedParams has
            // a value; a null flag with no folder selected skips every detailed filter.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.PolicyName.HasValue)
                {
                    // The trimmed name is wrapped in percent signs as wildcards, so a value of "
                    // Admin " becomes "%Admin%" and matches any policy name containing it.
                    queryPrms.PolicyName = string.Format("%{0}%", Model.SearchCriteria.Value.PolicyName.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Portal.HasValue)
                {
                    queryPrms.Portal = Model.SearchCriteria.Value.Portal.Value;
                }
                if (Model.SearchCriteria.Value.Marketplace.HasValue)
                {
                    queryPrms.Marketplace = Model.SearchCriteria.Value.Marketplace.Value;
                }
                // Company and State are copied without a HasValue check, unlike the fields above,
                // so they are assigned whenever this block runs.
                queryPrms.Company = Model.SearchCriteria.Value.Company.Value;
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // This switch runs after the advanced block, so in the Active or Inactive perspective
            // it replaces any State chosen by the user. Any other perspective keeps the State from
            // the criteria, or none.
            switch (Model.CurrentPerspective)
            {
                case PasswordPolicyManagementPerspectiveEnum.Active:
                    queryPrms.State = BaseStateDataContract.Registered;
                    break;
                case PasswordPolicyManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.Deactivated;
                    break;
            }
            // With no indices on the model the range starts at 1 and ends at the configured page
            // size. For example, a setting of "20" gives StartIdx 1 and EndIdx 20.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number, so this path needs that setting configured.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        #endregion

        #region | Matching Results Grid |

        /// <summary>
        /// Stores the requested page before the grid state is set, so that state sees the new page
        /// number. InitializeFieldsPartial makes sure the form elements exist before anything is
        /// rendered. Only the grid title and the result grid are written, not the whole form.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        #endregion

        #region | Custom Queries Result Grid |

        /// <summary>
        /// Follows the same sequence as RefreshMatchingResultsGrid, but sets the custom-search grid
        /// state and writes only the custom query result grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        #endregion

        #region | Search Widget |

        /// <summary>
        /// The widget's advanced-search flag is updated before rendering, so the written markup
        /// matches the model's current setting.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // Reads the nested flag without a HasValue check, so DisplayAdvancedParams must be set
            // before this is called.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        #endregion

        #region | Write Fields |

        /// <summary>
        /// The form element is built only when it is still null, so repeated calls do not rebuild
        /// it or lose state already on the elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Renders the whole form element, so InitializeFieldsPartial must have created it first;
        /// otherwise the field is null here.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Lists the items a perspective folder selection can return.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreatePasswordPolicyTopButton,
            ClosePopUp,
        }
        /// <summary>
        /// A null result means no perspective folder is selected.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
        /// <summary>
        /// Only folderLabel ends up in the wrapper; folderName has no effect on the result.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Each field getter returns the shared element instance, not a copy, so changes made
        /// through it affect the rendered form.
        /// </summary>
        private MVCViewElement GetAllWords2SearchField()
        {
            return _txtAllWords2Search;
        }
        private MVCViewElement GetAllWords2SearchAdvancedField()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPolicyNameField()
        {
            return _txtPolicyName;
        }
        private MVCViewElement GetPortalField()
        {
            return _selPortal;
        }
        private MVCViewElement GetMarketplaceField()
        {
            return _selMarketplace;
        }
        private MVCViewElement GetCompanyHiddenField()
        {
            return _hdnCompanyHidden;
        }
        private MVCViewElement GetCompanyTextField()
        {
            return _txtCompanyText;
        }
        private MVCViewElement GetStateField()
        {
            return _selState;
        }
        /// <summary>
        /// Returns a fixed false and reads no model or request state.
        /// </summary>
        private static bool AlwaysFalse1()
        {
            return false;
        }
        private static bool AlwaysFalse2()
        {
            return false;
        }
        private static bool AlwaysFalse3()
        {
            return false;
        }
        private static bool AlwaysFalse4()
        {
            return false;
        }
        /// <summary>
        /// Returns the same element as GetAllWords2SearchAdvancedField; the numbered getters below
        /// likewise return the same instances as their unnumbered counterparts.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedField2()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPolicyNameField2()
        {
            return _txtPolicyName;
        }
        private MVCViewElement GetPortalField2()
        {
            return _selPortal;
        }
        private MVCViewElement GetMarketplaceField2()
        {
            return _selMarketplace;
        }
        private MVCViewElement GetCompanyHiddenField2()
        {
            return _hdnCompanyHidden;
        }
        private MVCViewElement GetCompanyTextField2()
        {
            return _txtCompanyText;
        }
        private MVCViewElement GetStateField2()
        {
            return _selState;
        }
        private static bool AlwaysFalse5()
        {
            return false;
        }
        private static bool AlwaysFalse6()
        {
            return false;
        }
        /// <summary>
        /// Declared as a nullable bool but returns true on every call, never null.
        /// </summary>
        private static bool? AlwaysTrue1()
        {
            return true;
        }
        private static bool AlwaysFalse7()
        {
            return false;
        }
        /// <summary>
        /// Third getter for the advanced free-text field; it returns the same instance as the other
        /// two.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedField3()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPolicyNameField3()
        {
            return _txtPolicyName;
        }
        private MVCViewElement GetPortalField3()
        {
            return _selPortal;
        }
        private MVCViewElement GetMarketplaceField3()
        {
            return _selMarketplace;
        }
        private MVCViewElement GetCompanyHiddenField3()
        {
            return _hdnCompanyHidden;
        }
        private MVCViewElement GetCompanyTextField3()
        {
            return _txtCompanyText;
        }
        private MVCViewElement GetStateField3()
        {
            return _selState;
        }
        /// <summary>
        /// Like AlwaysTrue1, a nullable return type whose value is always true.
        /// </summary>
        private static bool? AlwaysTrue2()
        {
            return true;
        }
        private static bool AlwaysFalse8()
        {
            return false;
        }
        /// <summary>
        /// The fourth set of getters again returns the same shared elements, so every numbered set
        /// can be used in place of another.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedField4()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPolicyNameField4()
        {
            return _txtPolicyName;
        }
        private MVCViewElement GetPortalField4()
        {
            return _selPortal;
        }
        private MVCViewElement GetMarketplaceField4()
        {
            return _selMarketplace;
        }
        private MVCViewElement GetCompanyHiddenField4()
        {
            return _hdnCompanyHidden;
        }
        private MVCViewElement GetCompanyTextField4()
        {
            return _txtCompanyText;
        }
        private MVCViewElement GetStateField4()
        {
            return _selState;
        }
        /// <summary>
        /// Like the other constant helpers, it returns false and depends on no state.
        /// </summary>
        private static bool AlwaysFalse9()
        {
            return false;
        }
        private static bool AlwaysFalse10()
        {
            return false;
        }
        private static bool AlwaysFalse11()
        {
            return false;
        }
        private static bool AlwaysFalse12()
        {
            return false;
        }
        private static bool AlwaysFalse13()
        {
            return false;
        }
        private static bool AlwaysFalse14()
        {
            return false;
        }
        private static bool AlwaysFalse15()
        {
            return false;
        }
        private static bool AlwaysFalse16()
        {
            return false;
        }
    }
}

#pragma warning restore 1591

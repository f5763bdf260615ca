/*
 * Adjusts the elements that the generated base controller builds for a contract notice search form
 * and its result list. Each Initialize override first calls the base method, which creates the
 * element or sets the backing field, and then changes only that element: a phase span gets a code
 * attribute and name text, the base price box gets a fixed width, and the date boxes get the
 * public default time zone. The publish date range also gets default values, and only when it is
 * empty. A label helper builds a translation lookup key from a procedure name. A change handler
 * writes the chosen procedure type into the search criteria.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
	using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Tendering;

    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        /// <summary>
        /// Builds the current-phase cell for one result row. The phase code goes into a data
        /// attribute, and the phase name replaces whatever text the base method assigned.
        /// </summary>
        public override Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(ViewElements.MVCViewElement currentPhaseColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var result = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(currentPhaseColColumn, item, rowIdxResultList);
            // A missing PhaseCode gives an empty attribute value rather than leaving the attribute
            // out, so every row's span carries data-sentencecode.
            result.Attributes["data-sentencecode"] = item.Value.PhaseCode.HasValue ? item.Value.PhaseCode.Value : "";
            // The text is always overwritten. A row without PhaseName therefore shows an empty
            // span, even if the base method had set some text.
            result.Text = new Expressions.StringValueWrapper(item.Value.PhaseName.HasValue ? item.Value.PhaseName.Value : "");

            return result;
        }

        public override Elements.MvcViewCurrencyBox InitializeBasePriceValueElement(ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var result = base.InitializeBasePriceValueElement(parent, item, rowIdxResultList);
            // Adds an inline style pair to the element the base method returned. The width applies
            // to every row's base price box.
            result.AddAttributes.Add(new Expressions.StringValueWrapper("style"), new Expressions.StringValueWrapper("width:200px"));
            return result;
        }

        /// <summary>
        /// Builds the translation lookup key from the procedure name. For example, a name "Open"
        /// gives the screen code "ProcedureProfile_Open_Label" in the default scope. The raw name
        /// is passed as DefaultValue.
        /// </summary>
        protected override Expressions.StringValueWrapper GetTranslatedProcedureLabel(StringValueNode Name)
		{
			var translator = new TranslatorValueWrapper
			{
				ScreenCode = string.Format("ProcedureProfile_{0}_Label", Name.Value),
				ScopeCode = SentenceTypeDataContract.Default,
				DefaultValue = new Expressions.StringValueWrapper(Name.Value)
			};

			// Reads translator.Value once and wraps it as a fresh string value for the caller.
			return new Expressions.StringValueWrapper(translator.Value);
		}

        /// <summary>
        /// Copies ProcedureTypeChangeName into the search criteria model. It returns EmptyResult,
        /// so this request renders no markup, and the change only lives in Model for later
        /// processing.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ProcedureTypeChangeInternal()
        {
            Model.SearchCriteria.Value.ProcedureType.Value = this.ProcedureTypeChangeName;
            return new System.Web.Mvc.EmptyResult();
        }

        public override void InitializePublishDateFromElement()
        {
            // The base call must come first because it sets _dtmbPublishDateFrom. The lines below
            // only change that field.
            base.InitializePublishDateFromElement();
            _dtmbPublishDateFrom.TimeZoneCode = new Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Common.CommonSettings.PublicDefaultTimeZoneCode);

            // A default is applied only when a value wrapper exists and holds no date. A date the
            // user entered is never replaced, and a null wrapper is left as it is.
            if (_dtmbPublishDateFrom.Value != null)
            {
                if (!_dtmbPublishDateFrom.Value.Value.HasValue)
                {
                    // AddMonths keeps the time of day and clamps the day to the target month's
                    // length. For example, day 31 minus one month into a 30-day month gives day
                    // 30.
                    _dtmbPublishDateFrom.Value.Value = DateTime.UtcNow.AddMonths(-3);
                }
            }
        }

        public override void InitializePublishDateToElement()
		{
			// Follows the same order as the From element: the base creates _dtmbPublishDateTo,
			// then the time zone and default are applied.
			base.InitializePublishDateToElement();
            _dtmbPublishDateTo.TimeZoneCode = new Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Common.CommonSettings.PublicDefaultTimeZoneCode);

            if (_dtmbPublishDateTo.Value != null)
            {
                if (!_dtmbPublishDateTo.Value.Value.HasValue)
                {
                    // Together with the From default, an untouched search covers the three months
                    // up to the current UTC time.
                    _dtmbPublishDateTo.Value.Value = DateTime.UtcNow;
                }
            }
        }

        /// <summary>
        /// The tender deadline and open date boxes only get the public default time zone. Unlike
        /// the publish dates, they receive no default values, so these ranges start empty.
        /// </summary>
        public override void InitializeTendersDeadlineFromElement()
        {
            base.InitializeTendersDeadlineFromElement();
            _dtmbTendersDeadlineFrom.TimeZoneCode = new Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Common.CommonSettings.PublicDefaultTimeZoneCode);
        }

        public override void InitializeTendersDeadlineToElement()
        {
            base.InitializeTendersDeadlineToElement();
            _dtmbTendersDeadlineTo.TimeZoneCode = new Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Common.CommonSettings.PublicDefaultTimeZoneCode);
        }

        public override void InitializeOpenDateToElement()
        {
            base.InitializeOpenDateToElement();
            _dtmbOpenDateTo.TimeZoneCode = new Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Common.CommonSettings.PublicDefaultTimeZoneCode);
        }

        public override void InitializeOpenDateFromElement()
        {
            base.InitializeOpenDateFromElement();
            _dtmbOpenDateFrom.TimeZoneCode = new Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Common.CommonSettings.PublicDefaultTimeZoneCode);
        }

        #region TagValues
        /// <summary>
        /// Each tag getter returns its backing element field as the base MVCViewElement type. It
        /// returns whatever the field holds at call time, so it yields the configured element only
        /// after the matching Initialize method has run.
        /// </summary>
        private ViewElements.MVCViewElement GetTagProcedureDataAdvanced__txtProcedureDataAdvanced()
        {
            return _txtProcedureDataAdvanced;
        }

        private ViewElements.MVCViewElement GetTagCompanyDataText__txtCompanyDataText()
        {
            return _txtCompanyDataText;
        }

        private ViewElements.MVCViewElement GetTagReference__txtReference()
		{
			return _txtReference;
		}

        private ViewElements.MVCViewElement GetTagDescription__txtDescription()
        {
            return _txtDescription;
        }

        private ViewElements.MVCViewElement GetTagMainCategory__hdnMainCategoryHidden()
        {
            return _hdnMainCategoryHidden;
        }

        private ViewElements.MVCViewElement GetTagMainCategoryText__txtMainCategoryText()
		{
            return _txtMainCategoryText;
		}

        private ViewElements.MVCViewElement GetTagCategorizationSystemCode__hdnCategorizationSystemCode()
        {
            return _hdnCategorizationSystemCode;
        }

        private ViewElements.MVCViewElement GetTagRegion__txtRegion()
        {
            return _txtRegion;
        }

        private ViewElements.MVCViewElement GetTagRegulation__txtRegulation()
        {
            return _txtRegulation;
        }

        private ViewElements.MVCViewElement GetTagRequestStatus__selRequestStatus()
        {
            return _selRequestStatus;
        }

        private ViewElements.MVCViewElement GetTagPublishDateFrom__dtmbPublishDateFrom()
        {
            return _dtmbPublishDateFrom;
        }

        private ViewElements.MVCViewElement GetTagPublishDateTo__dtmbPublishDateTo()
        {
            return _dtmbPublishDateTo;
        }

        private ViewElements.MVCViewElement GetTagTendersDeadlineFrom__dtmbTendersDeadlineFrom()
        {
            return _dtmbTendersDeadlineFrom;
        }

        private ViewElements.MVCViewElement GetTagTendersDeadlineTo__dtmbTendersDeadlineTo()
        {
            return _dtmbTendersDeadlineTo;
        }

        private ViewElements.MVCViewElement GetTagOpenDateFrom__dtmbOpenDateFrom()
        {
            return _dtmbOpenDateFrom;
        }

        private ViewElements.MVCViewElement GetTagOpenDateTo__dtmbOpenDateTo()
        {
            return _dtmbOpenDateTo;
        }

        /// <summary>
        /// The company data getter returns the hidden element, while the separate CompanyDataText
        /// getter returns the visible text element.
        /// </summary>
        private ViewElements.MVCViewElement GetTagCompanyData__hdnCompanyDataHidden()
        {
            return _hdnCompanyDataHidden;
        }

        #endregion
    }
}

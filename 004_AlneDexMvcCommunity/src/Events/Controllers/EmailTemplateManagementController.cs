/*
 * Adjusts date elements that the generated base class builds for the e-mail template page. The two
 * result-list overrides take the date box the base method returns for a row and switch its pattern
 * to the hour-and-minute interval. The two form overrides let the base initialize the create and
 * version date fields, then set their time zone code to UTC. Each override calls base first, so
 * the element exists before it is changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Events.Controllers
{
    /// <summary>
    /// Customizes the date elements set up by the <see cref="EmailTemplateManagementControllerGenerated"/>
    /// </summary>
    public class EmailTemplateManagementController : EmailTemplateManagementControllerGenerated
    {

        /// <summary>
        /// Runs once per result row; item and rowIdxResultList go straight to the base method, and
        /// only the Pattern of the box it returns is changed here.
        /// </summary>
        public override MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn,
            AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewDateTimeBox createDateBox = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(createDateColColumn, item, rowIdxResultList);

            createDateBox.Pattern = MVCViewDateBox.DatePattern.DateTimeHourAndMinuteInterval;

            return createDateBox;
        }

        /// <summary>
        /// Same per-row treatment as the create date column, applied to the version date box.
        /// </summary>
        public override MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(MVCViewElement versionDateColColumn,
            AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewDateTimeBox versionDateBox = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(versionDateColColumn, item, rowIdxResultList);

            versionDateBox.Pattern = MVCViewDateBox.DatePattern.DateTimeHourAndMinuteInterval;

            return versionDateBox;
        }

        public override void InitializeCreateDateElement()
        {
            base.InitializeCreateDateElement();

            // Placed after the base call so this is the last value written; it is the string form
            // of TimeZoneInfo.Utc wrapped for the view.
            _dtmbCreateDate.TimeZoneCode = new StringValueWrapper(TimeZoneInfo.Utc.ToString());
        }

        public override void InitializeVersionDateElement()
        {
            base.InitializeVersionDateElement();

            _dtmbVersionDate.TimeZoneCode = new StringValueWrapper(TimeZoneInfo.Utc.ToString());
        }
    }
}

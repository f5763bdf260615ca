/*
 * Builds the per-row view elements of an awards grid: a read-only confirmation date box, a dash
 * placeholder span, an award state span and a right-aligned container for the award value. Each
 * method receives the parent column element, the award row node and the row index. It links the
 * new element back to this controller and to that parent, and suffixes its id with the row index
 * so every row gets distinct ids. The date box and the placeholder get visibility delegates that
 * read the row's confirmation and approval dates, so which of them shows is decided from the row's
 * current data. The container method builds its two children by calling other initializers and
 * adds them in a fixed order.
 */
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Tree;
using Fenlalio.CommonLibrary.Utils.Helpers;
using Fenlalio.Translator.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Views.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Models.Tendering;
using AlneDex.Mvc.Marketplace.Controllers.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Localization;
using AlneDex.CommonBusiness.Mvc.Utils;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Builds the date box, sets its node id under the conditions below and returns it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeAwardConfirmationDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            // A single empty wrapper is reused as both the help text and the title, so neither
            // shows any text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valTooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox element = null;
            element = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbAwardConfirmationDate@");
            {
                element.Controller = this;
                // Id and Name share one format, so row 3 yields "dtmbAwardConfirmationDate_3" for
                // both.
                element.Id = string.Format("dtmbAwardConfirmationDate_{0}", rowIdxAwards);
                element.Name = string.Format("dtmbAwardConfirmationDate_{0}", rowIdxAwards);
                // The delegate reads the row's confirmation date node each time it is called, not
                // once here.
                element.ValueNode = () => { return item.Value.ConfirmationDate; };
                // Shown only when the award is confirmed but not yet approved. A confirmed row
                // with no approval date shows it, and it hides once an approval date exists. When
                // neither date is set, the placeholder from
                // InitializeAwardApprovalDateNullableElement shows instead.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ConfirmationDate.HasValue && !item.Value.ApprovedDate.HasValue);
                // Disabled, so the date is display-only.
                element.IsEnabled = false;
                element.ParentElement = awardApprovalDateColumn;
                element.HelpText = valTooltip;
                element.Title = valTooltip;
                // The value is also copied in directly from the same node the ValueNode delegate
                // reads.
                element.Value = item.Value.ConfirmationDate;
                // Dates are shown in the model's time zone with a day-month-year pattern.
                element.TimeZoneCode = Model.TimeZoneCode;
                element.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DayMonthYear;
            }
            // Working-hours validation is evaluated once here, after the box is configured, and
            // stored as a fixed boolean. Later changes to the element do not re-run it.
            element.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(element, "item_ConfirmationDate"));
            // A node identifier is attached only when the row has a value and its confirmation
            // date node exists and is enabled.
            if (item.HasValue && item.Value.ConfirmationDate != null && item.Value.ConfirmationDate.IsEnabled)
            {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)item.Value.ConfirmationDate);
                // The node's name carries an extra "_txt_" segment, so row 3 gives
                // "dtmbAwardConfirmationDate_txt_3", distinct from the box's own id.
                nodeIdentifier.Name = string.Format("dtmbAwardConfirmationDate_txt_{0}", rowIdxAwards);
                item.Value.ConfirmationDate.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Builds the placeholder span for rows that have neither a confirmation date nor an
        /// approval date.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardApprovalDateNullableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = null;
            element = new MVCViewSpan(null);
            {
                element.Controller = this;
                element.Id = string.Format("spnAwardApprovalDateNullable_{0}", rowIdxAwards);
                // Visible only when both dates are missing, which is the opposite case from the
                // confirmation box's partial-state rule.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !item.Value.ApprovedDate.HasValue && !item.Value.ConfirmationDate.HasValue);
                element.ParentElement = awardApprovalDateColumn;
                // The span's text is a constant dash.
                element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                // When the text is a format wrapper, its values are serialized into a data
                // attribute. Each value becomes an object with sEmpty set to an empty string and
                // sValue set to the value, or to an empty string when the value is absent.
                if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var valueSentencesObject = new List<object>();
                    var strFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var strFormatValue in strFormatValueWrapper.Values)
                    {
                        valueSentencesObject.Add(new
                        {
                            sEmpty = string.Empty,
                            sValue = strFormatValue.HasValue ? strFormatValue.Value : string.Empty
                        });
                    }

                    // The list of value objects is written as JSON into the "data-sentencevalues"
                    // HTML attribute, one entry per format value and in the same order.
                    element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentencesObject);
                }

            }
            return element;
        }

        /// <summary>
        /// Builds the span that shows the award's state label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardStateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = null;
            element = new MVCViewSpan(null);
            {
                element.Controller = this;
                element.Id = string.Format("spnAwardState_{0}", rowIdxAwards);
                element.ParentElement = awardStateColumn;
                // Text gets the state label only when the row has a value and the label has one;
                // otherwise it is null. A null text fails the format-wrapper check below, so no
                // data attribute is added.
                element.Text = item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null;
                if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var valueSentencesObject = new List<object>();
                    var strFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var strFormatValue in strFormatValueWrapper.Values)
                    {
                        valueSentencesObject.Add(new
                        {
                            sEmpty = string.Empty,
                            sValue = strFormatValue.HasValue ? strFormatValue.Value : string.Empty
                        });
                    }

                    // As in the placeholder span, each format value becomes one JSON entry in
                    // "data-sentencevalues".
                    element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentencesObject);
                }

            }
            return element;
        }

        /// <summary>
        /// Builds a right-aligned div that holds the award value box and the no-value span for one
        /// row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeAwardValueColDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardValueColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = null;
            element = new MVCViewDiv(null);
            {
                element.Controller = this;
                element.Id = string.Format("divAwardValueColDiv_{0}", rowIdxAwards);
                // The "AlignRight" class applies to both children together.
                element.CssClass = "AlignRight";
                element.ParentElement = awardValueColumn;
                {
                    // A fresh child collection is created, so each call starts with no children.
                    element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    {
                        // Each child is built with this div as its parent and the same row index,
                        // so its id carries the same row suffix.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox childElement0 = InitializeAwardValueElement(element, item, rowIdxAwards);
                        element.ChildElements.Add(childElement0);
                    }
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement0 = InitializeNoAwardValueElement(element, item, rowIdxAwards);
                        // Added after the value box, so the no-value span always comes second
                        // among the children.
                        element.ChildElements.Add(childElement0);
                    }
                }
            }
            return element;
        }
    }
}

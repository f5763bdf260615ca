/*
 * Builds three read-only cells for one row of an award grid: a date box for the confirmation date,
 * a text span for the state label, and a currency box for the total price. Each builder takes the
 * parent column element, the row's award node and the row index, and puts that index into every
 * element id and name so that rows stay distinct. The date and currency boxes are bound to a field
 * of the row, shown only while that field has a value, and tagged with a node identifier when the
 * field is enabled. The span copies the state label and, for a formatted sentence, writes its
 * values into an HTML attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.DocumentsManagement;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Binders;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Linq.Expressions;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Converters;
using AlneDex.Mvc.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Methods

        /// <summary>
        /// Returns a disabled date box for the row's confirmation date, attached to the given
        /// column element, so the date is displayed but never edited in the grid.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeAwardConfirmationDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardApprovalDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            // One shared empty wrapper serves as both help text and title, so the box shows
            // neither.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox retElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _awardConfirmationDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbAwardConfirmationDate@");
            _awardConfirmationDate.Controller = this;
            // The row index keeps ids unique across the grid; row 3 gives
            // "dtmbAwardConfirmationDate_3" for both id and name.
            _awardConfirmationDate.Id = string.Format("dtmbAwardConfirmationDate_{0}", rowIdxAwardGrid);
            _awardConfirmationDate.Name = string.Format("dtmbAwardConfirmationDate_{0}", rowIdxAwardGrid);
            // The value node is read lazily through this delegate, so it reflects the row's field
            // at the time the element asks for it, not at build time.
            _awardConfirmationDate.ValueNode = () => { return item.Value.ConfirmationDate; };
            // Visibility is also deferred: the box hides itself whenever the confirmation date
            // carries no value, so empty dates leave the cell blank.
            _awardConfirmationDate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return item.Value.ConfirmationDate.HasValue;
                } );
            _awardConfirmationDate.IsEnabled = false;
            _awardConfirmationDate.ParentElement = awardApprovalDateColColumn;
            _awardConfirmationDate.HelpText = emptyStringValueWrapper;
            _awardConfirmationDate.Title = emptyStringValueWrapper;
            _awardConfirmationDate.Value = item.Value.ConfirmationDate;
            // The model's time zone code is applied so the stored date is shown in the procedure's
            // zone; the pattern below limits display to the date part.
            _awardConfirmationDate.TimeZoneCode = Model.TimeZoneCode;
            _awardConfirmationDate.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Date;
            retElement = _awardConfirmationDate;
            // The working-hours check runs once here with the field key "item_ConfirmationDate",
            // and its result is frozen into a boolean wrapper rather than recomputed later.
            retElement.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(retElement, "item_ConfirmationDate"));
        
            // A node identifier is attached only when the row exists, the field is present and the
            // field is enabled; otherwise the field keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.ConfirmationDate != null && item.Value.ConfirmationDate.IsEnabled)
            {
                var _awardConfirmationDatenodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ConfirmationDate);
                // This name adds "_txt_" before the row index, so for row 3 it is
                // "dtmbAwardConfirmationDate_txt_3", which differs from the element's own name.
                _awardConfirmationDatenodeId.Name = string.Format("dtmbAwardConfirmationDate_txt_{0}", rowIdxAwardGrid);
                item.Value.ConfirmationDate.NodeId = _awardConfirmationDatenodeId;
            }
            return retElement;
        
        }
        /// <summary>
        /// Returns a span holding the award state label for one row; it gets only an id and parent,
        /// no name or visibility rule.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardStateColAwardStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardStateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _awardStateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            _awardStateSpan.Controller = this;
            _awardStateSpan.Id = string.Format("tdAwardStateCol_spnAwardStateSpan_{0}", rowIdxAwardGrid);
            _awardStateSpan.ParentElement = awardStateColColumn;
            retElement = _awardStateSpan;
            // The row check runs first and short-circuits, so a missing row never reaches
            // StateLabel; an empty label also yields null text.
            retElement.Text = item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null;
            // Only a formatted-sentence label gets the extra attribute; plain text labels are
            // returned as they are.
            if (retElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var _tempList = new List<object>();
                var wSent = retElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in wSent.Values)
                {
                    // Each sentence value becomes an entry with an empty tree index identifier,
                    // and a value without content becomes an empty string, so the list keeps one
                    // entry per value in the same order.
                    _tempList.Add(new {TreeNdxIdentifier = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                }
                // The list is serialized in a form meant for an HTML attribute, so the page can
                // rebuild the sentence from its values.
                retElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tempList);
            }
            return retElement;
        }
        /// <summary>
        /// Returns a disabled currency box for the row's award total price, built like the date box
        /// but with bounds, precision and currency.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeAwardValueNumericElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardValueColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox retElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _awardValueNumeric = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.cbxAwardValueNumeric@");
            _awardValueNumeric.Controller = this;
            _awardValueNumeric.Id = string.Format("cbxAwardValueNumeric_{0}", rowIdxAwardGrid);
            _awardValueNumeric.Name = string.Format("cbxAwardValueNumeric_{0}", rowIdxAwardGrid);
            // As with the date box, the value and visibility delegates read the row's total price
            // each time they run, so an empty price hides the cell.
            _awardValueNumeric.ValueNode = () => { return item.Value.AwardTotalPrice; };
            _awardValueNumeric.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return item.Value.AwardTotalPrice.HasValue;
                } );
            _awardValueNumeric.IsEnabled = false;
            _awardValueNumeric.ParentElement = awardValueColColumn;
            _awardValueNumeric.HelpText = emptyStringValueWrapper;
            _awardValueNumeric.Title = emptyStringValueWrapper;
            retElement = _awardValueNumeric;
            retElement.Value = item.Value.AwardTotalPrice;
            // Minimum and maximum are copied only when the price node exists and its bound has a
            // value; otherwise the box keeps its own defaults.
            if (item.Value.AwardTotalPrice != null && item.Value.AwardTotalPrice.MinValue != null && item.Value.AwardTotalPrice.MinValue.HasValue)
            { retElement.MinValue = item.Value.AwardTotalPrice.MinValue; }
            if (item.Value.AwardTotalPrice != null && item.Value.AwardTotalPrice.MaxValue != null && item.Value.AwardTotalPrice.MaxValue.HasValue)
            { retElement.MaxValue = item.Value.AwardTotalPrice.MaxValue; }  retElement.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
            // The currency code comes from the model, so every row in the grid shows the
            // procedure's single currency.
            retElement.CurrencyCode = Model.ProcedureCurrency;
        
            // Same guard as for the date, but the identifier's name below matches the element name
            // exactly, with no "_txt_" part; row 3 gives "cbxAwardValueNumeric_3".
            if (item.HasValue && item.Value.AwardTotalPrice != null && item.Value.AwardTotalPrice.IsEnabled)
            {
                var _awardValueNumericnodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AwardTotalPrice);
                _awardValueNumericnodeId.Name = string.Format("cbxAwardValueNumeric_{0}", rowIdxAwardGrid);
                item.Value.AwardTotalPrice.NodeId = _awardValueNumericnodeId;
            }
            return retElement;
        
        }

        #endregion
    }
}

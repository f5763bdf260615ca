/*
 * Builds four search-criteria inputs for the award management screen: text boxes for the buyer
 * dossier and request identifiers, and date boxes for the start and end of a creation-date range.
 * Each method creates its element at most once per controller instance, since it returns early
 * when its backing field is already set. Otherwise it binds the element to a node of
 * Model.SearchCriteria.Value, stores it in the field, and links a node identifier and a label to
 * that model node. It then publishes the element in ViewData under its id.
 * Model.SearchCriteria.Value must be non-null before any of these methods runs, because every step
 * reads through it.
 */
#pragma warning disable
using System.Linq;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
#pragma warning restore

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
        /// <summary>
        /// Calls the view manager and indicates to him about object that must be created.
        /// </summary>
        public virtual void InitializeBuyerDossierUniqueIdentifierElement()
        {
            // Makes repeated calls harmless: once the field is set, a later call leaves the
            // existing element, node identifier and ViewData entry as they are.
            if (_txtBuyerDossierUniqueIdentifier != null)
                return;

            #region var definition
            MVCViewTextBox result;
            StringValueWrapper ___tooltip;
            MVCViewElementNodeIdentifier ___nodeId;
            MVCViewLabel ___label;
            // One wrapper instance is shared by HelpText and Title, so both show the same text,
            // which is empty for this box.
            ___tooltip = new StringValueWrapper("");
            #endregion

            #region var initialization
            // The constructor key joins business line, screen and element id with dots. ValueNode
            // is a lambda, so the node is looked up again each time it is invoked, while Value
            // holds the node read at this moment. MaxLength caps input at 100 characters.
            result = new MVCViewTextBox("BusinessLine.Tendering.AwardManagement.txtBuyerDossierUniqueIdentifier")
            {
                Controller = this,
                Id = "txtBuyerDossierUniqueIdentifier",
                Name = "txtBuyerDossierUniqueIdentifier",
                ValueNode = () => Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier,
                HelpText = ___tooltip,
                Title = ___tooltip,

                Value = Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier,
                MaxLength = 100
            };
            // The field is assigned here, before the node identifier and label exist, so the
            // early-return guard sees it from this point on.
            _txtBuyerDossierUniqueIdentifier = result;
            ___nodeId = null;
            // The identifier wraps the same model node the text box is bound to. The next two
            // lines give it the element's name and store it back on the node, so the model node
            // can be traced to this input.
            ___nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier);
            ___nodeId.Name = "txtBuyerDossierUniqueIdentifier";
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.NodeId = ___nodeId;
            // The identifier's Label wrapper is passed by reference as the label's Text below, so
            // both read the same wrapper instance.
            ___nodeId.Label = new StringValueWrapper("Buyer Dossier Unique Identifier");
            // The label's key uses the AwardManagementBulkAction prefix, while the text box's key
            // uses AwardManagement; its Id is the field name plus the suffix Label.
            ___label = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtBuyerDossierUniqueIdentifier")
            {
                Id = "BuyerDossierUniqueIdentifierLabel",
                Controller = this,
                Text = ___nodeId.Label
            };
            // Attaching the label lets the text box carry its own caption instead of the view
            // pairing them separately.
            result.AssociatedLabel = ___label;
            #endregion

            #region var set
            // The ViewData key equals the element Id, so a view finds the element under the string
            // txtBuyerDossierUniqueIdentifier.
            ViewData["txtBuyerDossierUniqueIdentifier"] = _txtBuyerDossierUniqueIdentifier;
            #endregion
        }

        /// <summary>
        /// Calls the view manager and indicates to him about object that must be created.
        /// </summary>
        public virtual void InitializeRequestUniqueIdentifierElement()
        {
            // Same build-once guard as the buyer dossier method, keyed on
            // _txtRequestUniqueIdentifier.
            if (_txtRequestUniqueIdentifier != null)
                return;

            #region var definition
            MVCViewTextBox result;
            StringValueWrapper ___tooltip;
            MVCViewElementNodeIdentifier ___nodeId;
            MVCViewLabel ___label;
            ___tooltip = new StringValueWrapper("");
            #endregion

            #region var initialization
            result = new MVCViewTextBox("BusinessLine.Tendering.AwardManagement.txtRequestUniqueIdentifier")
            {
                Controller = this,
                Id = "txtRequestUniqueIdentifier",
                Name = "txtRequestUniqueIdentifier",
                ValueNode = () => Model.SearchCriteria.Value.RequestUniqueIdentifier,
                HelpText = ___tooltip,
                Title = ___tooltip,

                Value = Model.SearchCriteria.Value.RequestUniqueIdentifier,
                MaxLength = 100
            };
            _txtRequestUniqueIdentifier = result;
            ___nodeId = null;
            // Node identifier for RequestUniqueIdentifier, set up exactly like the buyer dossier
            // one: named after the element and stored on the model node.
            ___nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestUniqueIdentifier);
            ___nodeId.Name = "txtRequestUniqueIdentifier";
            Model.SearchCriteria.Value.RequestUniqueIdentifier.NodeId = ___nodeId;
            ___nodeId.Label = new StringValueWrapper("Request Unique Identifier");
            ___label = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtRequestUniqueIdentifier")
            {
                Id = "RequestUniqueIdentifierLabel",
                Controller = this,
                Text = ___nodeId.Label
            };
            result.AssociatedLabel = ___label;
            #endregion

            #region var set
            // Publishes the element under its Id, txtRequestUniqueIdentifier.
            ViewData["txtRequestUniqueIdentifier"] = _txtRequestUniqueIdentifier;
            #endregion
        }

        /// <summary>
        /// Calls the view manager and indicates to him about object that must be created.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if (_dtmbCreateDateFrom != null)
                return;

            #region var definition
            MVCViewDateTimeBox result;
            StringValueWrapper ___tooltip;
            MVCViewElementNodeIdentifier ___nodeId;
            MVCViewLabel ___label;
            // Unlike the text boxes, the tooltip here is non-empty. It has the same text as the
            // label set below, but it is a separate wrapper instance.
            ___tooltip = new StringValueWrapper("Create Date from");
            #endregion

            #region var initialization
            // A date box has no MaxLength; otherwise the binding pattern is the same as for the
            // text boxes, using the CreateDateFrom node.
            result = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardManagement.dtmbCreateDateFrom")
            {
                Controller = this,
                Id = "dtmbCreateDateFrom",
                Name = "dtmbCreateDateFrom",
                ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
                HelpText = ___tooltip,
                Title = ___tooltip,

                Value = Model.SearchCriteria.Value.CreateDateFrom
            };
            _dtmbCreateDateFrom = result;
            // ValidateWorkingHours receives the element and an underscore-joined model path, and
            // its boolean result is wrapped. Because of the guard, this flag is computed only
            // once, when the element is created, and is not re-evaluated later.
            _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
            ___nodeId = null;
            ___nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
            ___nodeId.Name = "dtmbCreateDateFrom";
            // Storing the identifier on CreateDateFrom links the range's lower bound to the
            // dtmbCreateDateFrom element.
            Model.SearchCriteria.Value.CreateDateFrom.NodeId = ___nodeId;
            ___nodeId.Label = new StringValueWrapper("Create Date from");
            ___label = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.dtmbCreateDateFrom")
            {
                Id = "CreateDateFromLabel",
                Controller = this,
                Text = ___nodeId.Label
            };
            result.AssociatedLabel = ___label;
            #endregion

            #region var set
            ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            #endregion
        }

        /// <summary>
        /// Calls the view manager and indicates to him about object that must be created.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            // Build-once guard for the upper bound of the creation-date range.
            if (_dtmbCreateDateTo != null)
                return;

            #region var definition
            MVCViewDateTimeBox result;
            StringValueWrapper ___tooltip;
            MVCViewElementNodeIdentifier ___nodeId;
            MVCViewLabel ___label;
            ___tooltip = new StringValueWrapper("Create Date to");
            #endregion

            #region var initialization
            result = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardManagement.dtmbCreateDateTo")
            {
                Controller = this,
                Id = "dtmbCreateDateTo",
                Name = "dtmbCreateDateTo",
                ValueNode = () => Model.SearchCriteria.Value.CreateDateTo,
                HelpText = ___tooltip,
                Title = ___tooltip,

                Value = Model.SearchCriteria.Value.CreateDateTo
            };
            _dtmbCreateDateTo = result;
            // Same working-hours check as the lower bound, but with the path
            // Model_SearchCriteria_CreateDateTo, so each bound gets its own flag.
            _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
            ___nodeId = null;
            ___nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
            ___nodeId.Name = "dtmbCreateDateTo";
            // Links the CreateDateTo node to this identifier, mirroring the lower bound.
            Model.SearchCriteria.Value.CreateDateTo.NodeId = ___nodeId;
            ___nodeId.Label = new StringValueWrapper("Create Date to");
            ___label = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.dtmbCreateDateTo")
            {
                Id = "CreateDateToLabel",
                Controller = this,
                Text = ___nodeId.Label
            };
            result.AssociatedLabel = ___label;
            #endregion

            #region var set
            // Publishes the upper-bound date box under dtmbCreateDateTo; after both date methods
            // run, the view has both range inputs.
            ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            #endregion
        }
    }
}

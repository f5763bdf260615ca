/*
 * Builds the search-criteria text boxes for the buyer dossier management screen. Each initializer
 * creates an MVCViewTextBox bound to one node of Model.SearchCriteria.Value and a node identifier
 * that it stores back on that node. It also creates a label that shares the identifier's label
 * text, then publishes the box in ViewData under its Id. Two boxes, the simple and the advanced
 * all-words box, bind the same AllWords2Search node, so the order in which their initializers run
 * decides which identifier that node keeps. Each method does its work only while its backing field
 * is still null.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Search;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Services.Contracts;
using AlneDex.CommonBusiness.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.DataSheetManager.Entities;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        #region Elements

        #region SearchCriteriaElements

        /// <summary>
        /// Given a Controller object, initialize the object model _txtAllWords2Search
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null guard makes repeated calls do nothing, so the box, its label and its
            // ViewData entry are built once per controller instance; criteria values changed after
            // the first call are not copied into Value again.
            if (_txtAllWords2Search == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                var titleText = new StringValueWrapper("");
                var elem = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtAllWords2Search");
                elem.Controller = this;
                elem.Id = "txtAllWords2Search";
                elem.Name = "txtAllWords2Search";
                // ValueNode is a lambda, so it reads Model.SearchCriteria each time it is invoked;
                // Value just below instead captures the node as it is now.
                elem.ValueNode = () => (Model.SearchCriteria.Value.AllWords2Search);
                elem.HelpText = titleText;
                elem.Title = titleText;
                elem.Value = Model.SearchCriteria.Value.AllWords2Search;
                // The all-words boxes are limited to 80 characters, while reference, unique
                // identifier and name allow 100.
                elem.MaxLength = 80;
                _txtAllWords2Search = elem;

                MVCViewElementNodeIdentifier nodeId2 = null;
                // The identifier wraps the criteria node and is then stored on that node through
                // NodeId, so the node and the box are linked by the shared name
                // "txtAllWords2Search".
                nodeId2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeId2.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId2;

                // The label text lives on the node identifier; the MVCViewLabel below reuses the
                // same wrapper instance rather than copying it.
                nodeId2.Label = new StringValueWrapper("...all these words");

                var lbl2 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagement.txtAllWords2Search");
                lbl2.Id = "AllWords2SearchLabel";
                lbl2.Controller = this;
                lbl2.Text = nodeId2.Label;

                var lblTxt2 = lbl2;

                // Linking the label lets the box render with its caption, "...all these words".
                _txtAllWords2Search.AssociatedLabel = lblTxt2;
                // The ViewData key equals the element's Id, which lets a view fetch the box by the
                // same string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Only this simple search box gets an Enter-key trigger, aimed at the id that
                // GetId returns for "btnGoButton"; the advanced box and the other criteria boxes
                // get none.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Given a Controller object, initialize the object model _txtAllWords2SearchAdvanced
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same null guard as the simple box: this advanced box is built only once,
            // independently of whether the simple one exists.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var titleText = new StringValueWrapper("");
                var elem = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtAllWords2SearchAdvanced");
                elem.Controller = this;
                elem.Id = "txtAllWords2SearchAdvanced";
                elem.Name = "txtAllWords2SearchAdvanced";
                // Binds the very same AllWords2Search node as the simple box, so both boxes edit
                // one criterion.
                elem.ValueNode = () => (Model.SearchCriteria.Value.AllWords2Search);
                elem.HelpText = titleText;
                elem.Title = titleText;
                elem.Value = Model.SearchCriteria.Value.AllWords2Search;
                elem.MaxLength = 80;
                _txtAllWords2SearchAdvanced = elem;

                MVCViewElementNodeIdentifier nodeId2 = null;
                nodeId2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeId2.Name = "txtAllWords2SearchAdvanced";
                // This overwrites any NodeId the simple initializer stored on the shared node. If
                // the simple box is initialized first and this one second, node.NodeId.Name ends
                // as "txtAllWords2SearchAdvanced"; in the reverse order it ends as
                // "txtAllWords2Search".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId2;

                // A new wrapper is created here, so the label text of the two all-words boxes is
                // held in separate instances even though the text matches.
                nodeId2.Label = new StringValueWrapper("...all these words");

                var lbl2 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagement.txtAllWords2SearchAdvanced");
                lbl2.Id = "AllWords2SearchAdvancedLabel";
                lbl2.Controller = this;
                lbl2.Text = nodeId2.Label;

                var lblTxt2 = lbl2;

                _txtAllWords2SearchAdvanced.AssociatedLabel = lblTxt2;
                // A distinct key lets both all-words boxes sit in ViewData at the same time.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Given a Controller object, initialize the object model _txtReference
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // Builds the reference box with the same pattern; it has its own node, so no other
            // initializer here touches its NodeId.
            if (_txtReference == null)
            {
                var titleText = new StringValueWrapper("");
                var elem = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtReference");
                elem.Controller = this;
                elem.Id = "txtReference";
                elem.Name = "txtReference";
                elem.ValueNode = () => (Model.SearchCriteria.Value.Reference);
                elem.HelpText = titleText;
                elem.Title = titleText;
                elem.Value = Model.SearchCriteria.Value.Reference;
                // The reference box allows up to 100 characters.
                elem.MaxLength = 100;
                _txtReference = elem;

                MVCViewElementNodeIdentifier nodeId2 = null;
                nodeId2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
                nodeId2.Name = "txtReference";
                // After this line, the reference criterion carries an identifier named
                // "txtReference", matching the box's Id and ViewData key.
                Model.SearchCriteria.Value.Reference.NodeId = nodeId2;

                nodeId2.Label = new StringValueWrapper("Reference");

                // The label's constructor key differs from the text box's key, but its visible
                // text comes from nodeId2.Label, which is set to "Reference".
                var lbl2 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtReference");
                lbl2.Id = "ReferenceLabel";
                lbl2.Controller = this;
                lbl2.Text = nodeId2.Label;

                var lblTxt2 = lbl2;

                _txtReference.AssociatedLabel = lblTxt2;
                // Published under "txtReference"; without this entry a view looking up that key
                // would find nothing.
                ViewData["txtReference"] = _txtReference;
            }
        }

        /// <summary>
        /// Given a Controller object, initialize the object model _txtUniqueIdentifier
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            // Same once-only pattern for the unique identifier criterion, bound to its own node.
            if (_txtUniqueIdentifier == null)
            {
                var titleText = new StringValueWrapper("");
                var elem = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtUniqueIdentifier");
                elem.Controller = this;
                elem.Id = "txtUniqueIdentifier";
                elem.Name = "txtUniqueIdentifier";
                // The box reads UniqueIdentifier through the lambda on demand and holds the
                // current node in Value from this first call.
                elem.ValueNode = () => (Model.SearchCriteria.Value.UniqueIdentifier);
                elem.HelpText = titleText;
                elem.Title = titleText;
                elem.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                elem.MaxLength = 100;
                _txtUniqueIdentifier = elem;

                MVCViewElementNodeIdentifier nodeId2 = null;
                nodeId2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier);
                nodeId2.Name = "txtUniqueIdentifier";
                // The node now points back to an identifier named "txtUniqueIdentifier".
                Model.SearchCriteria.Value.UniqueIdentifier.NodeId = nodeId2;

                nodeId2.Label = new StringValueWrapper("Unique Identifier");

                var lbl2 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtUniqueIdentifier");
                lbl2.Id = "UniqueIdentifierLabel";
                lbl2.Controller = this;
                lbl2.Text = nodeId2.Label;

                var lblTxt2 = lbl2;

                _txtUniqueIdentifier.AssociatedLabel = lblTxt2;
                // Published under the same string as its Id, like the other criteria boxes.
                ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
            }
        }

        /// <summary>
        /// Given a Controller object, initialize the object model _txtName
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Same pattern for the name criterion; like reference and unique identifier, it has no
            // Enter-key trigger.
            if (_txtName == null)
            {
                var titleText = new StringValueWrapper("");
                var elem = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtName");
                elem.Controller = this;
                elem.Id = "txtName";
                elem.Name = "txtName";
                elem.ValueNode = () => (Model.SearchCriteria.Value.Name);
                elem.HelpText = titleText;
                elem.Title = titleText;
                elem.Value = Model.SearchCriteria.Value.Name;
                // Up to 100 characters, the same limit as the reference and unique identifier
                // boxes.
                elem.MaxLength = 100;
                _txtName = elem;

                MVCViewElementNodeIdentifier nodeId2 = null;
                nodeId2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                nodeId2.Name = "txtName";
                // Links the Name node to this box's identifier, whose label text is set next as
                // "Name".
                Model.SearchCriteria.Value.Name.NodeId = nodeId2;

                nodeId2.Label = new StringValueWrapper("Name");

                var lbl2 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtName");
                lbl2.Id = "NameLabel";
                lbl2.Controller = this;
                lbl2.Text = nodeId2.Label;

                var lblTxt2 = lbl2;

                _txtName.AssociatedLabel = lblTxt2;
                // Last step, after the label is attached, so the ViewData entry already carries
                // its label when a view reads it.
                ViewData["txtName"] = _txtName;
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Lazily builds the view elements of the credit pack search form: three text boxes and one
 * dropdown, each bound to a node under Model.SearchCriteria.Value. Each Initialize method does its
 * work only while its backing field is null, so later calls keep the first element. Each method
 * creates the element, binds it to its model node, links that node to an identifier carrying the
 * element's name and label, attaches a label, and publishes the element in ViewData under its id.
 * Model and Model.SearchCriteria.Value must be set before any call, and the dropdown also reads
 * Model.CreditPackTypes.
 */
using System;


using System.Linq.Expressions;

using Fenlalio;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Responses;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
    {
        public virtual void InitializePackPriceElement()
        {
            // The null check makes repeated calls do nothing, so the element, label and ViewData
            // entry from the first call stay in place even if the model has changed since then.
            if (_txtPackPrice == null)
            {
                // This single empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyText = new StringValueWrapper("");
                CreditPackManagementControllerGenerated controller = this;
                MVCViewTextBox e;
                e = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtPackPrice");
                e.Controller = this;
                e.Id = "txtPackPrice";
                e.Name = @"txtPackPrice";
                // ValueNode is a lambda, so it reads the node each time it is invoked, while Value
                // below holds the node instance present right now; the two differ if PackPrice is
                // later replaced.
                e.ValueNode = () => Model.SearchCriteria.Value.PackPrice;
                e.HelpText = emptyText;
                e.Title = emptyText;
                e.Value = Model.SearchCriteria.Value.PackPrice;
                e.MaxLength = 20;
                // The controller local is the same object as this, so this sets the backing field
                // that the null check tests.
                controller._txtPackPrice = e;
                MVCViewElementNodeIdentifier r_txtPackPrice_identifier = null;
                // The identifier wraps the same node it is then stored on through NodeId, so the
                // node can be traced back to the name "txtPackPrice" and its label.
                r_txtPackPrice_identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PackPrice);
                r_txtPackPrice_identifier.Name = "txtPackPrice";
                Model.SearchCriteria.Value.PackPrice.NodeId = r_txtPackPrice_identifier;
                r_txtPackPrice_identifier.Label = new StringValueWrapper("Pack Price");
                // The label's Text is the same wrapper object as the identifier's Label, not a
                // copy of the text.
                MVCViewLabel l = new MVCViewLabel("Community.Credits.CreditPackManagement.txtPackPrice") { Id = "PackPriceLabel", Controller = this, Text = r_txtPackPrice_identifier.Label };
                _txtPackPrice.AssociatedLabel = l;
                // The ViewData key matches the element's Id and Name, so the view finds the box
                // under "txtPackPrice".
                ViewData["txtPackPrice"] = _txtPackPrice;
            }
        }

        /// <summary>
        /// Builds the lower bound text box; it follows the same steps as the pack price box, bound
        /// to NrDaysLower.
        /// </summary>
        public virtual void InitializeNrDaysLowerElement()
        {
            if (_txtNrDaysLower == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                CreditPackManagementControllerGenerated controller = this;
                MVCViewTextBox e;
                e = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtNrDaysLower");
                e.Controller = this;
                e.Id = "txtNrDaysLower";
                e.Name = @"txtNrDaysLower";
                e.ValueNode = () => Model.SearchCriteria.Value.NrDaysLower;
                e.HelpText = emptyText;
                e.Title = emptyText;
                e.Value = Model.SearchCriteria.Value.NrDaysLower;
                e.MaxLength = 20;
                controller._txtNrDaysLower = e;
                MVCViewElementNodeIdentifier r_txtNrDaysLower_identifier = null;
                r_txtNrDaysLower_identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrDaysLower);
                r_txtNrDaysLower_identifier.Name = "txtNrDaysLower";
                Model.SearchCriteria.Value.NrDaysLower.NodeId = r_txtNrDaysLower_identifier;
                // "Nr Days From" and "Nr Days To" present the two day fields as a range, but
                // nothing here checks that the lower value is at most the upper.
                r_txtNrDaysLower_identifier.Label = new StringValueWrapper("Nr Days From");
                MVCViewLabel l = new MVCViewLabel("Community.Credits.CreditPackManagement.txtNrDaysLower") { Id = "NrDaysLowerLabel", Controller = this, Text = r_txtNrDaysLower_identifier.Label };
                _txtNrDaysLower.AssociatedLabel = l;
                ViewData["txtNrDaysLower"] = _txtNrDaysLower;
            }
        }

        /// <summary>
        /// Builds the upper bound text box, bound to NrDaysUpper, in the same way.
        /// </summary>
        public virtual void InitializeNrDaysUpperElement()
        {
            if (_txtNrDaysUpper == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                CreditPackManagementControllerGenerated controller = this;
                MVCViewTextBox e;
                e = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtNrDaysUpper");
                e.Controller = this;
                e.Id = "txtNrDaysUpper";
                e.Name = @"txtNrDaysUpper";
                e.ValueNode = () => Model.SearchCriteria.Value.NrDaysUpper;
                e.HelpText = emptyText;
                e.Title = emptyText;
                e.Value = Model.SearchCriteria.Value.NrDaysUpper;
                e.MaxLength = 20;
                controller._txtNrDaysUpper = e;
                MVCViewElementNodeIdentifier r_txtNrDaysUpper_identifier = null;
                r_txtNrDaysUpper_identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrDaysUpper);
                r_txtNrDaysUpper_identifier.Name = "txtNrDaysUpper";
                Model.SearchCriteria.Value.NrDaysUpper.NodeId = r_txtNrDaysUpper_identifier;
                r_txtNrDaysUpper_identifier.Label = new StringValueWrapper("Nr Days To");
                MVCViewLabel l = new MVCViewLabel("Community.Credits.CreditPackManagement.txtNrDaysUpper") { Id = "NrDaysUpperLabel", Controller = this, Text = r_txtNrDaysUpper_identifier.Label };
                _txtNrDaysUpper.AssociatedLabel = l;
                // Until this line runs, the view has no "txtNrDaysUpper" entry in ViewData.
                ViewData["txtNrDaysUpper"] = _txtNrDaysUpper;
            }
        }

        /// <summary>
        /// Builds the credit type dropdown; unlike the text boxes, it also needs
        /// Model.CreditPackTypes to fill its options.
        /// </summary>
        public virtual void InitializeCreditsTypeElement()
        {
            if (_selCreditsType == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                CreditPackManagementControllerGenerated controller = this;
                MVCViewSelect e;
                e = new MVCViewSelect("Community.Credits.CreditPackManagement.selCreditsType");
                e.Controller = this;
                e.Id = "selCreditsType";
                e.Name = @"selCreditsType";
                e.ValueNode = () => Model.SearchCriteria.Value.CreditsType;
                e.HelpText = emptyText;
                e.Title = emptyText;
                // The dropdown is set to open downward and not to load its dropdown script.
                e.LoadMSDropdownScript = false;
                e.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                // For each node in Model.CreditPackTypes one option is made: Text is the enum
                // member name, Value is its integer, and the screen code key is
                // "CommonLibrary.Common.CreditPackType." plus the name. For a member whose integer
                // is 3, the posted value is "3". An option is Selected only when CreditsType has a
                // value equal to that item's, so an empty criterion selects none.
                e.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CreditPackTypeValueNode, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract>>(Model.CreditPackTypes, itemCreditsType => new MVCViewOption("CommonLibrary.Common.CreditPackType." + itemCreditsType.Value.ToString()) { Text = new StringValueWrapper(itemCreditsType.Value.ToString()), Value = new StringValueWrapper(((int)itemCreditsType.Value).ToString()), Selected = Model.SearchCriteria.Value.CreditsType.HasValue && Model.SearchCriteria.Value.CreditsType.Value.Equals(itemCreditsType.Value) });
                controller._selCreditsType = e;
                // Registers the screen code group that every option key built above begins with.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
                MVCViewElementNodeIdentifier r_selCreditsType_identifier = null;
                r_selCreditsType_identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreditsType);
                r_selCreditsType_identifier.Name = "selCreditsType";
                // Links the CreditsType node to the "selCreditsType" identifier in the same way as
                // the text boxes.
                Model.SearchCriteria.Value.CreditsType.NodeId = r_selCreditsType_identifier;
                r_selCreditsType_identifier.Label = new StringValueWrapper("Credit Type");
                MVCViewLabel l = new MVCViewLabel("Community.Credits.CreditPackManagement.selCreditsType") { Id = "CreditsTypeLabel", Controller = this, Text = r_selCreditsType_identifier.Label };
                _selCreditsType.AssociatedLabel = l;
                ViewData["selCreditsType"] = _selCreditsType;
            }
        }
    }
}

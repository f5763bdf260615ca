/*
 * Embeds one business-card controller for each related item inside a procedure edit view, keeping
 * one model key per item in a list on the parent model. LoadModel makes sure the parent's key list
 * has a node at ItemIndex and pads any gap with empty nodes. It then hands that node's value to a
 * new included controller. If the controller has no model, LoadModel runs View, registers the
 * model as a child of the parent and writes its key back into that same list slot. On every load
 * the card comes from the item, while the card type, card location and enabled flag come from the
 * parent. The child's bind and element hooks then run in a fixed order.
 */
using Newtonsoft.Json;
using Microsoft.Ajax.Utilities;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditSupplierBusinessCard2ModelCreatorGenerated : IMVCIncludeModelCreator<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel>
    {
        public ProcedureEditModel ParentModel { get; set; }

        /// <summary>
        /// Item supplies the business card shown. ItemIndex picks this item's slot in the parent's
        /// key list, so each item keeps its own included model.
        /// </summary>
        public RelatedPPIModelValueNode Item { get; set; }

        public int ItemIndex { get; set; }

        public ProcedureEditSupplierBusinessCard2ModelCreatorGenerated(ProcedureEditModel parentModel, RelatedPPIModelValueNode item, int itemIndex) {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }
        
        public virtual void LoadModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> includeElement) {
            includeElement.IncludedController = new CompanyBusinessCardsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // Creates the key list on the parent's first load, so the indexing below always has a
            // list to work on.
            if (!ParentModel.SupplierBusinessCard2ModelKey.HasValue) {
                ParentModel.SupplierBusinessCard2ModelKey.Value = new NodeBase<StringValueNode>();
            }
            // ElementAtOrDefault returns null when ItemIndex is past the end of the list, which
            // triggers the padding and insertion below.
            if(((IEnumerable<StringValueNode>)ParentModel.SupplierBusinessCard2ModelKey.Value).ElementAtOrDefault(this.ItemIndex) == null) {
                // Example: the list holds 1 node and ItemIndex is 3. The loop inserts empty nodes
                // at positions 1 and 2 until the count reaches 3, and the line after the loop
                // inserts the item's node at 3, leaving 4 nodes. If ItemIndex equals the count, no
                // padding happens and one node is appended.
                if (this.ItemIndex > ParentModel.SupplierBusinessCard2ModelKey.Value.ChildNodesCount) {
                    var i = ParentModel.SupplierBusinessCard2ModelKey.Value.ChildNodesCount;
                    while(this.ItemIndex > ParentModel.SupplierBusinessCard2ModelKey.Value.ChildNodesCount) {
                        ParentModel.SupplierBusinessCard2ModelKey.Value.InsertChildNode(i, new StringValueNode());
                        i++;
                    }
                }
                ParentModel.SupplierBusinessCard2ModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }
            // The key is always assigned here; on a first load it wraps the value of the empty
            // node just inserted.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.SupplierBusinessCard2ModelKey.Value[this.ItemIndex].Value);
            if(includeElement.IncludedController.Model == null) {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Uses the View action; both flags set above suppress the transaction and element
                // initialization during that action.
                includeElement.IncludedController.View();
                // This hook runs only when the model is created, before it is registered as a
                // child and prefixed.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Stores the child's key in this item's own slot, so other items' slots are
                // untouched and the next load for this index finds the model key.
                ParentModel.SupplierBusinessCard2ModelKey.Value[this.ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            // Only the card differs per item; CardType and CardLocation come from shared parent
            // values, so every item shows the same type and location.
            includeElement.IncludedController.Model.Card.SetAttributeValue(this.Item.Value.CompanyBusinessCard.Value, true, false);
            includeElement.IncludedController.Model.CardType.SetAttributeValue(ParentModel.SupplierBusinessCardType.Value, true, false);
            includeElement.IncludedController.Model.CardLocation.SetAttributeValue(ParentModel.SupplierBusinessCardLocation.Value, true, false);
            // The hooks run after all values are set: bind, before-init, cards table
            // initialization, after-init.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeCardsTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        protected virtual void InitIncludeModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> includeElement) { }

    }

    /// <summary>
    /// Only forwards the three constructor arguments, leaving the virtual methods free to override
    /// here.
    /// </summary>
    public class ProcedureEditSupplierBusinessCard2ModelCreator : ProcedureEditSupplierBusinessCard2ModelCreatorGenerated
    {
        public ProcedureEditSupplierBusinessCard2ModelCreator(ProcedureEditModel parentModel, RelatedPPIModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex) {}
    }

}
